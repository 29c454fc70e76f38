using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics
{
    public enum DeviceTypeEnum
    {
        OBDII,
        ENHANCED
    }

    [JsonObject]
    public class WiFiSettings
    {
        public string wifi_type;
        public string ssid;
        public string security_type;
        public string pwd;
    }

    [JsonObject]
    public class BluetoothSettings
    {
        public string bluetoothName;
        public string bluetoothPincode;
    }

    [JsonObject]
    public class UpdateSensorUnits
    {
        public List<ushort> sensorList;
        public string unitsSystem;
    }

    [JsonObject]
    public class ScanningOptions
    {
        public bool isVehicleWideScan;
        public bool readEnhancedFreezeFrame;
        public bool scanClearedCodes;
        public bool scanHistoryDtcs;
        public bool scanNotRanSinceCodesClearedDtcs;
    }

    [JsonObject]
    public class JsonAewsLoginCredentials
    {
        public string username;
        public string password;
    }

    [JsonObject]
    public class JsonTroubleCode
    {
        public string code;
        public string description;
        public string status;
        public string symptom;

        public JsonTroubleCode() { }

        public JsonTroubleCode(string _code, string _title, string _status, string _symptom)
        {
            code = _code;
            description = _title;
            status = _status;
            symptom = _symptom;
        }
    }

    /// <summary>
    /// The codes read from one system; result is false when the system reported an error.
    /// </summary>
    [JsonObject]
    public class JsonSystemTroubleCodes
    {
        public bool result;
        public string status;
        public string systemName;
        public List<JsonTroubleCodeRecord> troubleCodes;

        public JsonSystemTroubleCodes() { }

        public JsonSystemTroubleCodes(DtcSystemResponse system)
        {
            result = string.IsNullOrEmpty(system.error);
            status = system.system_status;
            systemName = system.system_name;
            troubleCodes = (system.dtc_list ?? new List<ResponseDtc>()).ConvertAll(dtc => new JsonTroubleCodeRecord(dtc));
        }
    }

    [JsonObject]
    public class JsonDtcProgressUpdate
    {
        public string system;
        public int current;
        public int max;

        public JsonDtcProgressUpdate(DtcProgressUpdateResponse progress)
        {
            system = progress.system;
            current = progress.Current;
            max = progress.MaxIndex;
        }
    }

    /// <summary>
    /// A VCI log file; the reply's filedata entries are hex strings, joined here into the file bytes.
    /// </summary>
    [JsonObject]
    public class JsonRetrieveLogFilesResponse
    {
        public string filename = string.Empty;
        public List<byte> filedata = new List<byte>();

        public JsonRetrieveLogFilesResponse() { }

        public JsonRetrieveLogFilesResponse(RetrieveLogFileResponse response)
        {
            filename = response.filename;
            foreach (var chunk in response.filedata ?? new List<string>())
                filedata.AddRange(Convert.FromHexString(chunk));
        }
    }
}
