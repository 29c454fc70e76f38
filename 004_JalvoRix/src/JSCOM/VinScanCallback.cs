/*
 * Lets code await a barcode scan: ScanVinAsync creates a fresh completion source and opens the
 * scan page on the main thread. The page's callbacks then complete the task with the VIN, or with
 * an empty string on cancel.
 */
using JalvoRix.Views.BarcodeScanPage;

namespace JalvoRix.JSCOM;

public class VinScanCallback
{
    public VinScanEventArgs VinScanEventArgs { get; set; }
    private TaskCompletionSource<string> tcs;
    
    
    public Task<string> ScanVinAsync()
    {
        tcs = new TaskCompletionSource<string>();
        
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            await Shell.Current.GoToAsync(nameof(BarcodeScanPage), new Dictionary<string, object>
            {
                { "VinScanEventArgs", VinScanEventArgs }
            });
        });

        return tcs.Task;
    }

    public void OnVinScanned(string vin)
    {
        // SetResult throws if the task has already completed, so each ScanVinAsync call expects
        // exactly one callback.
        tcs?.SetResult(vin);
    }

    public void OnVinScanCancelled()
    {
        tcs?.SetResult(String.Empty);
    }
}
