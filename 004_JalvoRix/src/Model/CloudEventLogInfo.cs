/*
 * Builds one analytics event as a string dictionary and sends it through a JavaScript bridge,
 * together with any events cached while offline. Static fields hold session data (user, site,
 * billing status) set from outside, and device data read once when the type is first used; these
 * feed both the event body and the header from GetCloudEventLogHeader. A caller creates an
 * instance, may chain Add calls, then awaits PostCloudLogEvent. That method adds identity fields
 * and hands the JSON to PostAnalyticsEvent. With internet, PostAnalyticsEvent sends the cached
 * events plus the new one and empties the cache; without internet, it appends the new event to the
 * cache file through dataMngr.
 */
using Microsoft.Maui.Devices;
using JalvoRix.JSCOM;
using JalvoRix.Model;
using JalvoRix.Util;
using Newtonsoft.Json;

namespace JalvoRix.Model
{
    public class CloudEventLogInfo
    {
        public static string VciVersion { get; set; } = string.Empty;
        public static string BillableStatus { get; set; } = string.Empty;
        public static string CountryCode { get; } = GetCountryCodeSafe();
        public static string AppVersion { get; } = GetAppVersionSafe();
        /// <summary>
        /// Device values are lowercased, but CountryCode and AppVersion keep their original case;
        /// GetStringSafe returns null for a null value, and the ?? turns that into an empty string.
        /// </summary>
        public static string Manufacturer { get; } = GetStringSafe(() => DeviceInfo.Manufacturer)?.ToLower() ?? string.Empty;
        public static string Idiom { get; } = GetStringSafe(() => DeviceInfo.Idiom)?.ToLower() ?? string.Empty;
        public static string Model { get; } = GetStringSafe(() => DeviceInfo.Model)?.ToLower() ?? string.Empty;
        public static string Platform { get; } = GetStringSafe(() => DeviceInfo.Platform)?.ToLower() ?? string.Empty;
        public static string OsVersion { get; } = GetStringSafe(() => DeviceInfo.Version)?.ToLower() ?? string.Empty;

        public static string SiteName { get; set; } = string.Empty;
        public static string SiteId { get; set; } = string.Empty;
        public static string UserId { get; set; } = string.Empty;

        /// <summary>
        /// Must be assigned before an event is posted, because PostAnalyticsEvent calls through it
        /// to send events.
        /// </summary>
        public static JavaScriptHandle javaSciptHandle { get; set; } = null;
        /// <summary>
        /// Supplies the offline event cache read and written in PostAnalyticsEvent.
        /// </summary>
        public static DataMngr dataMngr { get; set; } = null;

        public const string GCP_EVENT_LOG_RECORDS_FILE = "gcp_event_log_records";
        private UserSettings _userSettings;

        public Dictionary<string, string> Events { get; set; } = new Dictionary<string, string>();
        public string EventName { get; set; } = string.Empty;

        public CloudEventLogInfo(string eventName, bool result) : this(eventName)
        {
            string resultString = result ? "true" : "false";
            Events.Add("result", resultString);
        }

        public CloudEventLogInfo(string eventName, int errorCode) : this(eventName)
        {
            // Zero counts as success: errorCode 5 gives result "false" and error_code "5", while 0
            // gives "true" and "0".
            string resultString = errorCode == 0 ? "true" : "false";
            Events.Add("result", resultString);
            Events.Add("error_code", errorCode.ToString());
        }
        
        public CloudEventLogInfo(string eventName) 
        { 
            EventName = eventName;
            _userSettings = new UserSettings();
        }

        public async Task PostCloudLogEvent()
        {
            string uuid = await _userSettings.GetOrCreateDeviceGuidAsync();
            
            // TryAdd leaves any value the caller already set with Add for these keys.
            Events.TryAdd("UserId", UserId);
            Events.TryAdd("SiteId", SiteId);
            // Site name and id are joined with one space, so "Main" and "42" give "Main 42".
            Events.TryAdd("SiteName", SiteName + " " + SiteId);
            Events.TryAdd("BillableStatus", BillableStatus);
            
            Events.TryAdd("UUID", uuid);

            string jsonEvents = JsonConvert.SerializeObject(this.Events);
            await PostAnalyticsEvent(EventName, jsonEvents);
        }
        /// <summary>
        /// Returns this so calls can be chained; a duplicate key makes Dictionary.Add throw, the
        /// exception is swallowed, and the first value is kept.
        /// </summary>
        public CloudEventLogInfo Add(string eventName, string eventData)
        {
            if (Events == null)
            {
                Events = new Dictionary<string, string>();
            }
            try
            {
                Events.Add(eventName, eventData);
            }
            catch
            {
                // ignore
            }
            return this;
        }

