using VehicleDiagnostics;
using Newtonsoft.Json;

namespace JalvoRix.Util
{
    [JsonObject]
    public class LiveDataRecordingHeader : IComparable
    {
        public string VIN { get; set; }
        public string SystemName { get; set; }
        public string VehicleDescription { get; set; }
        public List<JsonSensorDefinition> SensorDefinitions { get; set; }
        public string Units { get; set; }
        public string LiveDataId { get; set; }
        public string StartTime { get; set; }
        public double Duration { get; set; }
        public int NumFrames { get; set; }
        public int NumParameters { get; set; }
        public bool HasBeenViewed { get; set; }

        public string UtcStartTime { get; set; }
        [JsonIgnore]
        public DateTime UtcDateTime 
        {
            // UtcStartTime must be exactly "yyyy-MM-dd HH:mm:ss" in invariant culture; any other
            // format throws FormatException.
            get { return DateTime.ParseExact(this.UtcStartTime, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); } 
        }

        /// <summary>
        /// Orders recordings by UTC start time; null sorts first, and an object of another type
        /// fails on the null cast result.
        /// </summary>
        public int CompareTo(object? obj)
        {
            if (obj == null)
            {
                return 1;
            }

            LiveDataRecordingHeader? otherLiveDataRecordingHeader = obj as LiveDataRecordingHeader;

            return this.UtcDateTime.CompareTo(otherLiveDataRecordingHeader.UtcDateTime);
        }
    }
  
    public class LiveDataRecordingViewedStatus
    {
        public string liveDataId { get; set; }
        public bool hasBeenViewed { get; set; }
    }

    [JsonObject]
    public class JsonUserDefinedParameterValues
    {
        public UInt16 paramId;
        public double user_defined_min;
        public double user_defined_max;
    }

}
