/*
 * Takes snapshots of device connectivity from the .NET MAUI Connectivity API, either from the
 * current state or from a connectivity-changed event. Each snapshot records whether internet or
 * local access is available, the access level as text, and the active connection profiles as one
 * space-separated string.
 */
using System.Collections;

namespace JalvoRix.Util
{
    public struct NetworkStatus
    {
        // Methods for checking the state of the network
        public bool connected;
        public string networkAccess;
        public string connectionProfile;

        public static NetworkStatus GetNetworkStatus()
        {
            NetworkStatus networkStatus = new NetworkStatus();
            // Local-only access counts as connected as well as full internet access.
            networkStatus.connected = Microsoft.Maui.Networking.Connectivity.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet || Microsoft.Maui.Networking.Connectivity.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Local ? true : false;
            networkStatus.networkAccess = Microsoft.Maui.Networking.Connectivity.NetworkAccess.ToString();
            networkStatus.connectionProfile = GetNetworkProfileString(Microsoft.Maui.Networking.Connectivity.ConnectionProfiles);
            return networkStatus;
        }

        public static NetworkStatus GetNetworkStatus(Microsoft.Maui.Networking.ConnectivityChangedEventArgs args)
        {
            NetworkStatus networkStatus = new NetworkStatus();
            networkStatus.connected = args.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet || args.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Local ? true : false;
            networkStatus.networkAccess = args.NetworkAccess.ToString();
            networkStatus.connectionProfile = GetNetworkProfileString(args.ConnectionProfiles);
            return networkStatus;
        }

        /// <summary>
        /// Each profile name is followed by a space, for example WiFi and Cellular give "WiFi
        /// Cellular " with a trailing space; no profiles give an empty string.
        /// </summary>
        public static string GetNetworkProfileString(IEnumerable<Microsoft.Maui.Networking.ConnectionProfile> connectionProfiles)
        {
            string profilestring = string.Empty;
            foreach (Microsoft.Maui.Networking.ConnectionProfile glconnectionProfile in connectionProfiles)
            {
                profilestring = profilestring + glconnectionProfile.ToString() + " ";
            }
            return profilestring;
        }
    }
}
