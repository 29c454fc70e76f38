using System.Text;
using JalvoRix.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using VehicleDiagnostics;
using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.Defines;

namespace JalvoRix.JSCOM;

public static class JsonExtensions
{
    /// <summary>
    /// Used for both serializing and AddJsonField parsing; camel-case names apply only when
    /// writing.
    /// </summary>
    public static JsonSerializerSettings settings;
    public static JsonSerializerSettings DeserializeSettings;

    static JsonExtensions()
    {
        settings = new JsonSerializerSettings()
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };
        DeserializeSettings = new JsonSerializerSettings()
        {
            NullValueHandling = NullValueHandling.Ignore,
            MissingMemberHandling = MissingMemberHandling.Ignore
        };
    }

    /// <summary>
    /// Returns null instead of throwing when serialization fails, so callers must handle a null
    /// string.
    /// </summary>
    public static string ToJson(this object jsonObj)
    {
        try
        {
            return JsonConvert.SerializeObject(jsonObj, settings);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Returns the input unchanged if it is not a JSON object or if fieldName already exists, since
    /// Dictionary.Add throws on a duplicate key.
    /// </summary>
    public static string AddJsonField(this string jsonString, string fieldName, object value)
    {
        try
        {
            var jsonObj = JsonConvert.DeserializeObject<Dictionary<string, object>>(jsonString, settings);
            jsonObj.Add(fieldName, value);
            return JsonConvert.SerializeObject(jsonObj, settings);
        }
        catch
        {
            return jsonString;
        }
    }
}

[JsonObject(MemberSerialization.OptIn)]
public class EventObject
{
    [JsonProperty] public string eventName { get; set; } = string.Empty;
    [JsonProperty] public string eventType { get; set; } = string.Empty;
    [JsonProperty] public string data { get; set; } = string.Empty;

    public override string ToString()
    {
        // With empty data only the bare event name is printed; otherwise the whole object is
        // printed as JSON.
        return string.IsNullOrEmpty(data) ? eventName : JsonExtensions.ToJson(this);
    }
}

[JsonObject(MemberSerialization.OptIn)]
public class JsonResponse
{
    [JsonProperty] public bool result { get; set; }
    [JsonProperty] public string data { get; set; } = string.Empty;

    [JsonProperty]
    public string errorMessage { get; set; } = ResponseCodes.GetStatusMessage(-1);

    public JsonResponse(bool result, string data, string errMsg)
    {
        this.result = result;
        this.data = data;
        errorMessage = errMsg;
    }

    public JsonResponse()
    {
    }

    public JsonResponse(string _data)
    {
        data = _data;
        result = true;
        // A data-only response is a success with a null error message, which GetResponseString
        // turns into an empty string.
        errorMessage = null;
    }

    /// <summary>
    /// Status 0 is the only success code; any other value yields result false with its status
    /// message.
    /// </summary>
    public JsonResponse(int statusCode)
        : this(statusCode == 0, string.Empty, ResponseCodes.GetStatusMessage(statusCode))
    {
    }

    public JsonResponse(ResponseStatus status) : this(status.Result, string.Empty, status.Message) { }

    public JsonResponse(bool _result)
    {
        result = _result;
        data = string.Empty;
        errorMessage = result ? ResponseCodes.GetStatusMessage(0) : ResponseCodes.GetStatusMessage(-1);
    }

    /// <summary>
    /// Builds the JSON sent to the page: data that parses as JSON is embedded as a nested value
    /// instead of as a quoted string.
    /// </summary>
    public static string GetResponseString(JsonResponse data)
    {
        var result = new Response()
        {
            result = data.result,
            errorMessage = string.IsNullOrEmpty(data.errorMessage) ? string.Empty : data.errorMessage
        };

        if (string.IsNullOrEmpty(data.data))
        {
            // This writes back to the caller's object, while result.data stays null, so the output
            // has "data": null.
            data.data = string.Empty;
        }
        else if (IsJsonString(data.data))
        {
            try
            {
                result.data = JsonConvert.DeserializeObject(data.data);
            }
            catch
            {
                // Reached only if data parsed in IsJsonString but fails here, which leaves an
                // empty string instead of throwing.
                result.data = string.Empty;
            }
        }
        else
        {
            result.data = data.data;
        }

        var jsonData = JsonConvert.SerializeObject(result);
        return jsonData;
    }

    /// <summary>
    /// Any text Json.NET accepts counts, including bare numbers and "true", so such strings are
    /// embedded as values, not text.
    /// </summary>
    public static bool IsJsonString(string jsonString)
    {
        try
        {
            JsonConvert.DeserializeObject(jsonString);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}

[JsonObject(MemberSerialization.OptIn)]
public class JsonEnvironmentInfo
{
    [JsonProperty] public string url { get; set; }
}

[JsonObject(MemberSerialization.OptIn)]
public class JsonOpenUrl
{
    [JsonProperty] public string Title { get; set; }
    [JsonProperty] public string Url { get; set; }
    [JsonProperty] public string Path { get; set; }
    [JsonProperty] public bool IsModal { get; set; }
    [JsonProperty] public bool UseCache { get; set; }
}

[JsonObject(MemberSerialization.OptIn)]
public class JsonActuationInfo
{
    [JsonProperty] public string value { get; set; }
    [JsonProperty] public ushort index { get; set; }

    protected JsonActuationInfo()
    {
    }

    public JsonActuationInfo(UInt16 _index, string _value)
    {
        value = _value;
        index = _index;
    }
}

[JsonObject(MemberSerialization.OptIn)]
public class JsonGlobalSystemTestInfo
{
    [JsonProperty] public List<GlobalSystemTest> global_system_tests;
    [JsonProperty] public string global_system_test_message;

    public JsonGlobalSystemTestInfo()
    {
        this.global_system_tests = new List<GlobalSystemTest>();
        // Default message stays in place unless a caller replaces it; the test list starts empty.
        this.global_system_test_message = "Quick Resets are unavailable for this configuration or system.";
    }
}

/// <summary>
/// Class to define the json object for bluetooth connection state change
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonBluetoothChanged
{
    /// <summary>
    /// Bool value for updated connection state - set to false for disconnected, set to true for connected
    /// </summary>
    [JsonProperty]
    public bool BluetoothConnected { get; set; }
}

[JsonObject(MemberSerialization.OptIn)]
public class JsonUserSiteId
{
    [JsonProperty]
    public int siteId;
    [JsonProperty]
    public string siteName;
    [JsonProperty]
    public string addressLine1;

    [JsonProperty]
    public string addressLine2;

    [JsonProperty]
    public string emailAddress;

    [JsonProperty]
    public string phoneNumber;

    [JsonProperty]
    public string alternativePhoneNumber;

    [JsonProperty]
    public string phoneNumberTypeRef;

    [JsonProperty]
    public string alternativePhoneNumberTypeRef;

    [JsonProperty]
    public string contactName;

    [JsonProperty]
    public string statusCd;

    [JsonProperty]
    public string zipCode;

    [JsonProperty]
    public string state;

    [JsonProperty]
    public string stateCd;

    [JsonProperty]
    public string city;
}

/// <summary>
/// Class to define the json object for user profile - CVM
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonUserProfile
{
    [JsonProperty] public string userBillableStatus = string.Empty;
    [JsonProperty] public JsonUserDetails userDetails;
    [JsonProperty] public List<JsonUserProductV2> userProducts;
    [JsonProperty] public JsonUserSiteId userSiteDetails;
}

/// <summary>
/// Class to define the json object for user details - CVM
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonUserDetails
{
    [JsonProperty] public int userId;
    [JsonProperty] public string username;
    [JsonProperty] public string firstName;
    [JsonProperty] public string lastName;
    [JsonProperty] public string email;
    [JsonProperty] public int personProfileId;
    [JsonProperty] public string phoneNumber;
    [JsonProperty] public JsonUserRole userRole;
}

/// <summary>
/// Class to define the json object for secure gateway account information
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonSecureGatewayAccountInfo
{
    [JsonProperty]
    public string auto_auth_username;
    [JsonProperty]
    public string auto_auth_password;
}

/// <summary>
/// Class to define the json object for user role - CVM
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonUserRole
{
    [JsonProperty] public int roleId;
    [JsonProperty] public string roleName;
}

/// <summary>
/// Class to define the json object for user products - CVM
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonUserProduct
{
    [JsonProperty] public int? moduleId;
    [JsonProperty] public string productName;
    [JsonProperty] public string productRefName;
    [JsonProperty] public string productTypeRef;
    [JsonProperty] public string applicationURI;
    [JsonProperty] public bool hasSubscription;
    [JsonProperty] public bool isEnabled;
    [JsonProperty] public string iconColor;
    [JsonProperty] public string iconBgColor;
    [JsonProperty] public string iconHtmlClass;
}

/// <summary>
/// Class to define the json object for user products - CVM
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonUserProductV2
{
    [JsonProperty] public int? moduleId;
    [JsonProperty] public string productName;
    [JsonProperty] public string productRefName;
    [JsonProperty] public string productTypeRef;
    [JsonProperty] public string applicationURI;
    [JsonProperty] public bool hasSubscription;
    [JsonProperty] public bool isEnabled;
    [JsonProperty] public string iconColor;
    [JsonProperty] public string iconBgColor;
    [JsonProperty] public string moduleRefName;
    [JsonProperty] public string audience;
    [JsonProperty] public string roleName;
    [JsonProperty] public int roleId;
    [JsonProperty] public string iconImage;
    [JsonProperty] public string iconHtmlClass;
    [JsonProperty] public int enabled;
    [JsonProperty] public int displayOrder;
    [JsonProperty] public List<string> iTypes;
    [JsonProperty] public List<string> regions;
    [JsonProperty] public List<string> vehicleRanges;
    [JsonProperty] public List<string> features;
    [JsonProperty] public List<string> vehicles;
    [JsonProperty] public List<string> permissions;
    [JsonProperty] public string productTileName;
}

/// <summary>
/// Class to define the access points object - CVM
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonUserAccessPoints
{
    [JsonProperty] public string href;
}

/// <summary>
/// Class to define the json object for system test update
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonSystemTestUpdate
{
    [JsonProperty] public string command { get; set; }
    [JsonProperty] public string message { get; set; }
    [JsonProperty] public string extra_info { get; set; }
}

/// <summary>
/// Class to define the json object for scan record
/// Used to save scan results
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonScanRecord
{
    /// <summary>
    /// Json Scan record types
    /// </summary>
    public const string CLEAR_CODES_EVENT = "clear codes";
    public const string READ_CODES_EVENT = "read codes";

    /// <summary>
    /// Json Scan record common fields that apply to all scan types
    /// </summary>
    [JsonProperty] public string eventName { get; set; }
    [JsonProperty] public uint scanId { get; set; }
    [JsonProperty] public string vin { get; set; }
    [JsonProperty] public string eventTime { get; set; }
    [JsonProperty] public string scanType { get; set; }
    [JsonProperty] public string notes { get; set; }
    [JsonProperty] public JsonMilInformation milValues { get; set; }

    //get unique id with each new instance
    public JsonScanRecord(string _eventName = READ_CODES_EVENT, string _vin = "")
    {
        // A hash of a new Guid gives a fresh id per instance, but two records can still share one
        // because the hash is only 32 bits.
        scanId = (uint)Guid.NewGuid().GetHashCode();
        // Local time with no zone offset, in a fixed 24-hour format.
        eventTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        eventName = _eventName;
        vin = _vin != null ? _vin : String.Empty;
        scanType = string.Empty;
        notes = string.Empty;
    }
}

/// <summary>
/// Class to define the json object for clear codes scan record
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonClearCodesScanRecord : JsonScanRecord
{
    /// <summary>
    /// list of systems that were cleared
    /// may be a single system or 'All' systems
    /// </summary>
    [JsonProperty] public string systems;

    public JsonClearCodesScanRecord(string _systems, string _vin) : base(CLEAR_CODES_EVENT, _vin)
    {
        systems = _systems;
        // The cleared systems string doubles as the scan type, for example "All" for a clear of
        // every system.
        scanType = _systems;
    }
}

/// <summary>
/// Class to define the json object for trouble code scan record
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonTroubleCodeScanRecord : JsonScanRecord
{
    /// <summary>
    /// list of systems and the scanned results for systems
    /// that had diagnostic trouble codes present
    /// </summary>
    [JsonProperty]
    public List<JsonSystemTroubleCodes> systems { get; set; }

    public JsonTroubleCodeScanRecord() : base(READ_CODES_EVENT, string.Empty)
    {
        systems = new List<JsonSystemTroubleCodes>();
    }

    public JsonTroubleCodeScanRecord(List<JsonSystemTroubleCodes> _systems, string _vin) : base(READ_CODES_EVENT, _vin)
    {
        systems = _systems;
    }
}

/// <summary>
/// Scan report data that will be uploaded to server to email scan report to user
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonScanReportData : JsonTroubleCodeScanRecord
{
    public JsonScanReportData()
    {
    }

    [JsonProperty] public string vehicleDescription { get; set; }
    [JsonProperty] public string title { get; set; } //included for legacy compatability
    [JsonProperty] public bool showFF { get; set; }
    [JsonProperty] public string email { get; set; }
    [JsonProperty] public string createdOn { get; set; }
}

/// <summary>
/// Generate PDF from JSON
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonPDFData
{
    [JsonProperty] public string title;
    [JsonProperty] public string content;

    /// <summary>
    /// Parameterized constructor
    /// </summary>
    /// <param name="title">PDF Title</param>
    /// <param name="stream">RMS Encoded PDF contents</param>
    public JsonPDFData(string title, MemoryStream stream)
    {
        this.title = title;
        byte[] bytes = stream.ToArray();
        // Copies the whole stream buffer whatever its current position, so no rewind is needed
        // before this call.
        content = Convert.ToBase64String(bytes);
    }

    /// <summary>
    /// Parameterized constructor
    /// </summary>
    /// <param name="title">PDF Title</param>
    /// <param name="bytes">RMS Encoded PDF bytes</param>
    public JsonPDFData(string title, byte[] bytes)
    {
        this.title = title;
        content = Convert.ToBase64String(bytes);
    }
}

/// <summary>
/// Extract PDF data from JSON
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonPDFReportData
{
    [JsonProperty] public string contentType;
    [JsonProperty] public string contentData;

    public static JsonPDFReportData Parse(string source)
    {
        return JsonConvert.DeserializeObject<JsonPDFReportData>(source);
    }
}

/// <summary>
/// Live Data Image save results
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonImageResult
{
    /// <summary>
    /// The cached Base64 string is excluded from JSON; only the Data property is written.
    /// </summary>
    [JsonIgnore] private string data;
    [JsonIgnore] private byte[] dataBytes;

    public JsonImageResult(string contentType = "", string fullName = "", string fullPath = "")
    {
        this.ContentType = contentType;
        this.FileName = fullName;
        this.FullPath = fullPath;
        this.DataBytes = null;
    }

    [JsonProperty]
    public string ContentType { get; set; }

    [JsonProperty]
    public string FileName { get; set; }

    [JsonProperty]
    public string FullPath { get; set; }

    [JsonProperty]
    public string Data
    {
        get
        {
            // The Base64 text is built once and cached. Setting DataBytes later does not refresh
            // it, so call ClearData before giving new bytes.
            if (this.data == null && dataBytes != null)
            {
                this.data = Convert.ToBase64String(this.dataBytes);
            }

            return this.data;
        }
    }

    [JsonIgnore]
    public byte[] DataBytes
    {
        get
        {
            return this.dataBytes;
        }
        set
        {
            this.dataBytes = value;
        }
    }

    public void ClearData()
    {
        this.data = null;
        this.dataBytes = null;
    }
}


/// <summary>
/// Live Data PDF save results
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonPdfResult
{
    [JsonIgnore] private string data;
    [JsonIgnore] private byte[] dataBytes;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="contentType"></param>
    /// <param name="fileName"></param>
    /// <param name="fullPath"></param>
    public JsonPdfResult(string contentType = "", string fileName = "", string fullPath = "")
    {
        this.ContentType = contentType;
        this.FileName = fileName;
        this.FullPath = fullPath;
        this.DataBytes = null;
    }

    /// <summary>
    /// Type of content for this result
    /// </summary>
    [JsonProperty]
    public string ContentType { get; set; }

    /// <summary>
    /// Name of PDF report file
    /// </summary>
    [JsonProperty]
    public string FileName { get; set; }

    /// <summary>
    /// Path to where report file was saved
    /// </summary>
    [JsonProperty]
    public string FullPath { get; set; }

    /// <summary>
    /// Base64 encoded data for PDF report file
    /// </summary>
    [JsonProperty]
    public string Data
    {
        get
        {
            if (this.data == null && dataBytes != null)
            {
                this.data = Convert.ToBase64String(this.dataBytes);
            }

            return this.data;
        }
    }

    /// <summary>
    /// Bytes that make up the PDF report file
    /// </summary>
    [JsonIgnore]
    public byte[] DataBytes
    {
        get
        {
            return this.dataBytes;
        }
        set
        {
            this.dataBytes = value;
        }
    }

    /// <summary>
    /// Clear result data
    /// </summary>
    public void ClearData()
    {
        this.data = null;
        this.dataBytes = null;
    }
}

/// <summary>
/// Json Live Data Samples Request
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonLiveDataSamplesRequest
{
    [JsonProperty] public string liveDataId;

    [JsonProperty] public List<ushort> parameterIdList;
}

/// <summary>
/// Json Live Data Samples Response
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class JsonLiveDataSamplesResponse
{
    [JsonProperty] public string liveDataId;

    [JsonProperty] public Dictionary<ushort, List<JsonLiveDataSample>> liveDataRecordingSamples;

    public JsonLiveDataSamplesResponse()
    {
        liveDataRecordingSamples = new Dictionary<ushort, List<JsonLiveDataSample>>();
    }
    public string ToJsonString()
    {
        StringBuilder json = new StringBuilder();
        String samples = LiveDataPlayback.SerializeLiveDataSamples(liveDataRecordingSamples);
        // Built by hand around the serialized samples; liveDataId is inserted without escaping, so
        // a quote in it breaks the JSON.
        json.Append("{\"liveDataId\":\"" + liveDataId + "\",\"liveDataRecordingSamples\":{" + samples + "}}");
        return json.ToString();
    }
}

/// <summary>
/// Json Event Header
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class GCPEventLogHeader
{
    [JsonProperty]
    public string applicationVersion { get; set; } = AppInfo.VersionString;

    [JsonProperty]
    public string siteId { get; set; } = string.Empty;

    [JsonProperty]
    public string userId { get; set; } = string.Empty;

    [JsonProperty]
    public string clientType { get; set; } = string.Empty;

    [JsonProperty]
    public string clientModel { get; set; } = string.Empty;

    [JsonProperty]
    public string clientOS { get; set; } = string.Empty;

    [JsonProperty]
    public string clientCountryRegion { get; set; } = string.Empty;

    [JsonProperty]
    public string sdkVersion { get; set; } = string.Empty;
}

/// <summary>
/// Json Event Info
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class GCPEventLogInfo
{
    [JsonProperty]
    public string data { get; set; } = string.Empty;

    [JsonProperty]
    public string eventType { get; set; } = string.Empty;

    [JsonProperty]
    public string eventName { get; set; } = string.Empty;
}

public class CsvDownloadEvent
{
    public string reportName { get; set; }
    public string format { get; set; }
    public string base64 { get; set; }
}

[JsonObject(MemberSerialization.OptIn)]
public class ToastMessage
{
    [JsonProperty] public string Title { get; set; }
    [JsonProperty] public string Message { get; set; }
    [JsonProperty] public string Severity { get; set; }
    [JsonProperty] public int Duration { get; set; }
}
