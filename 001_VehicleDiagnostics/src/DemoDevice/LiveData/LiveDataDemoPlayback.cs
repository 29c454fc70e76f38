/*
 * Replays recorded live sensor data for the demo device. LoadLiveDataDemoData reads a
 * gzip-compressed JSON array of frames from an embedded resource. StartPlaybackAsync posts the
 * current frame and starts a one-shot 25 ms timer, whose handler picks the frame that matches the
 * stopwatch's elapsed time, raises OnFramePostEvent and re-arms itself. Playback loops back to the
 * first frame once the last timestamp has passed. Stop, pause and resume work by discarding or
 * recreating the timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using Newtonsoft.Json;
using System.Diagnostics;
using JalvoRix.Shared;
using System.Timers;
using VehicleDiagnostics.Defines;

namespace VehicleDiagnostics.DemoDevice.LiveData
{
    [JsonObject]
    public class JsonLiveDataDemoFrame
    {
        /// <summary>
        /// Compared with the stopwatch's elapsed milliseconds to decide which frame to post.
        /// </summary>
        public double timestamp { get; set; }

        public List<JsonSensorUpdate> parameters { get; set; }

        public bool isBookmarkFrame { get; set; }

        public JsonLiveDataDemoFrame()
        {
            this.isBookmarkFrame = false;
        }

        public JsonLiveDataDemoFrame(long _timestamp)
        {
            this.timestamp = _timestamp;
        }
    }

    public class LiveDataDemoPlayback
    {

        public event EventHandler<JsonLiveDataDemoFrame> OnFramePostEvent;

        private List<JsonLiveDataDemoFrame> _liveDataFrames;

        public bool PlaybackActive { get; protected set; }

        /// <summary>
        /// One-shot timer that is null whenever playback is stopped or paused; being null is also
        /// what keeps the tick handler from re-arming it.
        /// </summary>
        private Timer onPostPlaybackFrameTimer;

        /// <summary>
        /// Index of the frame last posted; it is reset to 0 by StopPlayback and when playback
        /// wraps.
        /// </summary>
        private int _currentSampleIndex;

        private const int _uiUpdateTimeMs = 25;

        private DateTime _playbackStartTime;
        private Stopwatch _playbackElapsedTimeStopWatch;

        private ILogger _logger;

        public LiveDataDemoPlayback()
        {
            _liveDataFrames = new List<JsonLiveDataDemoFrame>();
            onPostPlaybackFrameTimer = null;
            PlaybackActive = false;
            _currentSampleIndex = 0;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so the other fields keep their default
        /// values. The load status is discarded, so a failed load shows up only as an empty frame
        /// list, on which StartPlaybackAsync does nothing.
        /// </summary>
        public LiveDataDemoPlayback(string filename) 
        {
            LoadLiveDataDemoData(filename);
        }

        public ResponseStatus LoadLiveDataDemoData(string filename)
        {
            ResponseStatus status = new ResponseStatus(ResponseCodes.ERR_FAILED);

            // Resources are found by their full manifest name; for example, a filename of
            // sample.gz is looked up as VehicleDiagnostics.DemoDevice.LiveData.sample.gz.
            string resourceName = $"VehicleDiagnostics.DemoDevice.LiveData.{filename}";
            Assembly thisAssembly = typeof(LiveDataDemoPlayback).Assembly;

            try
            {
                string[] names = thisAssembly.GetManifestResourceNames();

                // A missing resource gives a null stream, which makes the GZipStream constructor
                // throw; the catch below then returns a failure status.
                using (Stream stream = thisAssembly.GetManifestResourceStream(resourceName))
                {
                    using (var uncompressedStream = new System.IO.Compression.GZipStream(stream, CompressionMode.Decompress))
                    {
                        using (StreamReader reader = new StreamReader(uncompressedStream))
                        {
                            string jsonString = reader.ReadToEnd();
                            // Line breaks are removed before deserializing, and the frame list is
                            // replaced only if reading got this far.
                            jsonString = jsonString.Replace("\r", "").Replace("\n", "");
                            _liveDataFrames = null;
                            _liveDataFrames = JsonConvert.DeserializeObject<List<JsonLiveDataDemoFrame>>(jsonString);
                        }
                    }
                }

                status = new ResponseStatus(ResponseCodes.SUCCESS);
            }
            catch (Exception ex)
            {
                // On any failure the frames become an empty list, not null, and the status carries
                // the exception message instead of the table text.
                _liveDataFrames = new List<JsonLiveDataDemoFrame>();
                status = new ResponseStatus(ResponseCodes.ERR_FAILED)
                {
                    Message = ex.Message
                };
            }

            return status;
        }

        /// <summary>
        /// Returns at once, and frames arrive later on timer threads through OnFramePostEvent. It
        /// is ignored while already playing or when no frames are loaded. The current frame (index
        /// 0 after a stop) is posted before the stopwatch starts, so it appears immediately.
        /// </summary>
        public void StartPlaybackAsync()
        {
            if (!PlaybackActive && _liveDataFrames.Count > 0)
            {
                PlaybackActive = true;
                _playbackElapsedTimeStopWatch = new Stopwatch();
                OnFramePostEvent?.Invoke(this, _liveDataFrames[_currentSampleIndex]);
                StartLiveDataStatusUpdateTimer();
                _playbackElapsedTimeStopWatch.Start();
                _playbackStartTime = DateTime.Now;
            }
        }
        public void StopPlayback()
        {
            if (PlaybackActive)
            {
                // The timer is cleared first so that a pending tick finds it null and does not
                // re-arm. The index reset makes the next start begin from the first frame.
                StopLiveDataRecordingUpdateTimer();
                _currentSampleIndex = 0;
                PlaybackActive = false;
                _playbackElapsedTimeStopWatch.Stop();
                _playbackElapsedTimeStopWatch = null;
            }
        }

        /// <summary>
        /// Only the timer stops and the stopwatch keeps running. On resume, SetNextFrameIndex
        /// therefore jumps ahead to the frame matching the total elapsed time instead of continuing
        /// where playback paused.
        /// </summary>
        public void PauseLiveDataRecordingPlayback()
        {
            if (PlaybackActive)
            {
                StopLiveDataRecordingUpdateTimer();
            }
        }

        public void ResumeLiveDataRecordingPlayback()
        {
            if (PlaybackActive)
            {
                StartLiveDataStatusUpdateTimer();
            }
        }

        protected void StartLiveDataStatusUpdateTimer()
        {
            if (onPostPlaybackFrameTimer == null)
            {
                onPostPlaybackFrameTimer = new Timer(_uiUpdateTimeMs);
                onPostPlaybackFrameTimer.Elapsed += OnLiveDataPlaybackTimer;
                // AutoReset false makes each tick one-shot, and the handler restarts the timer
                // after posting, so the next tick is scheduled only once the frame has been
                // posted.
                onPostPlaybackFrameTimer.AutoReset = false;
                onPostPlaybackFrameTimer.Enabled = true;
            }
        }

        protected void StopLiveDataRecordingUpdateTimer()
        {
            onPostPlaybackFrameTimer?.Stop();
            onPostPlaybackFrameTimer = null;
        }

        /// <summary>
        /// Stop followed by Start begins a fresh 25 ms interval. The null-conditional calls mean
        /// that a timer cleared by StopPlayback or a pause during the tick is not restarted.
        /// </summary>
        protected void OnLiveDataPlaybackTimer(System.Object sender, ElapsedEventArgs e)
        {
            SetNextFrameIndex();
            OnFramePostEvent?.Invoke(this, _liveDataFrames[_currentSampleIndex]);
            onPostPlaybackFrameTimer?.Stop();
            onPostPlaybackFrameTimer?.Start();
        }

        /// <summary>
        /// Advances to the first frame whose timestamp is not below the elapsed time. Example: with
        /// timestamps 0, 40, 80 and 50 ms elapsed, the index moves from 0 to 2 and the 80 ms frame
        /// is posted. At 90 ms the index runs past the end, wraps to 0 and restarts the stopwatch,
        /// so the recording loops.
        /// </summary>
        protected void SetNextFrameIndex()
        {
            double playbackMsElapsed = _playbackElapsedTimeStopWatch.Elapsed.TotalMilliseconds;

            while (playbackMsElapsed > _liveDataFrames[_currentSampleIndex].timestamp)
            {
                _currentSampleIndex++;
                if ( _currentSampleIndex >= _liveDataFrames.Count )
                {
                    _currentSampleIndex = 0;
                    _playbackElapsedTimeStopWatch.Restart();
                    break;
                }
            }
        }
    }
}
