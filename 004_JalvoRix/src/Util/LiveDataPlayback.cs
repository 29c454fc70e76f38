/*
 * Plays back a saved live-data recording from the cache directory's LiveDataRecordings folder and
 * posts its frames to the UI in real time. Setting LiveDataHeaderInfo selects a recording; frames
 * and bookmark times are then read lazily from the matching JSON file and kept until a header with
 * another LiveDataId is set. StartPlaybackAsync resets the cursor to the first frame and starts a
 * one-shot System.Timers.Timer. Each tick posts the current frame, advances the cursor and re-arms
 * the timer with the recorded gap to the next frame divided by the rate multiplier. Pause, resume,
 * skip, single-step and the timer handler share the cursor state under playbackLock.
 */
using VehicleDiagnostics;
using Newtonsoft.Json;
using JalvoRix.JSCOM;
using System.Text;

namespace JalvoRix.Util
{
    //***************************************************************************
    //             LiveDataPlayback
    //***************************************************************************
    public class LiveDataPlayback
    {
        /// <summary>
        /// The rate multiplier doubles or halves between these bounds, giving the steps 1/8, 1/4,
        /// 1/2, 1, 2, 4 and 8.
        /// </summary>
        public const double MAX_PLAYBACK_RATE = 8.0;
        public const double MIN_PLAYBACK_RATE = 1.0 / 8.0;
        /// <summary>
        /// Selects which recording file is read; the frames and marks below are caches tied to its
        /// LiveDataId.
        /// </summary>
        private LiveDataRecordingHeader _liveDataRecordingHeader;
        private List<JsonLiveDataFrame> _liveDataFrames;
        /// <summary>
        /// Timestamps of bookmark frames, filled once by GetLiveDataRecordingMarksAsync and cleared
        /// when the header changes.
        /// </summary>
        private List<double> _liveDataMarks;

        /// <summary>
        /// Divides each recorded gap between frames, so 2.0 halves the wait and 0.5 doubles it.
        /// </summary>
        private double _playbackRateMultplier = 1.0;
        private int _uiUpdateTimeMs = 100; //  interval in ms with which frame updates are posted to UI. Frames may still be recorded at a shorter interval
        private string _directoryPath = string.Empty;
        private string _cacheDataDir = string.Empty;

        /// <summary>
        /// One-shot timer (AutoReset is false); each Elapsed handler run re-arms it for the next
        /// frame, and null means no playback timer exists.
        /// </summary>
        System.Timers.Timer? onPostPlaybackFrameTimer;
        /// <summary>
        /// Cursor into _liveDataFrames; it may step past either end, at which point
        /// _nextFrameToPost becomes null.
        /// </summary>
        int _playbackFrameListIndex;
        DateTime _playbackStartTime;
        LiveDataRecordingPlaybackDirection _playbackDirection;
        /// <summary>
        /// Frame that the next post will send; null once playback has run off the start or end of
        /// the recording.
        /// </summary>
        JsonLiveDataFrame? _nextFrameToPost;
        /// <summary>
        /// Time of the last UI post, used by PostCurrentFrame to post at most once per
        /// _uiUpdateTimeMs.
        /// </summary>
        DateTime _timeSinceUIUpdated;
        /// <summary>
        /// Guards the cursor, next frame and status changes shared by the timer thread and the
        /// public controls; C# locks are re-entrant, so nested calls on one thread don't block.
        /// </summary>
        private object playbackLock = new object();

        public event EventHandler<JsonLiveDataFrame> OnFramePostEvent;
        public event EventHandler OnLiveDataPlaybackFinishedEvent;

        public LiveDataRecordingPlaybackStatus PlaybackStatus { get; set; }

        public LiveDataRecordingHeader LiveDataHeaderInfo
        {
            get
            {
                return _liveDataRecordingHeader;
            }
            set
            {
                // Assigning a header with the same LiveDataId keeps both the current header object
                // and the loaded frames; a different id drops the caches so the next read reloads
                // from disk.
                if (_liveDataRecordingHeader == null || _liveDataRecordingHeader.LiveDataId != value.LiveDataId)
                {
                    _liveDataRecordingHeader = value;
                    _liveDataFrames = null;
                    _liveDataMarks = null;
                }
            }
        }