        private async Task PostAnalyticsEvent(string eventName, string eventsJson)
        {

            List<GCPEventLogInfo> gcpEventLogInfoList = new List<GCPEventLogInfo>();
            // The entry takes its name from the EventName property and is marked as type "native".
            gcpEventLogInfoList.Add(new GCPEventLogInfo
            {
                eventName = this.EventName,
                eventType = "native",
                data = eventsJson
            });


            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                // Each cached record is a JSON array of event entries, written by the offline
                // branch below.
                List<string> cashedJsonLogInfoList = dataMngr?.GetDataCacheRecords(GCP_EVENT_LOG_RECORDS_FILE);


                if (cashedJsonLogInfoList.Count > 0)
                {
                    // Flattens the cached arrays into one list, so two cached arrays of 1 and 2
                    // entries give 3 entries.
                    List<GCPEventLogInfo> JsonLogInfoList = cashedJsonLogInfoList
                        .Select(json => JsonConvert.DeserializeObject<List<GCPEventLogInfo>>(json))
                        .ToList()
                        .SelectMany(nestedItem => nestedItem)
                        .ToList();

                    // Cached events go before the new one, so the batch is sent in the order the
                    // events occurred.
                    gcpEventLogInfoList.InsertRange(0, JsonLogInfoList);
                    // Passing null writes an empty file, which GetDataCacheRecords reads back as
                    // an empty list, clearing the cache.
                    dataMngr?.UpdateDataCacheRecords(null, GCP_EVENT_LOG_RECORDS_FILE);

                }

                await javaSciptHandle?.CallJavaScriptEvent("mod_post_gcp_log_event", new JsonResponse(gcpEventLogInfoList.ToJson()));
            }
            else
            {
                string json = gcpEventLogInfoList.ToJson();

                // Serializes the read-append-write of the cache file on a lock that belongs to
                // this instance.
                lock (_gcpEventLogListLock)
                {
                    List<string> cashedJsonLogInfoList = dataMngr?.GetDataCacheRecords(GCP_EVENT_LOG_RECORDS_FILE);
                    cashedJsonLogInfoList.Add(json);
                    dataMngr?.UpdateDataCacheRecords(cashedJsonLogInfoList, GCP_EVENT_LOG_RECORDS_FILE);
                }
            }
        }

        protected object _gcpEventLogListLock = new object();








        /// <summary>
        /// Header fields come only from the static session and device values; clientType is the
        /// lowercased idiom and clientOS the lowercased OS version.
        /// </summary>
        public static GCPEventLogHeader GetCloudEventLogHeader()
        {
            return new GCPEventLogHeader
            {
                applicationVersion = AppVersion,
                siteId = SiteId,
                userId = UserId,
                clientType = Idiom,
                clientModel = Model,
                clientOS = OsVersion,
                clientCountryRegion = CountryCode,
                sdkVersion = "1",
            };
        }


        private static string GetCountryCodeSafe()
        {
            try
            {
                var name = System.Globalization.CultureInfo.CurrentCulture?.Name;
                // A culture name with a region part, such as "en-GB", yields "GB" directly.
                if (!string.IsNullOrWhiteSpace(name) && name.Contains('-'))
                {
                    return new System.Globalization.RegionInfo(name).TwoLetterISORegionName;
                }
                try
                {
                    var region = System.Globalization.RegionInfo.CurrentRegion;
                    if (region != null) return region.TwoLetterISORegionName;
                }
                catch { }
                // Last fallback builds the region from the culture's LCID, using 1033 when there
                // is no current culture; any exception in the outer block returns "US".
                return new System.Globalization.RegionInfo(System.Globalization.CultureInfo.CurrentCulture?.LCID ?? 1033).TwoLetterISORegionName;
            }
            catch
            {
                return "US";
            }
        }

        private static string GetAppVersionSafe()
        {
            try { return Microsoft.Maui.ApplicationModel.AppInfo.VersionString ?? string.Empty; }
            catch { return string.Empty; }
        }

        private static string GetStringSafe(Func<object> getter)
        {
            // Returns null when the getter gives null, and an empty string when it throws.
            try { return getter()?.ToString(); }
            catch { return string.Empty; }
        }
    }
}
