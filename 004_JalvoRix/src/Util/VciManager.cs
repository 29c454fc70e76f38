/*
 * Runs the software update of a VCI unit from start to finish. It gets the target version from
 * cloud storage and caches the package as a local file. It then connects to the unit over Wi-Fi,
 * or uses a USB link when one is found, and may first push a firmware package bundled with the
 * app. After that it uploads the software package and polls the unit's status page until the
 * status mentions a reboot. StartVciUpdateProcess runs these steps in a fixed order; each returns
 * a (success, message) pair, and a failure ends the run. Steps share _currentVciUpdateStep,
 * Connected_SSID and _isUsbConnected, and report to subscribers only through the three events.
 */
using Microsoft.Extensions.Logging;
using System.IO;
using JalvoRix.Model;
using JalvoRix.Util.CloudStorage;
using Microsoft.Extensions.Logging.Abstractions;
using System.Diagnostics;

namespace JalvoRix.Util
{
    public class VciManager
    {

        /// <summary>
        /// The SSID the last connect attempt was aimed at. It is set before the attempt, so it
        /// stays non-empty even if that attempt fails. It is cleared after all Wi-Fi retries fail
        /// and on disconnect. An empty value makes StartVciUpdateProcess run its connect step.
        /// </summary>
        public string Connected_SSID { get; protected set; } = string.Empty;

        /// <summary>
        /// Raised with an error type and text each time a step reports failure through
        /// SendUpdateErrorEvent.
        /// </summary>
        public System.EventHandler<VciUpdateErrorInfo>? OnVciUpdateErrorEvent;

        /// <summary>
        /// Raised only when reconnecting after a firmware update fails, to tell the user the
        /// firmware part itself finished.
        /// </summary>
        public System.EventHandler<VciUpdateInfoEvent>? OnVciUpdateInfoEvent;

        /// <summary>
        /// Receives the shared current-step object. It is raised directly from the update's worker
        /// context, every 2 s by the status timer, and through _progress, which hops to the main
        /// thread first.
        /// </summary>
        public System.EventHandler<VciUpdateStepInfo>? OnVciUpdateStepInfoEvent;

        private Resources _resources;

        private ILogger<VciManager> _logger;

        private IWiFiService _wiFiService;

        private VciWebService _vciWebService;

        private DataMngr _dataMngr;

        /// <summary>
        /// Built after a fully successful run and filled with the unit's serial number and the
        /// software versions.
        /// </summary>
        private CloudEventLogInfo _vciUpdateEvent;

        private ICloudStorage _cloudStorage;


        /// <summary>
        /// Cache subfolder, mapped through Resources.MapToCacheDirectory, that holds downloaded
        /// packages. The download, delete and lookup methods all depend on this one folder.
        /// </summary>
        private string _vciSoftwareFolder = "VciSoftware";

        /// <summary>
        /// Copied from the last StartVciUpdateProcess call so that error events can tag their cloud
        /// log with the unit's serial number.
        /// </summary>
        private string _serialNumber = string.Empty;

        /// <summary>
        /// Copied from the last StartVciUpdateProcess call. It is used in error logs, and
        /// StartWifiPollingAsync reuses it when it restarts the update.
        /// </summary>
        private string _softwareVersion = string.Empty;

        /// <summary>
        /// Points at an entry of _activeSteps, not a copy, so changing its text or number also
        /// changes that list entry. It becomes null when InitializeCurrentStep is given a name that
        /// is not in the list.
        /// </summary>
        private VciUpdateStepInfo _currentVciUpdateStep;

        /// <summary>
        /// A new timer is created for each run. It re-sends the current step every 2 s so the
        /// display keeps refreshing during long awaits.
        /// </summary>
        private VciUpdateTimerService _vciStatusMonitorTimer;

        /// <summary>
        /// Set after a firmware update succeeds and not cleared in this class. So the
        /// sandbox-triggered firmware pass happens at most once per VciManager instance.
        /// </summary>
        private bool _vciFirmwareUpdatedCompleted;

        /// <summary>
        /// Created once in the constructor. Progress&lt;T&gt; posts to the synchronization context
        /// captured at that moment, and the callback also moves to the main thread before raising
        /// the step event.
        /// </summary>
        private IProgress<VciUpdateStepInfo> _progress;


