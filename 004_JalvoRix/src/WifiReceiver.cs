/*
 * Completes a caller-supplied task with the distinct, non-empty SSIDs from the latest Wi-Fi scan
 * once Android broadcasts that scan results are ready, or faults the task if reading them throws.
 */
using Android.Content;
using Android.Net.Wifi;

internal class WifiReceiver : BroadcastReceiver
{
    private readonly WifiManager _wifiManager;
    private readonly TaskCompletionSource<List<string>> _tcs;

    public WifiReceiver(WifiManager wifiManager, TaskCompletionSource<List<string>> tcs)
    {
        _wifiManager = wifiManager;
        _tcs = tcs;
    }

    public override void OnReceive(Context context, Intent intent)
    {
        if (intent.Action != WifiManager.ScanResultsAvailableAction)
            return;

        try
        {
            var results = _wifiManager.ScanResults;

            var ssids = results?
                .Select(r => r.Ssid)
                .Where(s => !string.IsNullOrEmpty(s))
                .Distinct()
                .ToList();

            // Because these are TrySet calls, later broadcasts do nothing once the task is done;
            // null results give an empty list.
            _tcs.TrySetResult(ssids ?? new List<string>());
        }
        catch (Exception ex)
        {
            _tcs.TrySetException(ex);
        }
    }
}
