/*
 * Captures live sensor data into timestamped frames in memory, tracks each parameter's observed
 * extremes, and builds the header describing the recording. StartRecording clears earlier frames
 * and extremes and starts a stopwatch. AddLiveDataFrame keeps frames only while that stopwatch
 * runs, stamping each with elapsed milliseconds and updating the per-parameter minimum and
 * maximum. StopRecording freezes the duration and writes padded observed bounds into the matching
 * sensor definitions, which GetLiveDataHeader then carries into the header along with frame and
 * parameter counts.
 */
using Newtonsoft.Json;
using System.Diagnostics;
using VehicleDiagnostics;
using JalvoRix.JSCOM;

namespace JalvoRix.Util
{
    /// <summary>
    /// Keeps the whole sensor update at each extreme, so its display text stays paired with its
    /// number.
    /// </summary>
    public class LiveDataRecordingMinMaxInfo
    {
        public JsonSensorUpdate MinObservedParamValue { get; set; }
        public JsonSensorUpdate MaxObservedParamValue { get; set; }
    }

    [JsonObject]
    public class JsonLiveDataFrame
    {
        public double timestamp { get; set; }
        public List<JsonSensorUpdate> parameters { get; set; }
        public bool isBookmarkFrame { get; set; }

        /// <summary>
        /// Parameterless constructor used when frames are deserialized from JSON.
        /// </summary>
        public JsonLiveDataFrame()
        {
            isBookmarkFrame = false;
        }

        /// <summary>
        /// Takes milliseconds since the recording started; bookmark stays false unless set
        /// afterwards.
        /// </summary>
        public JsonLiveDataFrame(long _timestamp)
        {
            timestamp = _timestamp;
        }
    }

    public class LiveDataRecording
    {
        private DateTime _recordingStartTimeUtc;
        private DateTime _recordingEndTimeUtc;
        private double _recordingDurationSeconds;
        private Stopwatch liveDataStopWatch;
        private Dictionary<ushort, LiveDataRecordingMinMaxInfo> _observedMinMaxValues;

        public string VIN { get; set; }
        public string SystemName { get; set; }
        public string VehicleDescription { get; set; }
        public string LiveDataId { get; set; }
        /// <summary>
        /// True only between StartRecording and StopRecording, while the stopwatch runs.
        /// </summary>
        public bool IsRecordingActive
        {
            get
            {
                return liveDataStopWatch != null && liveDataStopWatch.IsRunning;
            }
        }

