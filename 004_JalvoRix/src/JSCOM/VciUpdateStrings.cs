/*
 * Fixed, human-readable status texts for the VCI update and connection flow, grouped as general
 * status, steps in progress, and outcomes. Every member is a const string, so the compiler copies
 * each value into any code that references it, and assemblies that use a changed text must be
 * rebuilt to show the new wording. No logic lives here; nothing ties a text to a particular step
 * except the caller's choice.
 */
using JalvoRix.JSCOM;
using JalvoRix.Util.CloudStorage;

namespace JalvoRix.JSCOM
{
    public static class VciUpdateStrings
    {
        #region General status
        public const string NotConnected = "Not Connected";
        public const string Normal = "Normal";
        public const string Not_Available = "Not Available";

        #endregion

        #region Operation in progress
        public const string DownloadingVciSoftware = "Downloading VCI software package";
        /// <summary>
        /// This is separate from VciSoftwarePackageError below, which has longer wording for a
        /// similar signature failure, and callers pick whichever text fits.
        /// </summary>
        public const string DigitalSignatureFailure = "Digital Signature Failure";
        public const string ConnectingToVci = "Connecting to VCI";
        public const string ConnectingToVciWifi = "Connecting to VCI Wi-Fi Network";
        /// <summary>
        /// Unlike its neighbours, this is a full sentence telling the user that the link is
        /// switching from Wi-Fi to USB.
        /// </summary>
        public const string ConnectingToVciUSB = "USB detected. Initiating USB connection instead of Wi-Fi.";
        /// <summary>
        /// The text describes what the device does after the upload starts, and nothing in this
        /// class checks that it stays true, so edit it if that behaviour changes.
        /// </summary>
        public const string StartingSoftwareUpdateMsg = "Starting update. If connection is lost, the VCI will continue with the update. The Orange LED will blink when update is finished.";

        public const string DetectingUSBConnection = "Chekcing for USB connection";
        public const string UpdatingVciFirmware = "Updating VCI firmware";
        public const string UploadingPackage = "Uploading software package to VCI";
        public const string UploadingFirmwarePackage = "Uploading firmware package to VCI";
        /// <summary>
        /// This reports both the conflict and that the upload was dropped, so it reads as an
        /// outcome rather than a progress line.
        /// </summary>
        public const string VciUpdateInProgress = "VCI Update already in progress. Software upload cancelled.";
        public const string VciFirmwareOutOfDate = "VCI Firmware is out of date and will be updated before proceeding with software update.";
        public const string VciFirmwareUpdateSuccessfulMessage = "VCI Firmware updated complete. The VCI will now automatically reboot.";

        public const string RetrievingVciStatus = "Reading VCI status";

        public const string VerifyingPackage = "Verifying Update Package";
        public const string DecryptingPackage = "Decrypting Update Package";

        public const string PerformingUpdate = "Performing Update";

        public const string RebootToFinalize = "Reboot to finalize update";

        #endregion
        #region Update result and progress
        public const string WifiNotAvailable = "Device Wi-Fi is turned off";
        public const string VciWiFiAlreadyConnected = "Already connected to VCI Wi-Fi network";
        public const string VciWifiConnectionSuccessful = "Successfully connected to VCI Wi-Fi network";
        public const string VciWifiConnectionUnsuccessful = "VCI Wi-Fi connection was not successful";
        public const string VciWifiNetworkNotDetected = "VCI Wi-Fi network was not detected";
        public const string VciWifiNetworkNotAvailable = "VCI Wi-Fi network not available";
        public const string VciWifiConnectionLost = "VCI Wi-Fi network was lost";

        public const string VciSoftwareUpdateSuccessful = "VCI software update successful";
        public const string VciFirmwareUpdateSuccessful = "VCI firmware update successful";
        public const string VciSoftwareUploadSuccessful = "VCI software package uploaded successfully";
        public const string VciSoftwarePackageError = "Update Package Digital Signature Failure";
        #endregion
    }
}
