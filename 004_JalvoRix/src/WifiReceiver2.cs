/*
 * Starts a Wi-Fi scan and returns a task that the next broadcast completes with every SSID in the
 * scan results, duplicates and empty ones included.
 */
using Android.Content;
using Android.Net.Wifi;

internal class WifiReceiver2 : BroadcastReceiver
{
    private WifiManager wifi;
    private TaskCompletionSource<List<string>> taskResult;

    public WifiReceiver2(WifiManager wifi)
    {
        this.wifi = wifi;
    }

    public Task<List<string>> ScanAsync()
    {
        // Each call replaces the pending source, so only the newest task is completed by a later
        // broadcast.
        taskResult = new TaskCompletionSource<List<string>>();
        wifi.StartScan();
        return taskResult.Task;
    }

    public override void OnReceive(Context context, Intent intent)
    {
        var ssids = new List<string>();

        foreach (ScanResult result in wifi.ScanResults)
        {
            ssids.Add(result.Ssid);
        }
        taskResult?.TrySetResult(ssids);
    }
}
