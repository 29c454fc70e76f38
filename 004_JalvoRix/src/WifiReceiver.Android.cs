/*
 * Asks Android's ConnectivityManager for a network that matches a request. When one becomes
 * available, it binds the whole process to that network and then reports it through
 * NetworkAvailable; a request that cannot be met is reported through NetworkUnavailable.
 * RequestNetwork must be called first to register this object, and ReleaseWifiNetwork undoes both
 * the registration and the binding.
 */
using Android.Content;
using Android.Net;
using Android.Net.Wifi;
using Microsoft.Extensions.Logging;

public class NetworkCallback : ConnectivityManager.NetworkCallback
{
    ConnectivityManager _connectivityManager;

    public Action<Android.Net.Network> NetworkAvailable { get; set; }
    public Action NetworkUnavailable { get; set; }

    public NetworkCallback(ConnectivityManager connectivityManager)
    {
        _connectivityManager = connectivityManager;
    }

    public bool RequestNetwork(NetworkRequest request)
    {
        _connectivityManager.RequestNetwork(request, this);
        // Returns true whenever the platform call returns without throwing.
        return true;
    }

    public override void OnAvailable(Android.Net.Network network)
    {
        base.OnAvailable(network);
        // Binding before the delegate runs means a NetworkAvailable handler's connections already
        // go through this network.
        _connectivityManager.BindProcessToNetwork(network);
        NetworkAvailable?.Invoke(network);
    }

    public override void OnUnavailable()
    {
        base.OnUnavailable();
        NetworkUnavailable?.Invoke();
    }

    public override void OnLost(Android.Net.Network network)
    {
        base.OnLost(network);
    }

    
    public override void OnCapabilitiesChanged(Android.Net.Network network, NetworkCapabilities caps)
    {
        base.OnCapabilitiesChanged(network, caps);

        bool isValidated = caps.HasCapability(NetCapability.Validated);
        int signal = caps.SignalStrength;
    }

    public override void OnLinkPropertiesChanged(Android.Net.Network network, LinkProperties props)
    {
        base.OnLinkPropertiesChanged(network, props);
        string? ip = props.LinkAddresses?.FirstOrDefault()?.Address?.HostAddress;
    }

    public override void OnLosing(Android.Net.Network network, int maxMsToLive)
    {
        base.OnLosing(network, maxMsToLive);
    }

    public void ReleaseWifiNetwork()
    {
        // Unregistering throws if the callback is not registered, for example on a second release.
        // The exception is swallowed so the binding below is still cleared.
        try
        {
            _connectivityManager.UnregisterNetworkCallback(this);
        }
        catch (Exception)
        {

        }
        // Passing null restores the default network for the process.
        _connectivityManager.BindProcessToNetwork(null);
    }
}