        public LiveDataPlayback()
        {
            onPostPlaybackFrameTimer = null;
            PlaybackStatus = LiveDataRecordingPlaybackStatus.Stopped;
            _cacheDataDir = Microsoft.Maui.Storage.FileSystem.Current.CacheDirectory;
            _directoryPath = Path.Combine(_cacheDataDir, "LiveDataRecordings");
        }


        //***************************************************************************
        //             Live Data Recording Local Storage Methods
        //***************************************************************************
        public List<string> GetLiveDataRecordingFileNames()
        {
            List<string> filePaths = new List<string>();

            // A missing folder yields an empty list rather than an exception.
            if (Directory.Exists(_directoryPath))
            {
                string[] files = Directory.GetFiles(_directoryPath, "*.json");

                foreach (string file in files)
                {
                    filePaths.Add(file);
                }
            }

            return filePaths;
        }

        /// <summary>
        /// Picks the first recording file whose full path contains uuid as a substring; returns an
        /// empty string when none matches.
        /// </summary>
        public string GetLiveDataRecordingFileName(string uuid)
        {
            string fileName=string.Empty;

            List<string> fileNames = GetLiveDataRecordingFileNames();
            foreach(string name in fileNames)
            {
                if(name.Contains(uuid))
                {
                    fileName = name;
                    break;
                }
            }

            return fileName;
        }

        //***************************************************************************
        //             Live Data PlayBack Methods
        //***************************************************************************
        public async Task<Dictionary<ushort, List<JsonLiveDataSample>>> GetLiveDataRecordingSamplesAsync()
        {
            // Pivots frames into one time series per parameter id, each sample stamped with its
            // frame's timestamp and bookmark flag, in frame order.
            Dictionary<ushort, List<JsonLiveDataSample>> liveDataSamples = new Dictionary<ushort, List<JsonLiveDataSample>>();

            await GetLiveDataRecordingFramesAsync();

            if (_liveDataFrames != null)
            {
                foreach (JsonLiveDataFrame frame in _liveDataFrames)
                {
                    foreach (JsonSensorUpdate param in frame.parameters)
                    {
                        JsonLiveDataSample sample = new JsonLiveDataSample(param) { timestamp = frame.timestamp, isBookmark = frame.isBookmarkFrame };
                        if (liveDataSamples.ContainsKey(param.paramId))
                        {
                            liveDataSamples[param.paramId].Add(sample);
                        }
                        else
                        {
                            liveDataSamples.Add(param.paramId, new List<JsonLiveDataSample>() { sample });
                        }
                    }
                }
            }

            return liveDataSamples;
        }

        //***************************************************************************
        public static string SerializeLiveDataSamples(Dictionary<ushort, List<JsonLiveDataSample>> liveDataSamples)
        {
            // Emits object members without enclosing braces, for example ids 5 and 7 give
            // "5":[...],"7":[...]; the comma is skipped after the last pair by comparing the
            // running count with the dictionary size.
            StringBuilder builder = new StringBuilder();
            int count = 0;
            foreach (KeyValuePair<ushort, List<JsonLiveDataSample>> kvp in liveDataSamples)
            {
                builder.Append($"\"{kvp.Key}\":");
                        
                string JSon = JsonConvert.SerializeObject(kvp.Value);

                builder.Append(JSon);
                count++;
                if (count < liveDataSamples.Count)
                {
                    builder.Append(",");
                }
            }

            return builder.ToString();
        }

        //***************************************************************************
        public async Task<List<double>> GetLiveDataRecordingMarksAsync()
        {
            // The list is created before the frames are loaded, so later calls return the cached
            // result even when there are no frames.
            if (_liveDataMarks == null)
            {
                _liveDataMarks = new List<double>();

                await GetLiveDataRecordingFramesAsync();

                if (_liveDataFrames != null)
                {
                    foreach (JsonLiveDataFrame frame in _liveDataFrames)
                    {
                        if (frame.isBookmarkFrame)
                        {
                            _liveDataMarks.Add(frame.timestamp);
                        }
                    }
                }
            }
            return _liveDataMarks;
        }

