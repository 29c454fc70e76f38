/*
 * Backs a log viewer screen. It copies LoggingService's stored messages into LogDataList, then
 * appends each new message that LoggingService raises while logging is not paused. Pause state is
 * not kept separately: it is read from IsPlayButtonVisible, which the pause command flips together
 * with IsPauseButtonVisible. A display-change handler recomputes the phone orientation flags, and
 * the orientation command swaps the lock and unlock button flags while calling
 * DeviceOrientationService. Saving joins the list into text, masks credential values and hands the
 * bytes to Resources.SaveFileAsync, whose text result decides which alert appears.
 */
using JalvoRix.Model;
using FileInfo = JalvoRix.Model.FileInfo;
using JalvoRix.Util;
using Newtonsoft.Json;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

namespace JalvoRix.Views
{
    public class DataLoggerPageViewModel : BaseViewModel
    {
        private bool _saveSessionLogsToLocalStorage;
        private bool _lockButtonVisible;
        private bool _unlockButtonVisible;
        private bool _isPauseButtonVisible;
        private bool _isPlayButtonVisible;
        private bool _phoneLandscapeOrientation;
        private bool _phonePortraitOrientation;
        private DeviceOrientationService _deviceOrientationService;
        private Resources _resources;

        public Command SaveLogDataCommand { get; protected set; }
        public Command PauseDataLoggingCommand { get; protected set; }
        public Command ClearLogDataCommand { get; protected set; }
        public Command LockOrientationButtonCmd { get; set; }
        public Command UnlockOrientationButtonCmd { get; set; }

        public bool Enabled { get; set; }

        public bool SaveSessionLogsToLocalStorage
        {
            get => _saveSessionLogsToLocalStorage;

            set
            {
                if (value != _saveSessionLogsToLocalStorage)
                {
                    _saveSessionLogsToLocalStorage = value;
                    OnPropertyChanged(nameof(SaveSessionLogsToLocalStorage));
                }
            }
        }

        public bool LockButtonVisible
        {
            get => _lockButtonVisible;
            set
            {
                if (value != _lockButtonVisible)
                {
                    _lockButtonVisible = value;
                    OnPropertyChanged(nameof(LockButtonVisible));
                }
            }
        }

        public bool UnlockButtonVisible
        {
            get => _unlockButtonVisible;
            set
            {
                if (value != _unlockButtonVisible)
                {
                    _unlockButtonVisible = value;
                    OnPropertyChanged(nameof(UnlockButtonVisible));
                }
            }
        }

        public bool IsPauseButtonVisible
        {
            get => _isPauseButtonVisible;
            set
            {
                if (value != _isPauseButtonVisible)
                {
                    _isPauseButtonVisible = value;
                    OnPropertyChanged(nameof(IsPauseButtonVisible));
                }
            }
        }

        public bool IsPlayButtonVisible
        {
            get => _isPlayButtonVisible;
            set
            {
                if (value != _isPlayButtonVisible)
                {
                    _isPlayButtonVisible = value;
                    OnPropertyChanged(nameof(IsPlayButtonVisible));
                }
            }
        }

        /// <summary>
        /// Paused means the play button is showing; messages that arrive while paused are dropped,
        /// not buffered, so resuming leaves a gap in the list.
        /// </summary>
        public bool IsLoggingPaused => IsPlayButtonVisible;

        /// <summary>
        /// These read the live display on each access and raise no change notification; the
        /// notifying copies are the two phone orientation flags below.
        /// </summary>
        public bool IsPortraitMode => DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait;
        public bool IsLandscapeMode => DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape;

        public bool PhoneLandscapeOrientation
        {
            get => _phoneLandscapeOrientation;
            set
            {
                if (value != _phoneLandscapeOrientation)
                {
                    _phoneLandscapeOrientation = value;
                    OnPropertyChanged(nameof(PhoneLandscapeOrientation));
                }
            }
        }

        public bool PhonePortraitOrientation
        {
            get => _phonePortraitOrientation;
            set
            {
                if (value != _phonePortraitOrientation)
                {
                    _phonePortraitOrientation = value;
                    OnPropertyChanged(nameof(PhonePortraitOrientation));
                }
            }
        }