        public List<JsonLiveDataFrame> LiveDataFrames { get;}
        public List<VehicleDiagnostics.JsonSensorDefinition> SensorDefinitions { get; set; }
        public string ParameterUnits { get; set; }
        public string RecordingStartTime { get { return _recordingStartTimeUtc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"); } }

        /// <summary>
        /// Counts samples as frames times the first frame's parameter count, for example 50 frames
        /// of 12 parameters give 600.
        /// </summary>
        public int NumRecordedSamples { get { return this.LiveDataFrames.Count * NumLiveDataParameters; } }
        public int NumLiveDataParameters { get { return (LiveDataFrames.Count > 0) ? (LiveDataFrames[0].parameters.Count) : 0; } }
        public int NumRecordedFrames { get { return (LiveDataFrames != null) ? LiveDataFrames.Count : 0; } }

        //***************************************************************************
        public LiveDataRecording()
        {
            LiveDataId = System.Guid.NewGuid().ToString();
            liveDataStopWatch = new Stopwatch();
            _recordingDurationSeconds = 0;
            LiveDataFrames = new List<JsonLiveDataFrame>();
            ParameterUnits = "English"; //default unit                  
            SensorDefinitions = new List<VehicleDiagnostics.JsonSensorDefinition>();
            _observedMinMaxValues = new Dictionary<ushort, LiveDataRecordingMinMaxInfo>();
        }

        //***************************************************************************
        public JsonResponse StartRecording()
        {
            JsonResponse response = new(-1);

            if (!this.IsRecordingActive)
            {
                // Each start discards the previous frames and extremes, so one instance holds only
                // the latest recording.
                _observedMinMaxValues.Clear();
                this.LiveDataFrames.Clear();
                liveDataStopWatch = new Stopwatch();
                _recordingStartTimeUtc = DateTime.UtcNow;
                liveDataStopWatch.Start();
                response = new JsonResponse(0);
            }
            else
            {
                response.errorMessage = "Error recording in progress";
            }

            return response;
        }

        //***************************************************************************
        public JsonResponse StopRecording()
        {
            JsonResponse response = new(-1);

            if (this.IsRecordingActive)
            {
                _recordingEndTimeUtc = DateTime.UtcNow;
                this.liveDataStopWatch.Stop();
                _recordingDurationSeconds = liveDataStopWatch.Elapsed.TotalSeconds;

                foreach (var param in SensorDefinitions)
                {
                    if (_observedMinMaxValues.ContainsKey(param.paramId))
                    {
                        LiveDataRecordingMinMaxInfo minMaxInfo = _observedMinMaxValues[param.paramId];
                        // The minimum stays negative only when the definition allows negatives and
                        // a negative value was seen; it is then padded by 10%, for example -20
                        // becomes -22. Otherwise it is clamped to 0.
                        if (param.min < 0 && minMaxInfo.MinObservedParamValue.number < 0)
                        {
                            param.observed_min = Math.Round(minMaxInfo.MinObservedParamValue.number * 1.1, 3);
                            param.observed_min_text = minMaxInfo.MinObservedParamValue.text;
                        }
                        else
                        {
                            param.observed_min = 0.0;
                            param.observed_min_text = "0";
                        }
                        // The maximum is padded by 10% and rounded to 3 places, for example 87.5
                        // becomes 96.25; the text keeps the raw observed value.
                        param.observed_max = Math.Round(minMaxInfo.MaxObservedParamValue.number * 1.1, 3);
                        param.observed_max_text = minMaxInfo.MaxObservedParamValue.text;
                    }
                }

                response = new JsonResponse(0);
            }
            else
            {
                response.errorMessage = "Error recording not started";
            }

            return response;
        }

        //***************************************************************************
        public void AddLiveDataFrame(List<JsonSensorUpdate> parameterList, bool isMarkFrame = false)
        {
            // Timestamps come from the recording stopwatch in whole milliseconds; frames added
            // while not recording are built but dropped.
            JsonLiveDataFrame frame = new(IsRecordingActive ? (long)(this.liveDataStopWatch.ElapsedMilliseconds) : 0)
            {
                parameters = parameterList
            };

            if (this.IsRecordingActive)
            {
                frame.isBookmarkFrame = isMarkFrame;
                LiveDataFrames.Add(frame);

                UpdateObservedMinMaxValues(parameterList);
            }
        }

        //***************************************************************************
        protected void UpdateObservedMinMaxValues(List<JsonSensorUpdate> parameterList)
        {
            // Calculate min/max values
            foreach (var sensor in parameterList)
            {
                if (_observedMinMaxValues.ContainsKey(sensor.paramId) && _observedMinMaxValues[sensor.paramId] != null)
                {
                    if (sensor.number > _observedMinMaxValues[sensor.paramId].MaxObservedParamValue.number)
                    {
                        _observedMinMaxValues[sensor.paramId].MaxObservedParamValue = sensor;
                    }
                    if (sensor.number < _observedMinMaxValues[sensor.paramId].MinObservedParamValue.number)
                    {
                        _observedMinMaxValues[sensor.paramId].MinObservedParamValue = sensor;
                    }
                }
                else
                {
                    // The first sample of a parameter seeds both extremes; later samples replace
                    // one only when strictly beyond it, so ties keep the earlier sample.
                    _observedMinMaxValues.Add(sensor.paramId, new LiveDataRecordingMinMaxInfo { MinObservedParamValue = sensor, MaxObservedParamValue = sensor });
                }
            }
        }

        //***************************************************************************
        public LiveDataRecordingHeader GetLiveDataHeader()
        {
            LiveDataRecordingHeader header = new LiveDataRecordingHeader()
            { 
                HasBeenViewed = false,
                VIN = VIN,
                SystemName = SystemName,
                VehicleDescription = VehicleDescription,
                LiveDataId = LiveDataId,
                UtcStartTime = this._recordingStartTimeUtc.ToString("yyyy-MM-dd HH:mm:ss"),    //we have to call ToString here or file write of json will include epoch numbers in TEXT
                StartTime = this._recordingStartTimeUtc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),    //we have to call ToString here or file write of json will include epoch numbers in TEXT
                Duration = this._recordingDurationSeconds,
                NumFrames = this.LiveDataFrames.Count,
                NumParameters = (LiveDataFrames != null && LiveDataFrames.Count > 0) ? LiveDataFrames[0].parameters.Count : 0,
                Units = ParameterUnits,
                SensorDefinitions = SensorDefinitions
            };

            return header;
        }
    }
}