        //***************************************************************************
        private async Task GetLiveDataRecordingFramesAsync()
        {
            // Loads only when nothing is cached and a header is set; otherwise the current frames,
            // possibly null, stay as they are.
            if (_liveDataFrames == null && LiveDataHeaderInfo != null)
            {
                await ReadLiveDataRecordingFramesFromLocalStorage();
            }
        }

        //***************************************************************************
        private async Task<JsonResponse> ReadLiveDataRecordingFramesFromLocalStorage()
        {
            JsonResponse jsonResponse = new JsonResponse(-1);
            string liveDataInfoString = string.Empty;

            // File reading and JSON parsing run on a thread-pool thread so the caller's thread is
            // not blocked.
            await Task.Run(() =>
            {
                try
                {
                    string fileName = GetLiveDataRecordingFileName(LiveDataHeaderInfo.LiveDataId);
                    if (fileName != string.Empty)
                    {
                        liveDataInfoString = File.ReadAllText(fileName);
                    }
                    _liveDataFrames = JsonConvert.DeserializeObject<List<JsonLiveDataFrame>>(liveDataInfoString);
                    jsonResponse = new JsonResponse(0);
                }
                catch (Exception ex)
                {
                    jsonResponse.errorMessage = "Error reading frames from local storage: " + ex.Message;
                    // An empty list, not null, marks the recording as loaded, so a failed read is
                    // not retried until the header changes.
                    _liveDataFrames = new List<JsonLiveDataFrame>();
                }
            });

            return jsonResponse;
        }

        //***************************************************************************
        public async Task<JsonResponse> StartPlaybackAsync()
        {
            // Only a Stopped player can start; any exception while loading or starting returns
            // this error response.
            JsonResponse jsonResponse = new JsonResponse(-1) { errorMessage = "Error starting Live Data Recording Playback" };

            if (this.PlaybackStatus != LiveDataRecordingPlaybackStatus.Stopped)
            {
                jsonResponse.errorMessage = "Live Data Recording Playback already started";
                return jsonResponse;
            }

            try
            {
                await GetLiveDataRecordingFramesAsync();

                if (_liveDataFrames.Count > 0)
                {
                    jsonResponse = new JsonResponse(0);
                    // Resets the rate to 1, the direction to forward and the cursor to frame 0
                    // before the status turns Active.
                    ResetLiveDataPlaybackSettings();
                    _playbackStartTime = DateTime.UtcNow;
                    this.PlaybackStatus = LiveDataRecordingPlaybackStatus.Active;
                    // Makes sure first frame is posted
                    _timeSinceUIUpdated = DateTime.Now.Subtract(TimeSpan.FromMilliseconds(_uiUpdateTimeMs));
                    // StartPlaybackFrameUpdateTimer does nothing while a timer exists, so the old
                    // one is dropped first.
                    StopPlaybackFrameUpdateTimer();
                    // The first wait equals the first frame's timestamp, the milliseconds since
                    // recording start; for example a first frame at 40 ms posts after 40 ms, and a
                    // 0 timestamp uses 1 ms because the timer needs a positive interval.
                    StartPlaybackFrameUpdateTimer((_nextFrameToPost.timestamp > 0) ? _nextFrameToPost.timestamp : 1.0);
                }
                else
                {
                    jsonResponse.errorMessage = "Live Data Recording contains no data";
                    // An empty recording still raises the finished event so listeners can leave
                    // playback mode.
                    OnLiveDataPlaybackFinishedEvent?.Invoke(this, null);
                }
            }
            catch
            {
                jsonResponse.errorMessage = "Error starting Live Data Recording Playback";
            }

            return jsonResponse;
        }

        //***************************************************************************
        public JsonResponse StopPlayback()
        {
            JsonResponse jsonResponse = new JsonResponse(-1);

            // Resetting sets the status to Stopped, so a pending timer tick will not re-arm the
            // timer.
            ResetLiveDataPlaybackSettings();
            StopPlaybackFrameUpdateTimer();
            jsonResponse = new JsonResponse(0);

            return jsonResponse;
        }
        //***************************************************************************
        public void IncreasePlaybackRate()
        {
            if (this.PlaybackStatus != LiveDataRecordingPlaybackStatus.Stopped)
            {
                // Doubling past the maximum wraps to normal speed: 1, 2, 4, 8, then 16 exceeds 8
                // and the rate becomes 1.
                double newPlaybackRate = _playbackRateMultplier * 2.0;
                _playbackRateMultplier = (newPlaybackRate <= LiveDataPlayback.MAX_PLAYBACK_RATE) ? newPlaybackRate : 1.0;
            }
        }

