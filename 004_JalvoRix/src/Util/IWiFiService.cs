/*
 * Defines scanning for Wi-Fi networks, reading the current SSID, and joining or leaving the VCI
 * network, with status changes raised through an event.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalvoRix.Util;

public interface IWiFiService
{
    event Action<bool> OnWiFiStatusChanged;

    Task<List<string>> ScanForWiFiNetworksAsync();
    Task<string?> GetCurrentlyConnectedWiFiSsidAsync();
    Task<(bool, string? message)> ConnectVciWiFiNetworkAsync(string ssid, string? password = "12345678");
    Task<bool> DisconnectWiFiNetworkAsync(string ssid);
}