        /// <summary>
        /// Stores the injected services and prepares step reporting. Nothing here reaches the
        /// network or the file system.
        /// </summary>
        public VciManager(ILogger<VciManager> logger, Resources resources, IWiFiService wiFiService, DataMngr dataMngr, ICloudStorage cloudStorage, VciWebService vciWebService)
        {
            _vciWebService = vciWebService;
            _wiFiService = wiFiService;
            _dataMngr = dataMngr;
            _cloudStorage = cloudStorage;
            _logger = logger;
            _resources = resources;

            // The step list must exist before any step runs. With an empty list
            // InitializeCurrentStep finds no match and leaves the current step null.
            InitializeStepSequence();

            // Lets code that runs off the UI thread, such as the status monitor after
            // ConfigureAwait(false), report a step safely. Subscribers always get the event on the
            // main thread.
            _progress = new Progress<VciUpdateStepInfo>(stepInfo =>
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    OnVciUpdateStepInfoEvent?.Invoke(this, stepInfo);
                });
            });

        }

        /// <summary>
        /// Returns the version the cloud names as current, raised to at least the built-in minimum,
        /// and stores it in preferences. If the cloud call throws, the stored value is returned
        /// instead (empty on a first run). A null VCIUpdate also lands in the catch, because
        /// awaiting the resulting null task throws.
        /// </summary>
        public async Task<string> GetActiveVciSoftwareVersionAsync()
        {
            // Reading the stored value first means any failure below still returns the last known
            // version.
            string version = Preferences.Get("production_vci_version", string.Empty);

            try
            { 
                string cloudVersion = await _cloudStorage.VCIUpdate?.GetVersionAsync();
                cloudVersion = EnsureMinimumVersion(cloudVersion);
                // Preferences are written only when the effective version actually changed.
                if (cloudVersion != version)
                {
                    Preferences.Set("production_vci_version", cloudVersion);
                    version = cloudVersion;
                }
            }
            catch(Exception ex) {
                _logger.LogInformation("Exception reading active vci version from cloud. " + ex.Message);
                return version;
            }

            return version;
        }

        private string EnsureMinimumVersion(string serverVersionString)
        {
            string minimumVersionString = "23.2.2521.1";

            if (string.IsNullOrEmpty(serverVersionString))
            {
                return minimumVersionString;
            }

            Version minimumVersion = Version.Parse(minimumVersionString);
            Version serverVersion = Version.Parse(serverVersionString);
            if (minimumVersion.CompareTo(serverVersion) > 0)
            {
                return minimumVersionString;
            }

            return serverVersionString;
        }

        /// <summary>
        /// Lists every version the cloud offers. A null VCIUpdate or a null result makes this
        /// throw; it does not return an empty list.
        /// </summary>
        public async Task<List<string>> GetAvailableVciSoftwareVersionsAsync()
        {
            return(await _cloudStorage.VCIUpdate?.GetVersionsAsync()).ToList();
        }

        /// <summary>
        /// Gets a signed URL for the version, makes sure the cache folder exists, then streams the
        /// package into '&lt;version&gt;.pkg'. On success it returns (true, full file path);
        /// otherwise (false, message). File.Create replaces any existing file of the same name, so
        /// a second download overwrites the first.
        /// </summary>
        public async Task<(bool, string)> DownloadVciSoftwarePackageAsync(string version)
        {
            bool resultSuccess = false;
            string resultString = string.Empty;
            string destination = string.Empty;
            string signedURL = await _cloudStorage.VCIUpdate.GetVciFileURLAsync(version);
            // An empty URL from cloud storage is how an unknown version is reported, and the
            // method stops before touching the cache.
            if (signedURL.Equals(string.Empty))
            {
                resultSuccess = false;
                resultString = "VCI software version " + version + " does not exist on remote server";
                return(resultSuccess, resultString);
            }

            string cacheDataDirectory = _resources.MapToCacheDirectory(_vciSoftwareFolder);
            // If the folder cannot be created, the data manager's own message is returned
            // unchanged.
            if (!Directory.Exists(cacheDataDirectory))
            {
                (resultSuccess, resultString) = await _dataMngr.CreateDirectory(cacheDataDirectory);
                if (!resultSuccess)
                {
                    return(resultSuccess, resultString);
                }
            }

            // The package is stored as "<version>.pkg" in the cache folder. This naming is what
            // the lookups elsewhere rely on.
            destination = Path.Combine(cacheDataDirectory, version + ".pkg");

            try
            {
                using (Stream stream = await _cloudStorage.VCIUpdate.GetStreamAsync(signedURL))
                {
                    // A null stream is treated like an empty URL and reported as a missing
                    // version.
                    if(stream != null)
                    {
                        using(FileStream createStream = File.Create(destination))
                        {
                            // The copy is awaited, so the calling thread is not blocked for the
                            // length of the download.
                            await stream.CopyToAsync(createStream);
                            stream.Close();
                            resultSuccess = true;
                            resultString = destination;
                        }
                    }
                    else
                    {
                        resultSuccess = false;
                        resultString = "VCI software version " + version + " does not exist on remote server";
                    }
                }
            }
            catch(Exception ex)
            {
                // The using block closes the file before this catch runs. So the delete can remove
                // a partially written file, and a later run will not mistake it for a complete
                // cached package.
                resultString = "Error downloading vci software package: " + ex.Message;
                resultSuccess = false;
                DeleteLocalVciSoftwarePackage(version);
            }

            return(resultSuccess, resultString);
        }

        /// <summary>
        /// Removes every cached package whose bare name differs from the version about to be
        /// installed. Each result is logged. A failed delete is logged and skipped, so it never
        /// stops the download step.
        /// </summary>
        private async Task DeleteOutOfDateVciSoftwarePackagesAsync(string currentSoftwareVersion)
        {
            List<string> packages = await GetSavedVciUpdatePackageVersionsAsync(removePathInfo: true, removeExtension: true);
            foreach (string package in packages)
            {
                // Only the package named exactly by the current version is kept.
                if (package != currentSoftwareVersion)
                {
                    var(deleteSuccess, deleteResult) = DeleteLocalVciSoftwarePackage(package);
                    if (deleteSuccess)
                    {
                        _logger?.LogInformation("Deleted out of date VCI software package " + package);
                        continue;
                    }
                    _logger?.LogError("Error deleting out of date VCI software package " + package + ". " + deleteResult);
                }
            }
        }

        /// <summary>
        /// Deletes a version's package from the cache. The caller may pass the name with or without
        /// the extension. A file that is already absent counts as success, so callers can use this
        /// to make sure a file is gone. It returns false only for an empty version, a missing cache
        /// folder or an exception from File.Delete.
        /// </summary>
        public (bool, string) DeleteLocalVciSoftwarePackage(string version)
        {
            bool resultSuccess = false;
            string resultString = string.Empty;

            if ((version == null) || (version == string.Empty))
            {
                resultString = "Invalid input parameter version";
                return(resultSuccess, resultString);
            }

            string cacheDataDirectory = _resources.MapToCacheDirectory(_vciSoftwareFolder);
            if (!Directory.Exists(cacheDataDirectory))
            {
                resultString = "Directory " + cacheDataDirectory + " does not exist";
                return(resultSuccess, resultString);
            }

            // Example: '24.1.0' becomes '24.1.0.pkg' inside the cache folder, and '24.1.0.pkg' is
            // used as is. The suffix is added only when '.pkg' appears nowhere in the combined
            // path.
            string filePath = Path.Combine(cacheDataDirectory, version);
            if (!filePath.Contains(".pkg"))
            {
                filePath += ".pkg";
            }

            if (!File.Exists(filePath))
            {
                resultSuccess = true;
                resultString = "File " + filePath + " does not exist";
                return(resultSuccess, resultString);
            }

            try
            {
                File.Delete(filePath);
                resultSuccess = true;
                resultString = "File deleted successfully";
            }
            catch(Exception ex)
            {
                resultString = ex.Message;
                resultSuccess = false;
            }

            return(resultSuccess, resultString);
        }

        /// <summary>
        /// Returns true without touching Wi-Fi when the unit is on USB or no SSID is recorded.
        /// Otherwise it asks the Wi-Fi service to drop the recorded network and clears
        /// Connected_SSID whatever the result, so a second call will not try again.
        /// </summary>
        public async Task<bool> DisconnectVciWifiAsync()
        {
            bool result = false;
            if (_isUsbConnected)
            {
                return true;
            }

            if ((Connected_SSID != null) && (!Connected_SSID.Equals(string.Empty))) 
            { 
                result = await _wiFiService.DisconnectWiFiNetworkAsync(Connected_SSID);
                Connected_SSID = string.Empty;
            }
            else
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// A null or empty serial is rejected before an SSID is built, and the message repeats the
        /// given value.
        /// </summary>
        public async Task<(bool, string)> ConnectVciWiFiNetworkBySerialNumber (string serialNumber)
        {
            string ssid = string.Empty;
            if (serialNumber == null || serialNumber == string.Empty)
            {
                return(false, "Invalid input parameter serialNumber: " + serialNumber);
            }

            ssid = GetFormattedVciSsidFromSerialNumber(serialNumber);

            return await ConnectVciWiFiNetworkBySSID(ssid);
        }

        /// <summary>
        /// Adds the fixed network-name prefix to the serial unless the text already contains that
        /// prefix somewhere. This lets callers pass either a bare serial or a full SSID.
        /// </summary>
        private String GetFormattedVciSsidFromSerialNumber(String serialNumber)
        {
            string ssid = string.Empty;
            if(!serialNumber.Contains("CYMERIO-OBD_"))
            {
                ssid = "CYMERIO-OBD_" + serialNumber;
            }
            else
            {
                ssid = serialNumber;
            }

            return ssid;
        }

        /// <summary>
        /// Records the SSID before the attempt and joins the network with a fixed password. The
        /// Wi-Fi service's (success, message) result is passed back unchanged.
        /// </summary>
        public async Task<(bool, string)> ConnectVciWiFiNetworkBySSID(string ssid)
        {
            Connected_SSID = ssid;
            return await _wiFiService.ConnectVciWiFiNetworkAsync(Connected_SSID, "<VCI_WIFI_PASSWORD>");
        }


        /// <summary>
        /// Lists cached files whose path contains '.pkg'. It returns an empty list when the folder
        /// is missing or storage read permission is not granted. With both flags,
        /// '/…/VciSoftware/24.1.0.pkg' becomes '24.1.0'. With neither flag the full path is kept,
        /// which is the form the lookup before upload needs.
        /// </summary>
        public async Task<List<string>> GetSavedVciUpdatePackageVersionsAsync(bool removePathInfo = true, bool removeExtension = true)
        {
            var updatePackageList = new List<string>();
            string directoryPath = _resources.MapToCacheDirectory(_vciSoftwareFolder);

            if(!Directory.Exists(directoryPath))
            {
                return updatePackageList;
            }

            PermissionStatus status = await _resources.RequestStorageReadPermissions();
            if (status == PermissionStatus.Granted)
            {
                foreach(string file in Directory.GetFiles(directoryPath).Where(file => file.Contains(".pkg")).ToArray())
                {
                    string packageVersion = removePathInfo ? Path.GetFileName(file) : file;

                    if(removeExtension)
                    {
                        if(packageVersion.Contains(".pkg"))
                        {
                            packageVersion = packageVersion.Substring(0, packageVersion.Length - ".pkg".Length);
                        }
                    }

                    updatePackageList.Add(packageVersion);
                }
            }

            return updatePackageList;
        }

        /// <summary>
        /// Looks up a cached package for a version, using the full paths from the listing. It
        /// returns (true, path) on a match and (false, empty) otherwise.
        /// </summary>
        public async Task<(bool, string)> GetSavedVciPackagePathAndVerifySize(string updatePackageVersion)
        {
            bool updatePackageFound = false;
            string updatePackagePath = string.Empty;
            List<string> packages = await GetSavedVciUpdatePackageVersionsAsync(removePathInfo: false, removeExtension: false);
            foreach (string packagePath in packages)
            {
                // The first cached path whose file name matches the version exactly, with or
                // without the extension, is taken. The size is not checked here.
                if (Path.GetFileNameWithoutExtension(packagePath) == updatePackageVersion || Path.GetFileName(packagePath) == updatePackageVersion)
                {
                    updatePackagePath = packagePath;
                    updatePackageFound = true;
                    break;
                }
            }

            return (updatePackageFound, updatePackagePath);
        }

        /// <summary>
        /// Runs a whole update for one unit as async void, so callers learn the outcome only
        /// through the events. The order is: download, an optional USB probe on Windows, connect,
        /// read status, an optional firmware pass with reconnect, upload, install. On the normal
        /// path a failure stops the 2-second timer before returning. After the firmware branch that
        /// timer is already stopped, so later steps report only through their own events.
        /// </summary>
        public async void StartVciUpdateProcess(string vciSerialNumber, string softwareVersion)
        {
            bool resultSuccess = false;
            string resultString = string.Empty;

            _serialNumber = vciSerialNumber;
            _softwareVersion = softwareVersion;

            // Rebuilds the step list so this run starts from fresh step objects, not ones changed
            // by the firmware step of an earlier run.
            InitializeStepSequence();          

            _vciStatusMonitorTimer = new VciUpdateTimerService();
            _vciStatusMonitorTimer.StartTimer(TimeSpan.FromSeconds(2), () =>
            {
                OnVciUpdateStepInfoEvent?.Invoke(this, _currentVciUpdateStep);
            });

            Stopwatch stopWatch = new Stopwatch();

            // Step 1 Download VCI software
            stopWatch.Restart();
            (resultSuccess, resultString) = await VciUpdateStep_DownloadVciSoftwareAsync(softwareVersion);
            stopWatch.Stop();
            _logger?.LogInformation("Step 1 [Download VCI software] took {ElapsedMilliseconds} ms (success={Success})", stopWatch.ElapsedMilliseconds, resultSuccess);

            if (!resultSuccess)
            {
                _vciStatusMonitorTimer.StopTimer();
                return;
            }

            // On Windows, when neither USB nor an SSID is known yet, the app checks for a USB link
            // first. If one is found, the connect step below takes its USB branch and skips Wi-Fi.
            if (DeviceInfo.Platform == DevicePlatform.WinUI &&
                (!_isUsbConnected && Connected_SSID.Equals(string.Empty)) )
            {
                _currentVciUpdateStep.stepText = "Chekcing for USB connection";
                OnVciUpdateStepInfoEvent?.Invoke(this, _currentVciUpdateStep);

                _isUsbConnected = await _vciWebService.CheckForUsbConnectionAsync();
            }

            // Step 2 Connect VCI
            if (Connected_SSID.Equals(string.Empty))
            {
                stopWatch.Restart();
                (resultSuccess, resultString) = await VciUpdateStep_ConnectVciAsync(vciSerialNumber);
                stopWatch.Stop();
                _logger?.LogInformation("Step 2 [Connect VCI Wi-Fi] took {ElapsedMilliseconds} ms (success={Success})", stopWatch.ElapsedMilliseconds, resultSuccess);
                if (!resultSuccess)
                {
                    _vciStatusMonitorTimer.StopTimer();
                    return;
                }
            }

            VciStatus vciStatus = await GetVciInformationAsync();
            // The sandbox flag on the shell page forces one firmware pass per instance even when
            // firmware is current. If the page is not an AppShell, the 'is' test is false and no
            // pass is forced.
            bool isCloudUpdate = Application.Current.Windows[0].Page is AppShell && (Application.Current.Windows[0].Page as AppShell).IsSandboxEnabled && !_vciFirmwareUpdatedCompleted;
            // Example: agent version '1.6.3' parses below 1.7 and triggers the firmware update.
            // '1.7', an empty string or an unparsable string do not.
            bool isOutdatedFirmwareVersion = Version.TryParse(vciStatus.UpdateAgentVersion, out var version) && version < new Version(1, 7);
            if (isOutdatedFirmwareVersion || isCloudUpdate)
            {
                stopWatch.Restart();
                (resultSuccess, resultString) = await VciUpdateStep_UpdateVciFirmwareAsync();
                stopWatch.Stop();
                _logger?.LogInformation("Step 4 [Update VCI firmware] took {ElapsedMilliseconds} ms (success={Success})", stopWatch.ElapsedMilliseconds, resultSuccess);
                _vciStatusMonitorTimer.StopTimer();
                if(!resultSuccess)
                {
                    return;
                }
                // Recorded before reconnecting, so a sandbox restart of the process does not
                // repeat the firmware pass.
                _vciFirmwareUpdatedCompleted = true;

                // Step 2 Connect VCI
                InitializeStepSequence();
                // The firmware step changed fields on a list entry, so the list has just been
                // rebuilt and the connect step is selected again on fresh objects.
                InitializeCurrentStep("Connecting to VCI");
                _currentVciUpdateStep.stepText = "Waiting for VCI Wi-Fi to become available";
                _progress?.Report(_currentVciUpdateStep);
                // The unit reboots after a firmware update and its network goes away. These fixed
                // 15 s and 10 s waits give it time to come back before the connect step's own
                // retries begin.
                await Task.Delay(15000);
                _currentVciUpdateStep.stepText = "Attempting to re-connect with VCI to complete software update. This may take some time...";
                _progress?.Report(_currentVciUpdateStep);
                await Task.Delay(10000);
                stopWatch.Restart();
                (resultSuccess, resultString) = await VciUpdateStep_ConnectVciAsync(vciSerialNumber, reconnect: true);
                stopWatch.Stop();
                _logger?.LogInformation("Step 2 [Connect VCI Wi-Fi] took {ElapsedMilliseconds} ms (success={Success})", stopWatch.ElapsedMilliseconds, resultSuccess);
                if (!resultSuccess)
                {
                    // The connect step has already raised an error event. This info event also
                    // tells the user that the firmware was updated, and the software steps do not
                    // run.
                    SendUpdateInfoEvent("VCI Firmware updated complete. The VCI will now automatically reboot.");
                    return;
                }
            }

            // Step 5 Upload software package
            stopWatch.Restart();
            (resultSuccess, resultString) = await VciUpdateStep_UploadVciSoftwarePackageAsync(softwareVersion);
            stopWatch.Stop();
            _logger?.LogInformation("Step 5 [Upload VCI software package] took {ElapsedMilliseconds} ms (success={Success})", stopWatch.ElapsedMilliseconds, resultSuccess);
            if (!resultSuccess)
            {
                _vciStatusMonitorTimer.StopTimer();
                return;
            }

            // Step 6 Update VCI software
            stopWatch.Restart();
            (resultSuccess, resultString) = await VciUpdateStep_UpdateVciSoftwareAsync(softwareVersion);
            stopWatch.Stop();
            _logger?.LogInformation("Step 6 [Update VCI software] took {ElapsedMilliseconds} ms (success={Success})", stopWatch.ElapsedMilliseconds, resultSuccess);
            if (!resultSuccess)
            {
                _vciStatusMonitorTimer.StopTimer();
                return;
            }

            _vciStatusMonitorTimer.StopTimer();
            _logger?.LogInformation("VCI update process fully completed.");
            // Only reached when every step succeeded. The serial number, the requested version and
            // the current version are attached.
            _vciUpdateEvent = new CloudEventLogInfo("vci_update");
            _vciUpdateEvent.Add("serial_number", vciSerialNumber);
            _vciUpdateEvent.Add("software_version", softwareVersion);
            _vciUpdateEvent.Add("current_version", CloudEventLogInfo.VciVersion);
        }

        /// <summary>
        /// Finds the cached file for a version and passes its full path to the web service for
        /// upload. If the package is not cached, it returns (false, message) without calling the
        /// service.
        /// </summary>
        public async Task<(bool, string)> UploadPackageAsync(string package)
        {
            bool resultSuccess = false;
            string path = string.Empty;
            string resultString = string.Empty;


            (resultSuccess, path) = await GetSavedVciPackagePathAndVerifySize(package);
            if (!resultSuccess)
            {
                resultString = "VCI software package not found";
                return(resultSuccess, resultString);
            }

            // Covers a lookup that reported success but produced no usable path.
            if ((path != null)
                && (path != string.Empty))
            {
                (resultSuccess, resultString) = await _vciWebService?.UploadVciSoftwarePackageAsync(path);
            }
            else
            {
                resultSuccess = false;
                resultString = "Invalid file path to VCI software";
            }

            return(resultSuccess, resultString);
        }

        /// <summary>
        /// Checks the firmware package bundled in the app, not the download cache.
        /// </summary>
        private async Task<bool> IsVciFirmwarePackagePresentAsync()
        {
            return await FileSystem.AppPackageFileExistsAsync("vci_firmware/upgrade-package.pkg");
        }

        #region Update Steps 
        /// <summary>
        /// Prunes stale cached packages, then reuses a cached copy of the requested version if
        /// there is one, or else downloads it. On a cache hit the message returned is the file
        /// path. A null current step means the step name is missing from _activeSteps; the step
        /// then fails without raising an error event.
        /// </summary>
        private async Task<(bool, string)> VciUpdateStep_DownloadVciSoftwareAsync(string softwareVersion)
        {
            bool resultSuccess = false;
            string resultString = "Error Downloading VCI Software";

            InitializeCurrentStep("Downloading VCI software package");
            if (_currentVciUpdateStep == null)
            {
                return(resultSuccess, resultString);
            }

            await DeleteOutOfDateVciSoftwarePackagesAsync(softwareVersion);
            (resultSuccess, resultString) = await GetSavedVciPackagePathAndVerifySize(softwareVersion);

            if (resultSuccess)
            {
                _currentVciUpdateStep.stepText = "VCI software package " + softwareVersion + " detected. Skipping download.";
                OnVciUpdateStepInfoEvent?.Invoke(this, _currentVciUpdateStep);
                // Keeps the skip message on screen for 3 s before the next step replaces it.
                await Task.Delay(3000);
                _logger?.LogInformation("VCI Software Package already exists. Skipping download.");
            }
            else
            {
                (resultSuccess, resultString) = await DownloadVciSoftwarePackageAsync(softwareVersion);
                if (resultSuccess)
                {
                    _logger?.LogInformation("VCI Software download successful");
                }
                else
                {
                    _logger?.LogInformation("VCI Software download failed");
                    SendUpdateErrorEvent("Software Download", "Downloading VCI software package failed");
                }

            }

            return (resultSuccess, resultString);
        }

        /// <summary>
        /// Works in two phases: get a link, then wait until the unit's scan-tool status is no
        /// longer 'Not Available'. On USB the link phase is replaced by a short notice. On Wi-Fi,
        /// up to 4 attempts are made, and the last failure clears Connected_SSID and raises an
        /// error event. On success the message returned is the status text read from the unit.
        /// </summary>
        private async Task<(bool, string)> VciUpdateStep_ConnectVciAsync(string vciSerialNumber, bool reconnect = false)
        {
            const int retryConnections = 4;
            const int statuChecks = 5;
            bool resultSuccess = false;
            string resultString = "Error Connecting to VCI";

            if (!_isUsbConnected)
            {
                InitializeCurrentStep("Connecting to VCI");
                if (_currentVciUpdateStep == null)
                {
                    return (resultSuccess, resultString);
                }

                _currentVciUpdateStep.stepText = "Connecting to VCI Wi-Fi Network";
                OnVciUpdateStepInfoEvent?.Invoke(this, _currentVciUpdateStep);

                int attempt = 0;

                while (attempt < retryConnections && resultSuccess == false)
                {
                    attempt++;
                    (resultSuccess, resultString) = await ConnectVciWiFiNetworkBySerialNumber(vciSerialNumber);

                    if (!resultSuccess)
                    {
                        _logger?.LogWarning($"WiFi connection attempt #{attempt} to SSID '{Connected_SSID}' failed.");
                        if (attempt < retryConnections)
                        {
                            _currentVciUpdateStep.stepText = $"Connecting to VCI Wi-Fi Network (Retry {attempt + 1}/{retryConnections})";
                            OnVciUpdateStepInfoEvent?.Invoke(this, _currentVciUpdateStep);

                            TimeSpan baseDelay = TimeSpan.FromSeconds(15);
                            TimeSpan backoffStep = TimeSpan.FromSeconds(5);
                            TimeSpan maxDelay = TimeSpan.FromSeconds(25);
                            // Waits 15 s plus 5 s per failed attempt: 20 s after the first
                            // failure, 25 s after the second and 30 s after the third. No wait
                            // follows the fourth. Worst case this adds 75 s on top of the attempts
                            // themselves.
                            await Task.Delay(TimeSpan.FromMilliseconds(baseDelay.TotalMilliseconds + (attempt * backoffStep.TotalMilliseconds)));
                        }
                        else
                        {
                            /* We're not able to reconnect with the VCI after most of the update process. Add more verbose messaging if this happens */
                            if (reconnect)
                            {
                                resultString = "The Wi-Fi connection could not be restored automatically. Select continue to try to connect again, or cancel to exit the software update. If this problem continues, restart the application and VCI before trying the update again.";
                            }
                            _logger?.LogError($"Failed to connect to VCI WiFi network '{Connected_SSID}' after {retryConnections} attempts.");
                            // Clearing the SSID makes a later StartVciUpdateProcess run the
                            // connect step again.
                            Connected_SSID = string.Empty;
                            SendUpdateErrorEvent("VCI Connection", resultString);
                        }
                    }
                    else
                    {
                        _logger?.LogInformation($"Connected to VCI WiFi network '{Connected_SSID}' on attempt #{attempt}.");
                    }
                }
            }
            else
            {
                resultSuccess = true;
                resultString = "Connected to VCI over USB";
                _currentVciUpdateStep.stepText = "USB detected. Initiating USB connection instead of Wi-Fi.";
                OnVciUpdateStepInfoEvent?.Invoke(this, _currentVciUpdateStep);
                await Task.Delay(4000);
            }
            if (resultSuccess)
            {
                _currentVciUpdateStep.stepText = "Reading VCI status";
                OnVciUpdateStepInfoEvent?.Invoke(this, _currentVciUpdateStep);

                // Hard cap: if still “Not Available” after this many checks, error out.
                const int maxStatusChecks = statuChecks;
                // Counts only the re-reads after the first status read, so a failing unit gets six
                // reads in total.
                int statusChecks = 0;

                // Exponential backoff starting at 2s, capped at 10s
                int delaySeconds = 2;
                const int maxDelaySeconds = 10;

                VciStatus vciStatus = await GetVciInformationAsync();

                while (vciStatus.ScantoolStatus == "Not Available" && statusChecks < maxStatusChecks)
                {
                    statusChecks++;
                    _logger?.LogDebug($"Status check #{statusChecks}: still 'Not Available'. Waiting {delaySeconds}s…");

                    await Task.Delay(TimeSpan.FromSeconds(delaySeconds));
                    vciStatus = await GetVciInformationAsync();

                    // backoff up to max
                    delaySeconds = Math.Min(delaySeconds * 2, maxDelaySeconds);
                }

                if (vciStatus.ScantoolStatus != "Not Available")
                {
                    _currentVciUpdateStep.stepText = "Reading VCI status - " + vciStatus.ScantoolStatus;
                    OnVciUpdateStepInfoEvent?.Invoke(this, _currentVciUpdateStep);
                    await Task.Delay(3000);

                    resultString = vciStatus.ScantoolStatus;
                    _logger?.LogInformation("VCI status is now '" + vciStatus.ScantoolStatus + "'. Proceeding.");
                }
                else
                {
                    resultSuccess = false;
                    // The message asks the user to turn off any VPN, and the same text is sent
                    // with the error event.
                    resultString = "Unable to read VCI status. Wi-Fi communication may be disrupted when a VPN is active. Please disconnect from any VPN and try again.";
                    _logger?.LogWarning($"VCI status remained 'Not Available' after {maxStatusChecks} checks.");
                    SendUpdateErrorEvent("VCI Connection", resultString);
                }
            }


            return (resultSuccess, resultString);
        }


        private bool _isWaitingForManualConnection = false;
        /// <summary>
        /// Set only by the Windows USB probe in StartVciUpdateProcess and not cleared here, so it
        /// lasts across runs. While it is true, connect and disconnect skip Wi-Fi, and the firmware
        /// wait loop can end on a 'Normal' status.
        /// </summary>
        private bool _isUsbConnected = false;

        /// <summary>
        /// Logs the resume and, when a manual connection is flagged as pending, starts the
        /// parameterless polling overload without awaiting it.
        /// </summary>
        public void OnAppResumed()
        {
            _logger.LogInformation("OnAppResumed Called");
            if (_isWaitingForManualConnection)
            {
                _logger.LogInformation("Starting Wifi polling");
                StartWifiPollingAsync();
            }
        }



        private async Task StartWifiPollingAsync()
        {
        }

        /// <summary>
        /// Drives the firmware pass with its own 1-of-2 numbering and a 75 s estimate. These values
        /// are written into the list entry that is current, which is why the caller rebuilds the
        /// list afterward. It copies the bundled package, uploads it and then watches the agent. A
        /// missing package or a failed upload returns false at once, with an error event.
        /// </summary>
        private async Task<(bool, string)> VciUpdateStep_UpdateVciFirmwareAsync()
        {
            bool result = false;
            string resultString = "VCI firmware update failed";

            _currentVciUpdateStep.stepNumber = 1;
            _currentVciUpdateStep.totalNumberOfSteps = 2;
            _currentVciUpdateStep.stepName = "Uploading firmware package to VCI";
            _currentVciUpdateStep.stepText = "VCI Firmware is out of date and will be updated before proceeding with software update.";
            _currentVciUpdateStep.predictedDurationThisStep = TimeSpan.FromSeconds(75);
            _currentVciUpdateStep.predictedDurationRemaining = TimeSpan.FromSeconds(75);
            OnVciUpdateStepInfoEvent?.Invoke(this, _currentVciUpdateStep);

            await Task.Delay(3000);

            if (await IsVciFirmwarePackagePresentAsync())
            {
                Stream stream = await FileSystem.OpenAppPackageFileAsync("vci_firmware/upgrade-package.pkg");
                if (stream != null)
                {
                    // The whole package is read into memory and rewound to position 0, so the
                    // upload reads it from the start.
                    var memoryStream = new MemoryStream();
                    await stream.CopyToAsync(memoryStream);
                    memoryStream.Position = 0;
                    stream = memoryStream;

                    _currentVciUpdateStep.stepText = "Uploading firmware package to VCI";
                    await Task.Delay(3000);
                    result = await _vciWebService?.UploadVciSoftwarePackageAsync(stream);
                    if (result)
                    {
                        // If the watch fails, the message stays at its initial text and an error
                        // event is raised. The caller stops the run in either case.
                        result = await performVciFirmwareUpdateAsync();
                        if (result)
                        {
                            resultString = "VCI Firmware updated complete. The VCI will now automatically reboot.";
                            _currentVciUpdateStep.stepNumber = 3;
                            _currentVciUpdateStep.stepText = resultString;
                            _progress?.Report(_currentVciUpdateStep);
                            // The 10 s pause keeps the reboot notice on screen before the caller
                            // starts the reconnect waits.
                            await Task.Delay(10000);
                        }
                        else
                        {
                            _logger?.LogError("VCI firmware update failed");
                            SendUpdateErrorEvent("Firmware Update", "VCI firmware update failed");
                        }
                    }
                    else
                    {
                        result = false;
                        resultString = "Uploading firmware package to VCI failed";
                        SendUpdateErrorEvent("Firmware Update", resultString);
                        return (result, resultString);
                    }
                }
                else
                {
                    result = false;
                    resultString = "VCI firmware not present";
                    SendUpdateErrorEvent("Firmware Update", resultString);
                    return (result, resultString);
                }
            }
            else
            {
                result = false;
                resultString = "VCI firmware not present";
                SendUpdateErrorEvent("Firmware Update", resultString);
                return (result, resultString);
            }

            return (result, resultString);
        }

        /// <summary>
        /// Waits 10 s, then polls the agent status until 3 minutes after entry. The initial wait
        /// counts toward that limit, which leaves about 170 s for polling. 'Not Available' means
        /// the unit went down to reboot: Wi-Fi is dropped, 20 s pass and true is returned. 'Normal'
        /// ends the loop with true only over USB. Any other status keeps the loop going.
        /// </summary>
        private async Task<bool> performVciFirmwareUpdateAsync()
        {
            TimeSpan timeout = TimeSpan.FromMinutes(3);
            DateTime startUtc = DateTime.UtcNow;

            _currentVciUpdateStep.stepNumber = 2;
            _currentVciUpdateStep.totalNumberOfSteps = 2;
            _currentVciUpdateStep.stepName = "Updating VCI firmware";
            _currentVciUpdateStep.stepText = "Updating VCI firmware";

            _logger?.LogInformation("Starting firmware update");

            await Task.Delay(10000);

            while (true)
            {
                TimeSpan elapsed = DateTime.UtcNow - startUtc;
                TimeSpan remaining = timeout - elapsed;
                if (remaining <= TimeSpan.Zero)
                {
                    _logger?.LogWarning("Firmware update timed out after 3 minutes.");
                    return false;
                }

                Task<VciStatus> statusTask = GetVciInformationAsync();
                // Races each status read against the time left, so a read that hangs cannot
                // stretch the 3-minute limit.
                Task completed = await Task.WhenAny(statusTask, Task.Delay(remaining));
                if (completed != statusTask)
                {
                    _logger?.LogWarning("Firmware update timed out while waiting for VCI status.");
                    return false;
                }

                VciStatus status = await statusTask;

                if (status.UpdateAgentStatus == "Performing Update")
                {
                    // The pause between reads is only 10 ms, so the polling rate depends mostly on
                    // how long each status read takes.
                    await Task.Delay(10);
                    _logger?.LogInformation("Firmware update in progress...");
                }
                else if (status.UpdateAgentStatus == "Not Available")
                {
                    await DisconnectVciWifiAsync();
                    await Task.Delay(20000);
                    return true;
                }
                else if ((status.UpdateAgentStatus == "Normal") && _isUsbConnected)
                {
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the agent status first and uploads only when it is 'Normal'. After the upload it
        /// checks the status again and shows the upload as done unless a signature failure is
        /// reported.
        /// </summary>
        private async Task<(bool, string)> VciUpdateStep_UploadVciSoftwarePackageAsync(string softwareVersion)
        {
            bool result = false;
            string resultString = "Uploading software package to VCI failed";

            VciStatus vciStatus = await GetVciInformationAsync();
            if (vciStatus.UpdateAgentStatus != "Normal")
            {
                result = true;
                resultString = "VCI Update already in progress. Software upload cancelled.";
                return (result, resultString);
            }

            InitializeCurrentStep("Uploading software package to VCI");
            _progress?.Report(_currentVciUpdateStep);

            (result, resultString) = await UploadPackageAsync(softwareVersion);
            if (result)
            {

                await Task.Delay(4000);
                vciStatus = await GetVciInformationAsync();
                // After the upload, the agent gets 4 s to validate the package. On a signature
                // failure the cached copy is deleted so the next run downloads it again, and this
                // step returns failure.
                if (vciStatus.UpdateAgentStatus.Contains("Digital Signature Failure"))
                {
                    result = false;
                    resultString = "Update Package Digital Signature Failure";
                    (bool deleteSuccess, string deleteResult) = DeleteLocalVciSoftwarePackage(softwareVersion);
                    _logger?.LogError("Update Package Digital Signature Failure");
                    SendUpdateErrorEvent("Software Package Upload", "Update Package Digital Signature Failure");
                }
                else
                {
                    _currentVciUpdateStep.stepText = "VCI software package uploaded successfully";
                    OnVciUpdateStepInfoEvent?.Invoke(this, _currentVciUpdateStep);
                }
            }
            else
            {
                _logger?.LogError("Uploading software package to VCI failed");
                SendUpdateErrorEvent("Software Package Upload", "Uploading software package to VCI failed");
            }

            return (result, resultString);
        }

        #endregion

        /// <summary>
        /// Shows the verifying step and waits on the status monitor. Only the boolean from
        /// performVciSoftwareUpdateAsync decides the outcome, and a failure raises an error event.
        /// </summary>
        private async Task<(bool, string)> VciUpdateStep_UpdateVciSoftwareAsync(string softwareVersion)
        {
            bool result = false;
            string resultString = "VCI software package not found";

            InitializeCurrentStep("Verifying Update Package");
            _progress?.Report(_currentVciUpdateStep);

            result = await performVciSoftwareUpdateAsync();
            if (result)
            {
                _logger?.LogInformation("VCI software update successful");
            }
            else
            {
                _logger?.LogError("VCI software update failed");
                SendUpdateErrorEvent("Firmware Update", "VCI firmware update failed");
            }

            return (result, resultString);
        }

        /// <summary>
        /// Limits monitoring to 8 minutes with a cancellation token. When time runs out, the timer
        /// wait throws OperationCanceledException; a lost connection throws from the monitor. Both
        /// reach the catch and become an error event raised on the main thread, and the method
        /// returns false. After a success it pauses 5 s before returning.
        /// </summary>
        private async Task<bool> performVciSoftwareUpdateAsync()
        {
            using var cts = new CancellationTokenSource();
            cts.CancelAfter(TimeSpan.FromMinutes(8));

            try
            {
                bool updateSuccessIndication = await MonitorVciSoftwareUpdateAsync(cts.Token);
                if (updateSuccessIndication)
                {
                    await Task.Delay(5000);
                }
                return updateSuccessIndication;
            }
            catch (Exception ex)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    SendUpdateErrorEvent("Software Update", ex.Message);
                });

                return false;
            }
            finally
            {
                // Cancelling here ends the 8-minute countdown once monitoring has finished,
                // whatever the outcome.
                cts.Cancel();
            }
        }

        private async Task<bool> performSimulatedVciSoftwareUpdateAsync()
        {
            InitializeCurrentStep("Uploading software package to VCI");
            _progress?.Report(_currentVciUpdateStep);
            await Task.Delay(4000);

            InitializeCurrentStep("Verifying Update Package");
            _progress?.Report(_currentVciUpdateStep);
            await Task.Delay(2500);

            InitializeCurrentStep("Decrypting Update Package");
            _progress?.Report(_currentVciUpdateStep);
            await Task.Delay(2500);

            InitializeCurrentStep("Performing Update");
            _progress?.Report(_currentVciUpdateStep);
            await Task.Delay(5000);

            InitializeCurrentStep("Reboot to finalize update");
            _progress?.Report(_currentVciUpdateStep);
            await Task.Delay(4000);

            return true;
        }

        /// <summary>
        /// Polls the status page every 2 s and uses the agent's status text itself as the step
        /// name. A text that exactly matches an _activeSteps entry selects that step; anything else
        /// sets the current step to null before it is reported. A status containing 'reboot'
        /// anywhere, in any case, returns true after the final step is shown. A loss of connection
        /// throws.
        /// </summary>
        public async Task<bool> MonitorVciSoftwareUpdateAsync(CancellationToken ct)
        {
            var pollInterval = TimeSpan.FromSeconds(2);

            using var timer = new PeriodicTimer(pollInterval);
            VciStatus currVciStatus = await GetVciInformationAsync();
            InitializeCurrentStep(currVciStatus.UpdateAgentStatus);
            _progress?.Report(_currentVciUpdateStep);

            VciStatus prevVciStatus = currVciStatus;
            // ConfigureAwait(false) lets the loop continue on pool threads, which is why every
            // step update here goes through _progress and not the event.
            while (await timer.WaitForNextTickAsync(ct).ConfigureAwait(false))
            {
                currVciStatus = await GetVciInformationAsync();

                if (currVciStatus.ConnectionStatus != ConnectionStatus.Connected)
                {
                    _logger?.LogInformation("Wifi connection lost during software update");
                    throw new Exception("VCI Wi-Fi network was lost");
                }

                bool currStatusChanged = IsStatusChanged(prevVciStatus, currVciStatus);

                bool isFinalUpdateSuccessful = IsFinalUpdateSuccessful(currVciStatus);

                if (currStatusChanged || isFinalUpdateSuccessful)
                {
                    InitializeCurrentStep(currVciStatus.UpdateAgentStatus);
                    _progress?.Report(_currentVciUpdateStep);
                }

                if (isFinalUpdateSuccessful)
                {
                    InitializeCurrentStep("Reboot to finalize update");
                    _progress?.Report(_currentVciUpdateStep);
                    return true;
                }

                prevVciStatus = currVciStatus;
            }

            return false;

            // Compares status texts ignoring case, so 'Performing update' and 'Performing Update'
            // count as the same step.
            static bool IsStatusChanged(VciStatus prev, VciStatus curr) =>
                !prev.UpdateAgentStatus.Equals(curr.UpdateAgentStatus, StringComparison.OrdinalIgnoreCase);

            static bool IsFinalUpdateSuccessful(VciStatus status) =>
                status.UpdateAgentStatus.Contains("reboot", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Asks the web service to read and parse the unit's status page. When the service reports
        /// false, a newly constructed VciStatus is returned, so callers always get an object whose
        /// fields then hold only their defaults.
        /// </summary>
        public async Task<VciStatus> GetVciInformationAsync()
        {
            VciStatus vciInfo = new VciStatus();

            (bool processSuccess, VciStatus processedInfo) = await _vciWebService.ProcessVCIWebpageAsync();

            if (processSuccess)
            {
                vciInfo = processedInfo;
            }
            else
            {
                _logger?.LogInformation("GetVciInformationAsync returned false");
            }

            return vciInfo;
        }

        /// <summary>
        /// Raises the error event synchronously first, then posts a cloud log entry tagged with the
        /// serial number and versions from the last run. Because the method is async void, the
        /// caller does not wait for that post.
        /// </summary>
        private async void SendUpdateErrorEvent(string errorEvent, string errorText)
        {
            _logger?.LogError("VCI update error event: Error Info " + errorText);
            VciUpdateErrorInfo eventInfo = new VciUpdateErrorInfo();
            eventInfo.errorText = errorText;
            eventInfo.errorType = errorEvent;

            OnVciUpdateErrorEvent?.Invoke(this, eventInfo);

            CloudEventLogInfo vciUpdateErrorEvent = new CloudEventLogInfo("vci_update_error");
            vciUpdateErrorEvent.Add("error_info", errorText);
            vciUpdateErrorEvent.Add("serial_number", _serialNumber);
            vciUpdateErrorEvent.Add("software_version", _softwareVersion);
            vciUpdateErrorEvent.Add("current_version", CloudEventLogInfo.VciVersion);
            await vciUpdateErrorEvent.PostCloudLogEvent();
        }

        /// <summary>
        /// Raises the info event with the given text and logs it at error level.
        /// </summary>
        private void SendUpdateInfoEvent(string infoText)
        {
            _logger?.LogError("VCI update info event: Error Info " + infoText);
            VciUpdateInfoEvent eventInfo = new VciUpdateInfoEvent
            {
                infoText = infoText
            };

            OnVciUpdateInfoEvent?.Invoke(this, eventInfo);
        }


        /// <summary>
        /// Step order for the software update. A step's index plus 1 is its displayed number, and
        /// the sum of durations from a step onward is its remaining-time estimate.
        /// </summary>
        private readonly List<VciUpdateStepInfo> _activeSteps = new();

        /// <summary>
        /// Replaces every entry with new objects, so an earlier reference held in
        /// _currentVciUpdateStep no longer belongs to the list. The predicted durations add up to
        /// 95+30+65+90+130+110 = 520 s, about 8 min 40 s.
        /// </summary>
        private void InitializeStepSequence()
        {
            _activeSteps.Clear(); 

            // Add steps with the desired order
            _activeSteps.Add(new VciUpdateStepInfo("Downloading VCI software package", TimeSpan.FromMinutes(1) + TimeSpan.FromSeconds(35)));
            _activeSteps.Add(new VciUpdateStepInfo("Connecting to VCI", TimeSpan.FromMinutes(0) + TimeSpan.FromSeconds(30)));
            _activeSteps.Add(new VciUpdateStepInfo("Uploading software package to VCI", TimeSpan.FromMinutes(1) + TimeSpan.FromSeconds(5)));
            _activeSteps.Add(new VciUpdateStepInfo("Verifying Update Package", TimeSpan.FromMinutes(1) + TimeSpan.FromSeconds(30)));
            _activeSteps.Add(new VciUpdateStepInfo("Decrypting Update Package", TimeSpan.FromMinutes(2) + TimeSpan.FromSeconds(10)));
            _activeSteps.Add(new VciUpdateStepInfo("Performing Update", TimeSpan.FromMinutes(1) + TimeSpan.FromSeconds(50)));
            _activeSteps.Add(new VciUpdateStepInfo("Reboot to finalize update", TimeSpan.Zero)); // Last step has no predicted duration
        }

        /// <summary>
        /// Example: 'Connecting to VCI' has index 1, so it shows as step 2 of 6 (7 entries minus
        /// the reboot step), with 30+65+90+130+110 = 425 s remaining. The reboot step at index 6
        /// keeps number 6, so the display never reads 7 of 6. An unknown name sets the current step
        /// to null.
        /// </summary>
        private void InitializeCurrentStep(string stepName)
        {
            // Find the step index to determine the step number
            int stepIndex = _activeSteps.FindIndex(step => step.stepName == stepName);

            if (stepIndex == -1)
            {
                _currentVciUpdateStep = null; // Invalid step name
                return;
            }

            // Initialize the current step details
            _currentVciUpdateStep = _activeSteps.FirstOrDefault(step => step.stepName == stepName);

            _currentVciUpdateStep.startTime = DateTime.UtcNow;
            _currentVciUpdateStep.totalNumberOfSteps = _activeSteps.Count - 1;
            _currentVciUpdateStep.stepNumber = stepName != "Reboot to finalize update" ? stepIndex + 1 : stepIndex; // Ensure correct numbering
            _currentVciUpdateStep.predictedDurationRemaining =
                _activeSteps.Skip(stepIndex)
                            .Select(step => step.predictedDurationThisStep)
                            .Aggregate(TimeSpan.Zero, (sum, next) => sum + next);
        }

        /// <summary>
        /// Asks the user on the main thread whether to open the system Wi-Fi settings for the
        /// unit's SSID. If the user accepts, polling for that SSID starts without being awaited and
        /// the settings page then opens, so polling is already running while the user is away. If
        /// the user cancels, a connection error event is raised.
        /// </summary>
        private async void ConnectVciFromSystemSettings(string serialNumber)
        {
            string title = "Connect to VCI";
            string acceptButton = "Open Settings";
            string cancelButton = "Cancel";
            string ssid = GetFormattedVciSsidFromSerialNumber(serialNumber);
            string message = $"This will take you to the system Wi-Fi settings. Please connect to the \"{ssid}\" network, then return to the app.";

            bool userAccept = await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                return await Application.Current.Windows[0].Page.DisplayAlertAsync(title, message, acceptButton, cancelButton);
            });

            if(userAccept)
            {
                _logger?.LogInformation("User confirmed. Opening settings and starting polling...");
                StartWifiPollingAsync(ssid);
                await _resources.OpenWifiSettingsAsync();
            }
            else
            {
                _logger?.LogInformation("User cancelled the connection process.");
                SendUpdateErrorEvent("VCI Connection", "Unable to connect to VCI Wi-Fi network. If the problem persists, restart the application and then complete the VCI Software Update.");
            }

        }

        /// <summary>
        /// Reads the connected SSID every 2 s, up to 60 times: about 2 minutes plus read time.
        /// Trailing whitespace is ignored on both sides. On a match it shows a success alert,
        /// records the SSID and restarts StartVciUpdateProcess with the SSID as the serial. Since
        /// the SSID already contains the prefix, it is used unchanged. After 60 misses a failure
        /// alert is shown.
        /// </summary>
        private async Task StartWifiPollingAsync(string targetSsid)
        {
            Console.WriteLine("Starting to poll for SSID: " + targetSsid);
            
            int maxRetries = 60;

            for (int i = 0; i < maxRetries; i++)
            {
                string connectedSsid = await _wiFiService.GetCurrentlyConnectedWiFiSsidAsync();
                if (targetSsid.TrimEnd().Equals(connectedSsid.TrimEnd()))
                {
                    // SUCCESS: Found the VCI Wifi
                    MainThread.BeginInvokeOnMainThread(async () => {
                        await MainThread.InvokeOnMainThreadAsync(async () =>
                        {
                            await Application.Current.Windows[0].Page.DisplayAlertAsync("Success", "Successfully connected to VCI " + targetSsid + ".", "OK");
                        });
                        // Setting Connected_SSID before the restart makes the update skip its own
                        // Wi-Fi connect step.
                        Connected_SSID = targetSsid;
                        StartVciUpdateProcess(targetSsid, _softwareVersion);
                    });
                    return;
                }
                await Task.Delay(2000);
            }

            // TIMEOUT: Could not connect to VCI Wifi
            MainThread.BeginInvokeOnMainThread(() =>
            {
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        await Application.Current.Windows[0].Page.DisplayAlertAsync("Failed", "Could not connect to " + targetSsid + " before timeout.", "OK");
                    });
                });
            });
        }

    }
}