        public ObservableCollection<LogEvent> LogDataList { get; set; }


        public DataLoggerPageViewModel(DeviceOrientationService deviceOrientationService, Resources resources)
        {
            // use dependency injection
            _deviceOrientationService = deviceOrientationService;
            _resources = resources;

            LogDataList = new ObservableCollection<LogEvent>();

            // load data log
            foreach (var log in LoggingService.LogMessages)
            {
                LogDataList.Add(log);
            }

            IsBusy = false;
            IsPlayButtonVisible = false;
            // These two start opposite and the pause command flips both, so exactly one is visible
            // and logging starts unpaused.
            IsPauseButtonVisible = true;

            // add screen orientation changed event handler
            DeviceDisplay.MainDisplayInfoChanged += DeviceDisplay_MainDisplayInfoChanged;
            PhoneLandscapeOrientation = false;
            // On a phone the view starts as portrait whatever the actual orientation is, until the
            // first MainDisplayInfoChanged event recomputes both flags.
            PhonePortraitOrientation = DeviceInfo.Idiom == DeviceIdiom.Phone ? true : false;

            LoggingService.LogMessageAddedEvent += LoggingService_LogMessageAdded;

            LockButtonVisible = true;
            // Starts with the lock button shown; ExecuteOrientationButtonCmd uses
            // UnlockButtonVisible to decide which way to switch.
            UnlockButtonVisible = false;

            SaveLogDataCommand = new Command(ExecuteSaveLogDataCmd);
            ClearLogDataCommand = new Command(ExecuteClearLogDataCmd);
            PauseDataLoggingCommand = new Command(ExecutePauseDataLoggingCmd);
            LockOrientationButtonCmd = new Command(ExecuteOrientationButtonCmd);
            UnlockOrientationButtonCmd = new Command(ExecuteOrientationButtonCmd);
        }

