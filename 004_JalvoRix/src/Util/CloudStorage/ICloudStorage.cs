/*
 * Defines cloud storage of VCI log files, with access to the VCI update object and a check for
 * pending uploads.
 */
using Microsoft.Maui.Media;

namespace JalvoRix.Util.CloudStorage;

public interface ICloudStorage
{
    VciCloudUpdate VCIUpdate { get; }

    void CheckForPendingUploads();

    bool StoreVCILogFiles(VehicleDiagnostics.JsonRetrieveLogFilesResponse logFiles, string userId, string vin);
}
