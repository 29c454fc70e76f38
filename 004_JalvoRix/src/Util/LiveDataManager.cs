/*
 * Tracks which vehicle parameters are being watched, collects their changed values from the
 * vehicle connection, and pushes each batch out on a 50 ms self-rearming timer as a JavaScript
 * event and as OnPostSensorUpdate. While a LiveDataRecording is active, a second 200 ms timer and
 * every posted batch add frames to it. A stopped recording can then be saved as a frame file, and
 * its header is added to a header list kept in the cache directory as live_data_info. One
 * recording at a time can be played back through LiveDataPlayback, and its frames are forwarded as
 * JavaScript events. activeParameterDict and updatedParametersDict are shared between the vehicle
 * callback and the timer thread and are guarded by parameterUpdateLock. Parameters must be added
 * before recording starts, and recording must be stopped before it is saved.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;
using JalvoRix.JSCOM;
using JalvoRix.Model;
using Newtonsoft.Json;
using VehicleDiagnostics;
using VehicleDiagnostics.BelroVio;
using static VehicleDiagnostics.BelroVio.AE_Client;

namespace JalvoRix.Util
{
	public class LiveDataManager
	{
        /// <summary>
        /// Raised with a message box payload whenever a save, load or playback step fails.
        /// </summary>
        public event MessageUpdate OnDisplayMessageBox;
        /// <summary>
        /// Receives only the parameters whose values changed since the last timer tick.
        /// </summary>
        public event EventHandler<ICollection<JsonSensorUpdate>> OnPostSensorUpdate;
		/// <summary>
		/// Carries an event name and its Response for the JavaScript side; every call goes through
		/// CallJavaScriptCallbackEvent.
		/// </summary>
		public event Action<string, Response> OnPostJavaScriptEvent;

		/// <summary>
		/// File name prefixes; a recording file is named prefix + LiveDataId + ".json" inside
		/// LIVE_DATA_RECORDINGS_DIRECTORY.
		/// </summary>
		public const string LIVE_DATA_FRAMES_PREFIX = "live_data_frames_";
		public const string LIVE_DATA_SAMPLES_PREFIX = "live_data_samples_";
		public const string LIVE_DATA_MARKS_PREFIX = "live_data_marks_";
		public const string LIVE_DATA_RECORDINGS_DIRECTORY = "LiveDataRecordings";

		private List<LiveDataRecordingHeader> _liveDataRecordingInfoList;

        /// <summary>
        /// Lazily loaded once from the cached live_data_info file; later calls return the same
        /// in-memory list, which save, delete and view-status calls edit and then write back.
        /// </summary>
        public List<LiveDataRecordingHeader> LiveDataRecordingInfoList
        {
            get
            {
                if (_liveDataRecordingInfoList == null)
                {
                    // With no DataMngr or no cached file, this is null and an empty list is used.
                    string liveDataJsonInfo = _dataMngr?.GetFileInfoFromCacheData("live_data_info", LIVE_DATA_RECORDINGS_DIRECTORY);

                    if ((liveDataJsonInfo != null) && (liveDataJsonInfo != string.Empty))
                    {
                        try
                        {
                            _liveDataRecordingInfoList = JsonConvert.DeserializeObject<List<LiveDataRecordingHeader>>(liveDataJsonInfo);

                            foreach (LiveDataRecordingHeader liveDataRecordingHeader in _liveDataRecordingInfoList)
                            {
                                // Headers without units are treated as English units.
                                liveDataRecordingHeader.Units = liveDataRecordingHeader.Units == null ? "English" : liveDataRecordingHeader.Units;
                                liveDataRecordingHeader.SensorDefinitions = liveDataRecordingHeader.SensorDefinitions ?? (new List<JsonSensorDefinition>());
								
								// For headers lacking UtcStartTime, the stored StartTime is moved
								// into UtcStartTime, and StartTime is rebuilt as local time from
								// UtcDateTime in yyyy-MM-dd HH:mm:ss form.
								if (liveDataRecordingHeader.UtcStartTime == null)
								{
									liveDataRecordingHeader.UtcStartTime = liveDataRecordingHeader.StartTime;
									liveDataRecordingHeader.StartTime = liveDataRecordingHeader.UtcDateTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
								}

								foreach (var jsonSensorDefinition in liveDataRecordingHeader.SensorDefinitions)
                                {
                                    // Both limits are zero here, so the ternaries below always
                                    // copy the sensor's own min and max.
                                    if ((jsonSensorDefinition.user_defined_min == 0) && (jsonSensorDefinition.user_defined_max == 0))
                                    {
                                        //
                                        // Until Live Data Recording Update occurs,  all recordings will have user defined min and max
                                        // set to 0.  This ensures they will display unchanged
                                        //
                                        jsonSensorDefinition.user_defined_min = (jsonSensorDefinition.user_defined_min != 0) ? jsonSensorDefinition.user_defined_min : jsonSensorDefinition.min;
                                        jsonSensorDefinition.user_defined_max = (jsonSensorDefinition.user_defined_max != 0) ? jsonSensorDefinition.user_defined_min : jsonSensorDefinition.max;
                                    }
                                }

                                // Restores the column order captured by StartLiveDataRecording; a
                                // position of -1 sorts first.
                                liveDataRecordingHeader.SensorDefinitions.Sort(delegate (JsonSensorDefinition x, JsonSensorDefinition y)
                                {
                                    return x.sensorSortPosition.CompareTo(y.sensorSortPosition);
                                });
                            }
							
							_liveDataRecordingInfoList.Sort(delegate (LiveDataRecordingHeader x, LiveDataRecordingHeader y)
							{
								// The reversed arguments sort in descending CompareTo order, and
								// SaveLiveDataRecording inserts new headers at index 0 to match.
								return y.CompareTo(x);
							});
                        }
                        catch
                        {
                            // Any parse or processing failure leaves an empty list, and a later
                            // UpdateLiveDataRecordingInfo writes that list back over
                            // live_data_info.
                            _liveDataRecordingInfoList = new List<LiveDataRecordingHeader>();
                        }
                    }
                    else
                    {
                        _liveDataRecordingInfoList = new List<LiveDataRecordingHeader>();
                    }
                }

                return _liveDataRecordingInfoList;
            }
        }

        public int NumActiveParameters
        {
			get
			{
				return activeParameterDict.Count;
			}
        }

		public bool IsRecording
		{
			get
			{
				return (_liveDataRecording != null) && _liveDataRecording.IsRecordingActive;
			}
		}

        public int NumRecordedFrames
        {
            get
            {
                if (_liveDataRecording == null)
                {
                    return 0;
                }

                return _liveDataRecording.NumRecordedFrames;
            }
        }

        public int NumRecordedSamples
        {
            get
            {
                if (_liveDataRecording == null)
                {
                    return 0;
                }

                return _liveDataRecording.NumRecordedSamples;
            }
        }

		/// <summary>
		/// Held while the changed-values batch is taken and cleared, and while the vehicle callback
		/// adds to it, so no update falls between the two steps.
		/// </summary>
		private object parameterUpdateLock = new object();
        /// <summary>
        /// Latest value for each watched parameter; its keys define which incoming updates are
        /// accepted.
        /// </summary>
        private ConcurrentDictionary<ushort, JsonSensorUpdate> activeParameterDict = new ConcurrentDictionary<ushort, JsonSensorUpdate>();
        /// <summary>
        /// Values changed since the last post; AddOrUpdate keeps only the newest per parameter.
        /// </summary>
        private ConcurrentDictionary<ushort, JsonSensorUpdate> updatedParametersDict = new ConcurrentDictionary<ushort, JsonSensorUpdate>();

		private JalvoRix.Model.DataMngr _dataMngr;
        private DiagSettings _diagSettings;
		private ILogger<LiveDataManager> _logger;
		/// <summary>
		/// Interval of the recording frame timer in milliseconds.
		/// </summary>
		private double _minFrameTimeDeltaMs = 200;

		private System.Timers.Timer postUpdatedParamValuesTimer;
		private System.Timers.Timer saveLiveDataRecordingFrameTimer;

		private LiveDataRecording _liveDataRecording;
		private LiveDataPlayback _activeLiveDataPlayback;

		/// <summary>
		/// Order of ids from the last AddParametersToActiveParameterList call, including ids that
		/// were rejected; used only to set sensorSortPosition.
		/// </summary>
		private List<ushort> activeParamList;


		public LiveDataManager(ILogger<LiveDataManager> logger, DiagSettings diagSettings, JalvoRix.Model.DataMngr dataMngr)
		{
			_logger = logger;
            _diagSettings = diagSettings;
			_dataMngr = dataMngr;
			_liveDataRecording = null;
			_activeLiveDataPlayback = null;
		}

        /// <summary>
        /// Replaces activeParamList with the requested order and returns only the ids that were
        /// accepted. For example, [7, 3] with 3 unsupported returns [7], while activeParamList
        /// still holds [7, 3].
        /// </summary>
        public List<ushort> AddParametersToActiveParameterList(List<ushort> paramIds)
        {
            List<ushort> parameterList = new List<ushort>();

			activeParamList = new List<ushort>();

			foreach (ushort paramId in paramIds)
			{
				activeParamList.Add(paramId);

                if (AddParameterToActiveParameterList(paramId).result)
                {
                    parameterList.Add(paramId);
                }
            }

            return parameterList;
        }


		public JsonResponse AddParameterToActiveParameterList(ushort paramId)
        {
			// Stays the failure result unless all three checks below pass.
			JsonResponse retVal = new JsonResponse(264);

            // A parameter is rejected if the vehicle does not support it, if a recording is
            // running (its sensor definitions were fixed at start), or if it is already active,
            // because TryAdd returns false on duplicates. The stored placeholder is what the first
            // real update is compared against.
            if (VehicleInfo.IsParameterSupported(paramId) && (!IsRecording)
				&& (activeParameterDict.TryAdd(paramId, new JsonSensorUpdate(paramId))))
            {
                retVal = new JsonResponse(ReturnCodes.RESULT_OK);
                // Creates the post timer only if none exists, so repeated adds don't stack timers.
                StartParameterUpdateTimer();
            }

            return retVal;
        }

		public int GetActiveParameterListCount()
		{
			if (activeParameterDict == null)
			{
				return 0;
			}

			return activeParameterDict.Count;
		}

		public void RemoveParametersFromActiveParameterList(List<ushort> paramIdList)
        {
            foreach (var paramId in paramIdList)
            {
                RemoveParameterFromActiveParameterList(paramId);
			}
        }
		
		public bool RemoveParameterFromActiveParameterList(ushort paramId)
        {
			// Returns false for an id that was not active, but the empty-list check still runs.
			bool retVal = activeParameterDict.TryRemove(paramId, out _);

			if (activeParameterDict.Count == 0)
			{
				StopParameterUpdateTimer();
			}

			return retVal;
		}

		/// <summary>
		/// Stops recording before clearing, so the recording object stays available to
		/// SaveLiveDataRecording.
		/// </summary>
		public void RemoveAllParametersFromActiveParameterList()
		{
            if (IsRecording)
			{
				_liveDataRecording?.StopRecording();
			}

			saveLiveDataRecordingFrameTimer?.Stop();
			saveLiveDataRecordingFrameTimer = null;
            StopParameterUpdateTimer();
			activeParameterDict?.Clear();
        }

        public JsonResponse StartLiveDataRecording(string vehicleDescription)
        {
            JsonResponse retVal = new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR);

            // Needs at least one active parameter; a new recording replaces any earlier unsaved
            // one.
            if ((activeParameterDict.Count > 0) && (!IsRecording))
            {
                _liveDataRecording = new LiveDataRecording()
                {
					VIN = VehicleInfo.VIN,
                    SystemName = VehicleInfo.SystemName,
                    VehicleDescription =  vehicleDescription
				};
                _liveDataRecording.ParameterUnits = _diagSettings.DiagnosticSettings.parameterUnits;

                foreach (var parameter in activeParameterDict)
                {
                    // First throws if the system sensor list has no entry for an active id.
                    var sensor = VehicleInfo.SystemInformation.sensors.First(x => x.paramId == parameter.Key);
                    // FindIndex gives -1 when the id is absent, and so does a null
                    // activeParamList. For example, with activeParamList [7, 3], sensor 7 gets 0
                    // and sensor 3 gets 1, so the sort below orders them regardless of dictionary
                    // order.
                    int position = activeParamList?.FindIndex(x => x == parameter.Key) ?? -1;
                    sensor.sensorSortPosition = position;

                    _liveDataRecording?.SensorDefinitions.Add(sensor);
                }

                _liveDataRecording.SensorDefinitions.Sort(delegate (JsonSensorDefinition x, JsonSensorDefinition y)
                {
                    return x.sensorSortPosition.CompareTo(y.sensorSortPosition);
                });

                // The frame timer below is created whatever StartRecording returns.
                retVal = _liveDataRecording.StartRecording();

                if (saveLiveDataRecordingFrameTimer == null)
                {
                    // One-shot 200 ms timer that OnSaveLiveDataRecordingFrame re-arms for as long
                    // as IsRecording holds.
                    saveLiveDataRecordingFrameTimer = new System.Timers.Timer(_minFrameTimeDeltaMs);
                    saveLiveDataRecordingFrameTimer.Elapsed += OnSaveLiveDataRecordingFrame;
                    saveLiveDataRecordingFrameTimer.AutoReset = false;
                    saveLiveDataRecordingFrameTimer.Enabled = true;
                }
            }
            else if (IsRecording)
            {
				// Without active parameters and without a recording, the failure result carries no
				// message.
				retVal.errorMessage = "Live Data Recording Already Started";
            }

            return retVal;
        }

		public JsonResponse StopLiveDataRecording()
		{
			// The recording object is kept after stopping so SaveLiveDataRecording can still read
			// it.
			JsonResponse retVal = IsRecording ? _liveDataRecording.StopRecording() : new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR);
			saveLiveDataRecordingFrameTimer?.Stop();
			saveLiveDataRecordingFrameTimer = null;

            return retVal;
		}

		public JsonResponse AddMarkToActiveLiveDataRecording()
		{
			JsonResponse retVal = new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR);

			if (IsRecording)
			{
				retVal = new JsonResponse(ReturnCodes.RESULT_OK);
				// A mark is a frame of all current values flagged true, taken right away rather
				// than on the timer.
				_liveDataRecording?.AddLiveDataFrame(activeParameterDict.Values.ToList(), true);
			}
			else
			{
				retVal.errorMessage = "Live Data Recording not active";
			}
			
			return retVal;
		}

		/// <summary>
		/// Save new/updated live data recording info in the live data recordings directory
		/// </summary>
		public async Task UpdateLiveDataRecordingInfo()
        {
            await _dataMngr?.UpdateCacheDataRecordFileAsync(LIVE_DATA_RECORDINGS_DIRECTORY, "live_data_info", LiveDataRecordingInfoList.ToJson());
        }

		/// <summary>
		/// Returns a failure result for every input.
		/// </summary>
		public JsonResponse RetrieveLiveDataRecordingByUUID(string UUID)
		{
			JsonResponse response = new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR);
			return response;
		}

		public async Task<JsonResponse> SaveLiveDataRecording()
		{
			JsonResponse retVal = new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR);

			// Requires a recording that exists and has been stopped; otherwise the failure result,
			// with no message, goes to the message box below.
			if ((_liveDataRecording != null) && !IsRecording)
			{
				LiveDataRecordingHeader liveDataRecordingInfo = _liveDataRecording.GetLiveDataHeader();

				// Prevents saving the same recording twice under one id.
				if (!LiveDataRecordingInfoList.Exists(x => x.LiveDataId == liveDataRecordingInfo.LiveDataId))
				{
					try
					{
						// The frame file is written first, and the header is only inserted when
						// that write succeeds.
						JsonResponse saveResult = await SaveLiveDataRecordingData(LIVE_DATA_FRAMES_PREFIX, _liveDataRecording?.LiveDataFrames);

						if ((saveResult == null) || !saveResult.result)
						{
							retVal.errorMessage = "Error saving live data recording: " + saveResult?.errorMessage;
						}
						else
						{
							LiveDataRecordingInfoList.Insert(0, liveDataRecordingInfo);
							await UpdateLiveDataRecordingInfo();
							retVal = new JsonResponse(ReturnCodes.RESULT_OK);
						}
					}
					catch (Exception ex)
					{
						retVal.errorMessage = "Error saving live data recording: " + ex.Message;
					}
				}
				else
				{
					retVal.errorMessage = "Error saving live data recording. Id " + liveDataRecordingInfo.LiveDataId + " already exists";
				}
			}

			if (!retVal.result)
			{
				// Every failure path, including the precondition failure, reaches the user as a
				// message box.
				OnDisplayMessageBox?.Invoke(new MessageResponse { message_type = "message_box", title = "Live Data Recording", message = retVal.errorMessage });
			}

			return retVal;
		}

		private async Task<JsonResponse> SaveLiveDataRecordingData(string fileNamePrefix, object jsonObject)
		{
			// For example, with the frames prefix this gives live_data_frames_ followed by the id
			// and .json.
			string fileName = fileNamePrefix + _liveDataRecording.LiveDataId + ".json";
			var fileNameAndPath = _dataMngr.GetCacheDataFilePath(fileName, LIVE_DATA_RECORDINGS_DIRECTORY);

			return await _dataMngr.SaveJsonObjectToFileAsync(fileNameAndPath, jsonObject);
		}


		/// <summary>
		/// Succeeds only when the file existed and was deleted; a missing file gives a failure with
		/// no message. The work is synchronous and is wrapped in a completed task.
		/// </summary>
		public Task<JsonResponse> DeleteLiveDataRecordingFile(string filename)
		{
			JsonResponse retVal = new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR);
			string filePath = _dataMngr.GetCacheDataFilePath(filename, LIVE_DATA_RECORDINGS_DIRECTORY);

			try
			{
				if (File.Exists(filePath))
				{
					System.IO.File.Delete(filePath);
					retVal = new JsonResponse(ReturnCodes.RESULT_OK);
				}
			}
			catch (Exception ex)
			{
				retVal.errorMessage = ex.Message;
			}

			return Task.FromResult(retVal);
		}

		public async Task<JsonResponse> DeleteLiveDataRecordingByUUID(string uuid)
		{
			JsonResponse retVal = new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR);

			if (LiveDataRecordingInfoList.Exists(x => x.LiveDataId == uuid))
			{
				string fileName = LIVE_DATA_FRAMES_PREFIX + uuid + ".json";
				// The returned task is already complete, so the file step has finished here; its
				// result isn't checked, so the header is removed and persisted even if the file
				// was missing.
				DeleteLiveDataRecordingFile(fileName);

				try
				{
					LiveDataRecordingInfoList.RemoveAll(x => x.LiveDataId == uuid);
					await UpdateLiveDataRecordingInfo();
					retVal = new JsonResponse(ReturnCodes.RESULT_OK);
				}
				catch (Exception ex)
				{
					retVal.errorMessage = "Error deleting live data recording: " + ex.Message;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Keeps the current playback object when the id matches. Otherwise it stops and
		/// unsubscribes the old one before building a new one from the header list. An unknown id
		/// leaves no active playback.
		/// </summary>
		public JsonResponse GetLiveDataPlaybackObject(string liveDataId)
		{
			JsonResponse retVal = new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR);

			if (_activeLiveDataPlayback == null || _activeLiveDataPlayback.LiveDataHeaderInfo.LiveDataId != liveDataId)
			{
				if (_activeLiveDataPlayback != null)
				{
					_activeLiveDataPlayback.StopPlayback();
					_activeLiveDataPlayback.OnFramePostEvent -= VehicleConnection_OnPostPlaybackFrame;
					_activeLiveDataPlayback.OnLiveDataPlaybackFinishedEvent -= VehicleConnection_OnPlaybackFinished;
				}

				if (LiveDataRecordingInfoList.Exists(x => x.LiveDataId == liveDataId))
				{
                    LiveDataRecordingHeader liveDataRecordingInfo = LiveDataRecordingInfoList.Find(x => x.LiveDataId == liveDataId);
					_activeLiveDataPlayback = new LiveDataPlayback()
					{
						LiveDataHeaderInfo = liveDataRecordingInfo
					};

					// Each new playback object gets its own handlers. Replaced ones are stopped
					// and unsubscribed above.
					_activeLiveDataPlayback.OnFramePostEvent += VehicleConnection_OnPostPlaybackFrame;
					_activeLiveDataPlayback.OnLiveDataPlaybackFinishedEvent += VehicleConnection_OnPlaybackFinished;
					retVal = new JsonResponse(ReturnCodes.RESULT_OK);
				}
				else
				{
					_activeLiveDataPlayback = null;
					retVal.errorMessage = "Live Data Recording with Id " + liveDataId + " not found";
				}
			}
			else
			{
				retVal = new JsonResponse(ReturnCodes.RESULT_OK);
			}

			return retVal;
		}

		public async Task<Dictionary<ushort, List<JsonLiveDataSample>>> GetLiveDataRecordingSamplesByUUID(string uuid)
		{
			return await GetLiveDataRecordingSamplesResponseByUUID(uuid);
		}

		//
		// Used by GetLiveDataRecordingSamplesByUUID
		//
		public async Task<Dictionary<ushort, List<JsonLiveDataSample>>> GetLiveDataRecordingSamplesResponseByUUID(string uuid)
		{
			JsonResponse response = new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR);

			Dictionary<ushort, List<JsonLiveDataSample>> jsonLiveDataRecordingSamples = new Dictionary<ushort, List<JsonLiveDataSample>>();

			try
			{
				// On an unknown id this fails silently and an empty dictionary is returned, with
				// no message box.
				JsonResponse result = GetLiveDataPlaybackObject(uuid);

				if (result.result)
				{
					_logger?.LogInformation($"Loading Live Data Samples for UUID {uuid}");
					jsonLiveDataRecordingSamples = await _activeLiveDataPlayback.GetLiveDataRecordingSamplesAsync();
					_logger?.LogInformation($"Finished loading live Data Sameples for UUID {uuid}");

					// Loading the samples counts as viewing, so the header is marked viewed and
					// the list is persisted.
					await SetLiveDataRecordingViewStatusByUUID(uuid, true);
				}
			}
			catch (Exception ex)
			{
				// Any exception from loading or persisting is shown to the user, and the
				// dictionary built so far is returned.
				OnDisplayMessageBox?.Invoke(new MessageResponse { message_type = "message_box", title = "Live Data Recording Playback", message = ex.Message });
			}

			return jsonLiveDataRecordingSamples;
		}

		public async Task<Response> GetLiveDataRecordingMarksByUUID(string liveDataId)
		{
			List<double> jsonLiveDataRecordingMarkTimes = new List<double>();
			JsonResponse result = GetLiveDataPlaybackObject(liveDataId);

			if (result.result)
			{
				jsonLiveDataRecordingMarkTimes = await _activeLiveDataPlayback.GetLiveDataRecordingMarksAsync();
				result = new JsonResponse(ReturnCodes.RESULT_OK);
			}

			if (!result.result)
			{
				OnDisplayMessageBox?.Invoke(new MessageResponse { message_type = "message_box", title = "Live Data Recording Playback", message = result.errorMessage });
			}

			// On failure the Response carries an empty mark list together with the error.
			return new Response(result, jsonLiveDataRecordingMarkTimes);
		}

		public async Task<Response> StartLiveDataRecordingPlaybackByUUID(string liveDataId)
		{
			JsonResponse result = GetLiveDataPlaybackObject(liveDataId);

			if (result.result && (_activeLiveDataPlayback != null))
			{
				result = await _activeLiveDataPlayback.StartPlaybackAsync();
			}

			if (!result.result)
			{
				OnDisplayMessageBox?.Invoke(new MessageResponse { message_type = "message_box", title = "Live Data Recording Playback", message = result.errorMessage });
			}
			else
			{
				//
				// Assume the Live Data View is currently active
				//
				await SetLiveDataRecordingViewStatusByUUID(liveDataId);
			}
	
			// Success also marks the recording viewed through the default viewedStatus of true.
			return new Response(result);
		}
			

		public JsonResponse StopLiveDataRecordingPlayback()
		{
			// With no playback object, the result is a failure and no exception is raised; the
			// control methods below simply do nothing in that case.
			return _activeLiveDataPlayback?.StopPlayback() ?? new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR);
		}

		public void IncreaseLiveDataRecordingPlaybackRate()
		{
			_activeLiveDataPlayback?.IncreasePlaybackRate();
		}

		public void DecreaseLiveDataRecordingPlaybackRate()
		{
			_activeLiveDataPlayback?.DecreasePlaybackRate();
		}

		public void SetLiveDataRecordingPlaybackDirection(string direction)
		{
			_activeLiveDataPlayback?.SetPlaybackDirection(direction);
		}

		public void PauseLiveDataRecordingPlayback()
		{
			_activeLiveDataPlayback?.PauseLiveDataRecordingPlayback();
		}

		public void ResumeLiveDataRecordingPlayback()
		{
			_activeLiveDataPlayback?.ResumeLiveDataRecordingPlayback();
		}

		public void SkipToNextLiveDataRecordingMark()
		{
			_activeLiveDataPlayback?.SkipToNextLiveDataRecordingMark();
		}

		public void PostNextLiveDataRecordingFrame()
		{
			_activeLiveDataPlayback?.PostSingleFrame();
		}

		/// <summary>
		/// Returns null when the file is missing; otherwise it reads the whole file synchronously
		/// and returns a completed task.
		/// </summary>
		public Task<string> ReadJsonDataFromLocalStorage(string path)
		{
			string jsonStr = null;

			if (File.Exists(path))
			{
				using (var fstream = new FileStream(path, FileMode.Open))
				{
					using (var streamReader = new StreamReader(fstream))
					{
						jsonStr = streamReader.ReadToEnd();
					}
				}
			}

			return Task.FromResult(jsonStr);
		}

		public void StartParameterUpdateTimer()
        {
			if (postUpdatedParamValuesTimer == null)
			{
				// One-shot 50 ms timer; OnPostUpdatedParameterValues re-arms it, so ticks never
				// overlap.
				postUpdatedParamValuesTimer = new System.Timers.Timer(50);
				postUpdatedParamValuesTimer.Elapsed += OnPostUpdatedParameterValues;
				postUpdatedParamValuesTimer.AutoReset = false;
				postUpdatedParamValuesTimer.Enabled = true;
			}
		}
		public void StopParameterUpdateTimer()
        {
			postUpdatedParamValuesTimer?.Stop();
			// Nulling the field lets StartParameterUpdateTimer build a fresh timer later.
			postUpdatedParamValuesTimer = null;
		}

		/// <summary>
		/// Runs on a timer thread. Each tick posts at most one batch of changed values and then
		/// re-arms or retires the timer.
		/// </summary>
		private async void OnPostUpdatedParameterValues(object sender, System.Timers.ElapsedEventArgs e)
		{
            ICollection<JsonSensorUpdate> updatedList = null;

			if (updatedParametersDict.Count > 0)
			{
				lock (parameterUpdateLock)
                {
                    // ConcurrentDictionary.Values returns a snapshot, so clearing afterwards
                    // leaves updatedList intact.
                    updatedList = updatedParametersDict.Values;
					updatedParametersDict.Clear();
					// Each posted batch also adds a recording frame holding all active values, not
					// just the changed ones, in addition to the 200 ms frame timer.
					_liveDataRecording?.AddLiveDataFrame(activeParameterDict.Values.ToList(), false);
                }
			}

            if (updatedList != null)
            {
                Response response = new Response
                {
                    result = true,
                    errorMessage = "Parameter Update",
                    data = updatedList
                };

                // The JavaScript side and OnPostSensorUpdate receive the same collection.
                CallJavaScriptCallbackEvent("vcomm_sensor_update_event", response);
                OnPostSensorUpdate?.Invoke(this, updatedList);
            }

            if (activeParameterDict.Count > 0)
			{
				// Stop then Start re-arms the one-shot timer; the null-conditional covers a timer
				// already retired by StopParameterUpdateTimer on another thread.
				postUpdatedParamValuesTimer?.Stop();
				postUpdatedParamValuesTimer?.Start();
			}
			else
			{
				// Once no parameters remain, the timer is dropped until a parameter is added
				// again.
				StopParameterUpdateTimer();
			}
		}

		/// <summary>
		/// Adds a frame every 200 ms plus handler time, so a 2 s recording gets about 10 frames
		/// from this timer alone.
		/// </summary>
		private void OnSaveLiveDataRecordingFrame(object sender, System.Timers.ElapsedEventArgs e)
        {
			_liveDataRecording?.AddLiveDataFrame(activeParameterDict.Values.ToList(), false);

			// After StopRecording the timer is not re-armed, so it lapses on its own.
			if (IsRecording)
			{
				saveLiveDataRecordingFrameTimer?.Stop();
				saveLiveDataRecordingFrameTimer?.Start();
			}
		}


		private void VehicleConnection_OnPostPlaybackFrame(object sender, JsonLiveDataFrame jsonPlaybackFrame)
		{
			Response response = new Response
			{
				result = true,
				errorMessage = "Live Data Frame Update",
				data = jsonPlaybackFrame
			};

			CallJavaScriptCallbackEvent("mod_post_live_data_playback_frame_event", response);
		}

		/// <summary>
		/// Tells the JavaScript side playback ended; data is null.
		/// </summary>
		private void VehicleConnection_OnPlaybackFinished(object sender, EventArgs e)
		{
			Response response = new Response
			{
				result = true,
				errorMessage = "Live Data Playback Finished",
				data = null
			};

			CallJavaScriptCallbackEvent("mod_live_data_playback_finished_event", response);
		}

		/// <summary>
		/// Accepts only parameters already in activeParameterDict, and records them only when they
		/// differ from the stored value.
		/// </summary>
		public void VehicleConnection_OnSensorsUpdateReceived(object sender, List<JsonSensorUpdate> parameterList)
		{
			foreach (var parameter in parameterList)
			{
				try
				{
					//
					// Only post updated parameter values
					//
					if (!activeParameterDict[parameter.paramId].Equals(parameter))
					{
						lock (parameterUpdateLock)
						{
							// Overwrites any unposted value for the same id, so only the newest
							// reaches the next tick.
							updatedParametersDict.AddOrUpdate(parameter.paramId, parameter, (key, value) => parameter);
							activeParameterDict[parameter.paramId] = parameter;
						}
					}
				}
				catch(KeyNotFoundException)
				{
					_logger?.LogInformation($"Parameter {parameter.paramId} not found in active parameter list");
				}
			}
		}

		/// <summary>
		/// The error message is ignored; losing the connection stops recording and clears all
		/// parameters.
		/// </summary>
		public void VehicleConnection_OnConnectionLost(string errorMessage)
        {
			RemoveAllParametersFromActiveParameterList();
		}

		/// <summary>
		/// Call a JavaScript callback event with a Response
		/// </summary>
		/// <param name="eventName">Name of the event</param>
		/// <param name="response">Response with optional data</param>
		private void CallJavaScriptCallbackEvent(string eventName, Response response)
		{
			// The JSON form is built only for the log; the event receives the Response object
			// itself.
			string data = response.ToJson();
			_logger?.LogInformation(eventName + " " + data);

			OnPostJavaScriptEvent?.Invoke(eventName, response);
		}

		public async Task<JsonResponse> SetLiveDataRecordingViewStatusByUUID(LiveDataRecordingViewedStatus viewStatus)
		{
			return await SetLiveDataRecordingViewStatusByUUID(viewStatus.liveDataId, viewStatus.hasBeenViewed);
		}

		/// <summary>
		/// Updates the first header with this id and persists the whole list; an unknown id returns
		/// a failure whose message names the id.
		/// </summary>
		public async Task<JsonResponse> SetLiveDataRecordingViewStatusByUUID(string uuid, bool viewedStatus = true)
		{
			JsonResponse retVal = new JsonResponse(ReturnCodes.GENERIC_COMM_ERROR) {errorMessage = "Live Data Record with UUID " + uuid + " Not Found"};

			foreach (LiveDataRecordingHeader recordingInfo in LiveDataRecordingInfoList)
			{
				if (recordingInfo.LiveDataId == uuid)
				{
					recordingInfo.HasBeenViewed = viewedStatus;
					await UpdateLiveDataRecordingInfo();
                    retVal = new JsonResponse(ReturnCodes.RESULT_OK);
					break;
				}
			}

			return retVal;
		}

		/// <summary>
		/// While recording, this edits the recording's own definitions, so the saved header keeps
		/// the limits. Otherwise it edits the vehicle's sensor list. With neither available,
		/// nothing changes. Every definition with the matching id is updated.
		/// </summary>
		public void SetUserDefinedParameterValues(JsonUserDefinedParameterValues userDefinedValues)
		{
			List<JsonSensorDefinition> sensorDefinitions = null;

			if (IsRecording)
			{
				sensorDefinitions = _liveDataRecording.SensorDefinitions;
			}
			else if (VehicleInfo.SystemInformation != null)
			{
				sensorDefinitions = VehicleInfo.SystemInformation.sensors;
			}

			if (sensorDefinitions != null)
			{
				foreach (var sensorDef in sensorDefinitions)
				{
					if (sensorDef.paramId == userDefinedValues.paramId)
					{
						sensorDef.user_defined_max = userDefinedValues.user_defined_max;
						sensorDef.user_defined_min = userDefinedValues.user_defined_min;
					}
				}
			}
		}
    }
}