        private async void LoggingService_LogMessageAdded(LogEvent logEvent)
        {
            // ObservableCollection raises change notifications for whatever is bound to it, so the
            // add is marshalled to the main thread; the pause check also runs there, against the
            // state at the moment of adding.
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                if (!IsLoggingPaused)
                {
                    LogDataList.Add(logEvent);
                }
            });
        }

        private void DeviceDisplay_MainDisplayInfoChanged(object sender, DisplayInfoChangedEventArgs e)
        {
            // Recomputed from the idiom and the current display on every change; on a tablet or
            // desktop both flags become false, and an unknown orientation clears both as well.
            PhoneLandscapeOrientation = DeviceInfo.Idiom == DeviceIdiom.Phone && IsLandscapeMode;
            PhonePortraitOrientation = DeviceInfo.Idiom == DeviceIdiom.Phone && IsPortraitMode;
        }

        private async void ExecuteSaveLogDataCmd(object obj)
        {
            string logFilename = String.Empty;
            try
            {
                IsBusy = true;
                // This return still runs the finally block, so IsBusy is reset; an empty list
                // shows no alert and writes no file.
                if (LogDataList == null || LogDataList.Count == 0) return;

                // Joining calls LogEvent.ToString on each entry, one per line, and masking runs on
                // the whole text before anything is written.
                string logData = MaskUserCredentials(String.Join(Environment.NewLine, LogDataList));

                logFilename = await SaveDataLogAsync(logData);

                // The resources service reports its outcome as text, and a result starting with
                // "success" in any case counts as saved ("Unsuccessful: ..." does not).
                if (logFilename.ToLower().StartsWith("success"))
                    await Application.Current.Windows[0].Page.DisplayAlertAsync("Info", $"Log file saved successfully", "OK");
                else
                    await Application.Current.Windows[0].Page.DisplayAlertAsync("Info", $"File not saved: {logFilename}", "OK");
            }
            catch (Exception ex)
            {
                // Shows the exception text in an alert; IsBusy is still reset by the finally
                // block.
                await Application.Current.Windows[0].Page.DisplayAlertAsync("Error", $"Error saving log file {ex.Message}", "OK");
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async void ExecuteClearLogDataCmd(object obj)
        {
            IsBusy = true;

            if (LogDataList != null && LogDataList.Count > 0)
            {
                // Only this view model's copy is cleared; LoggingService.LogMessages is not
                // touched here, so a new instance of this view model starts with those messages
                // again.
                LogDataList?.Clear();
                // IsBusy stays true for 500 ms after the clear; the delay is skipped when the list
                // was already empty.
                await Task.Delay(500);
            }
            IsBusy = false;
        }

        private void ExecutePauseDataLoggingCmd(object obj)
        {
            // Flipping both keeps exactly one visible; IsLoggingPaused follows IsPlayButtonVisible
            // but raises no change notification of its own.
            IsPauseButtonVisible = !IsPauseButtonVisible;
            IsPlayButtonVisible = !IsPlayButtonVisible;
        }

        private void ExecuteOrientationButtonCmd(object obj)
        {
            // From the constructor's state, where lock is shown, the first press takes the else
            // branch: it shows the unlock button and calls UnlockDeviceOrientation. The next press
            // shows lock again and calls LockDeviceOrientation.
            if (UnlockButtonVisible)
            {
                LockButtonVisible = true;
                UnlockButtonVisible = false;
                _deviceOrientationService?.LockDeviceOrientation();
            }
            else
            {
                LockButtonVisible = false;
                UnlockButtonVisible = true;
                _deviceOrientationService?.UnlockDeviceOrientation();
            }
        }

        // save data
        public async Task<string> SaveDataLogAsync(string logDataText)
        {
            // DateTime.Now.ToString uses the current culture's format, and only '/', space and ':'
            // become underscores, so other separators such as '.' or '-' stay in the name.
            string filename = "app_log " + DateTime.Now.ToString().Replace('/', '_').Replace(' ', '_').Replace(':', '_') + ".txt";

            // ASCII encoding turns every non-ASCII character in the log into '?', so such text is
            // not kept as written.
            FileInfo fileInfo = new FileInfo
            {
                ContentType = "text/plain",
                ContentTypeTitle = "Logging",
                FileData = Encoding.ASCII.GetBytes(logDataText),
                FileName = filename
            };

            // When _resources is null, ?. yields a null task and the await throws
            // NullReferenceException, which reaches the caller's catch as an error alert.
            string result = await _resources?.SaveFileAsync(fileInfo);

            return result;
        }

        // sometimes user name and passwords are sent to the logging system
        // we need to be careful in not logging the usernames and passwords
        // we mask the ussernames and password
        // not a perfect solution because we use the string name, the values that are masked will also be masked in other post requests
        private string MaskUserCredentials(string msg)
        {
            // These checks only decide whether the replacements run. Matching is case-sensitive,
            // so issUsername does not trigger the first pass and needs regex1, and plain-text
            // words also pass the check even though only the exact quoted key followed directly by
            // a colon is changed.
            Regex regex = new Regex(@"\busername|\bpassword");
            Regex regex1 = new Regex(@"\bissUsername|\bissPassword");

            var maskedMsg = String.Empty;

            if (regex.IsMatch(msg))
            {
                // The pattern runs from the key up to the next comma or line end, so a value holding a comma
                // is only partly masked, and a key that is last in its object also swallows the
                // closing brace.
                Regex r = new Regex(@"""username"":[^,\r\n]*");
                // For example, {"username":"u1","password":"pw"} becomes
                // {"username":"XXXX","password":"XXXX" after both passes.
                maskedMsg = r.Replace(msg, @"""username"":""XXXX""");
                Regex r1 = new Regex(@"""password"":[^,\r\n]*");
                // The password pass runs on the username-masked text and msg takes the result, so
                // the iss pass below works on text that already carries both changes.
                msg = r1.Replace(maskedMsg, @"""password"":""XXXX""");
            }
            if (regex1.IsMatch(msg))
            {
                Regex r = new Regex(@"""issUsername"":[^,\r\n]*");
                maskedMsg = r.Replace(msg, @"""issUsername"":""XXXX""");
                Regex r1 = new Regex(@"""issPassword"":[^,\r\n]*");
                msg = r1.Replace(maskedMsg, @"""issPassword"":""XXXX""");
            }

            return msg;
        }
    }
}