        //***************************************************************************
        public void DecreasePlaybackRate()
        {
            if (this.PlaybackStatus != LiveDataRecordingPlaybackStatus.Stopped)
            {
                // Halving below the minimum wraps to normal speed: 1, 0.5, 0.25, 0.125, then
                // 0.0625 is too small and the rate becomes 1.
                double newPlaybackRate = _playbackRateMultplier / 2.0;
                _playbackRateMultplier = (newPlaybackRate >= LiveDataPlayback.MIN_PLAYBACK_RATE) ? newPlaybackRate : 1.0;
            }
        }
        
        //***************************************************************************
        public void SetPlaybackDirection(string direction)
        {
            // Any string other than "forward" selects reverse, and every direction change resets
            // the rate to 1.
            _playbackDirection = (direction == "forward") ? LiveDataRecordingPlaybackDirection.Forward : LiveDataRecordingPlaybackDirection.Reverse;
            _playbackRateMultplier = 1.0;
        }

        //***************************************************************************
        public void PauseLiveDataRecordingPlayback()
        {
            if (this.PlaybackStatus == LiveDataRecordingPlaybackStatus.Active)
            {
                lock (playbackLock)
                {
                    // The timer is not stopped here; a pending tick still runs once but does not
                    // re-arm itself because the status is no longer Active.
                    this.PlaybackStatus = LiveDataRecordingPlaybackStatus.Paused;
                }
            }
        }

        //***************************************************************************
        public void ResumeLiveDataRecordingPlayback()
        {
            if (this.PlaybackStatus == LiveDataRecordingPlaybackStatus.Paused)
            {
                lock (playbackLock)
                {
                    this.PlaybackStatus = LiveDataRecordingPlaybackStatus.Active;
                    // Calls the timer handler directly to post the current frame at once; the
                    // handler then re-arms the existing timer because the status is Active again.
                    OnPostNextFrameTimerHandler(this, null);
                }
            }
        }
        //***************************************************************************
        public void SkipToNextLiveDataRecordingMark()
        {
            // Steps in the current direction until a bookmark frame or the end of the recording,
            // where _nextFrameToPost is null.
            bool doneSkipping = false;
            // Find next bookmarked frame unless we hit the end or start (depending on playback direction)
            lock (playbackLock)
            {
                while (!doneSkipping)
                {
                    GetNextFrameToPost();
                    doneSkipping = ((_nextFrameToPost == null) || (_nextFrameToPost.isBookmarkFrame == true)) ? true : false;
                }
            }

            // When no timer is driving playback, the found frame is posted here; PostSingleFrame
            // acts only while Paused.
            if ((this.PlaybackStatus == LiveDataRecordingPlaybackStatus.Paused) || (this.PlaybackStatus == LiveDataRecordingPlaybackStatus.Stopped))
            {
                PostSingleFrame();
            }
        }

        //***************************************************************************
        public void PostSingleFrame()
        {
            lock (playbackLock)
            {
                // The post still obeys the UI throttle, so steps less than _uiUpdateTimeMs apart
                // may advance without a UI update.
                if (this.PlaybackStatus == LiveDataRecordingPlaybackStatus.Paused)  // Only move forward one frame and update UI to new frame if paused
                {
                    PostCurrentFrame();

                    GetNextFrameToPost();   // Advanced frame list counter to next frame or null if end/start of recording
                    if (_nextFrameToPost == null)
                    {
                        // Stepping off the end stops playback and notifies listeners as the timer
                        // path does.
                        OnLiveDataPlaybackFinishedEvent?.Invoke(this, null);
                        this.PlaybackStatus = LiveDataRecordingPlaybackStatus.Stopped;
                    }
                }
            }
        }

        //***************************************************************************
        public void ResetLiveDataPlaybackSettings()
        {
            lock (playbackLock)
            {
                PlaybackStatus = LiveDataRecordingPlaybackStatus.Stopped;
                _playbackFrameListIndex = 0;
                _playbackRateMultplier = 1.0;
                _playbackDirection = LiveDataRecordingPlaybackDirection.Forward;
                _playbackStartTime = DateTime.UtcNow;

                // Setup the first frame to be posted
                _nextFrameToPost = (_liveDataFrames != null && _liveDataFrames.Count>0) ? _liveDataFrames[0] : null;
            }
        }

        //***************************************************************************
        public void StartPlaybackFrameUpdateTimer(double interval)
        {
            // A running timer is left untouched, so callers stop it first to use a new interval.
            if (onPostPlaybackFrameTimer == null)
            {
                //  Create a timer with the given interval.
                onPostPlaybackFrameTimer = new System.Timers.Timer(interval);
                // Hook up the Elapsed event for the timer.
                onPostPlaybackFrameTimer.Elapsed += OnPostNextFrameTimerHandler;

                onPostPlaybackFrameTimer.AutoReset = false;
                onPostPlaybackFrameTimer.Enabled = true;
            }
        }

        //***************************************************************************
        public void StopPlaybackFrameUpdateTimer()
        {
            if (onPostPlaybackFrameTimer != null)
            {
                onPostPlaybackFrameTimer?.Stop();
                onPostPlaybackFrameTimer = null;
            }
        }

        //***************************************************************************
        //***************************************************************************
        //             Supporting Internal Methods
        //***************************************************************************

        //***************************************************************************
        private void OnPostNextFrameTimerHandler(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stays 0 when the recording has ended; it is then unused because the status is no
            // longer Active.
            double nextInterval = 0;

            lock (playbackLock)
            {
                // The frame is posted before the cursor moves, so each tick shows the frame armed
                // by the previous step.
                PostCurrentFrame();

                JsonLiveDataFrame previousFrame = _nextFrameToPost;
                GetNextFrameToPost();

                if (_nextFrameToPost != null)
                {
                    // The wait is the recorded gap scaled by the rate, for example frames at 1000
                    // ms and 1250 ms at rate 2 wait 125 ms; Math.Abs keeps reverse gaps positive.
                    nextInterval = Math.Abs(_nextFrameToPost.timestamp - previousFrame.timestamp) / _playbackRateMultplier;
                    // Frames with equal timestamps would give 0, which the timer rejects, so 1 ms
                    // is used instead.
                    nextInterval = (nextInterval > 0) ? nextInterval : 1.0;
                }
                else
                {
                    OnLiveDataPlaybackFinishedEvent?.Invoke(this, e);
                    this.PlaybackStatus = LiveDataRecordingPlaybackStatus.Stopped;
                }
            }

            // Re-arming only while Active lets pause, stop or the end of the recording halt the
            // chain of one-shot ticks.
            if (this.PlaybackStatus == LiveDataRecordingPlaybackStatus.Active)
            {
                if (onPostPlaybackFrameTimer != null)
                {
                    onPostPlaybackFrameTimer?.Stop();
                    onPostPlaybackFrameTimer.Interval = nextInterval;
                    onPostPlaybackFrameTimer?.Start();
                }
            }
        }

        //***************************************************************************
        private void PostCurrentFrame()
        {
            if (_nextFrameToPost != null)
            {
                DateTime now = DateTime.Now;
                // Update the UI with new frame while controlling how often the UI is updated
                if ((now - _timeSinceUIUpdated).TotalMilliseconds >= _uiUpdateTimeMs)
                {
                    OnFramePostEvent?.Invoke(this, _nextFrameToPost);
                    _timeSinceUIUpdated = now;
                }
            }
        }
        //***************************************************************************
        private void GetNextFrameToPost()
        {
            // Moves the cursor one place in the current direction; for example, with 3 frames,
            // going forward from index 2 gives 3, which is out of range and yields null.
            _playbackFrameListIndex = (_playbackDirection == LiveDataRecordingPlaybackDirection.Forward) ? ++_playbackFrameListIndex : --_playbackFrameListIndex;

            if ((_playbackFrameListIndex >= 0) && (_playbackFrameListIndex < _liveDataFrames.Count))
            {
                _nextFrameToPost = _liveDataFrames[_playbackFrameListIndex];
            }
            else
            {
                _nextFrameToPost = null;
            }
        }
    }
}
