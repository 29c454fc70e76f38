// Stands in for Android.Net(.Wifi), Java.Net, Javax.Net: scan from ANDROID_WIFI_SCAN, start network ANDROID_WIFI_SSID, joins only networks in the scan, real TCP sockets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using Android.Content;
using Android.Net.Wifi;

namespace Android.Net {
	public enum NetCapability { Internet = 12, Validated = 16 }
	public enum TransportType { Wifi = 1 }

	public partial class Network : Java.Lang.Object {
		public Javax.Net.SocketFactory? SocketFactory { get; } = new Javax.Net.SocketFactory ();
	}

	public partial class NetworkCapabilities : Java.Lang.Object {
		public bool HasCapability (NetCapability capability) => false;
		public int SignalStrength { get; }
	}

	public partial class LinkProperties : Java.Lang.Object {
		public IList<LinkAddress>? LinkAddresses { get; } = new List<LinkAddress> ();
	}
	public partial class LinkAddress : Java.Lang.Object {
		public Java.Net.InetAddress? Address { get; }
	}

	public abstract partial class NetworkSpecifier : Java.Lang.Object { }

	public partial class NetworkRequest : Java.Lang.Object {
		public NetworkSpecifier? NetworkSpecifier { get; private set; }
		public partial class Builder : Java.Lang.Object {
			readonly NetworkRequest request = new ();
			public Builder AddTransportType (TransportType transportType) => this;
			public Builder RemoveCapability (NetCapability capability) => this;
			public Builder SetNetworkSpecifier (NetworkSpecifier? networkSpecifier) { request.NetworkSpecifier = networkSpecifier; return this; }
			public NetworkRequest Build () => request;
		}
	}

	public partial class ConnectivityManager : Java.Lang.Object {
		internal static readonly ConnectivityManager Instance = new ();
		readonly Dictionary<NetworkCallback, NetworkRequest> callbacks = new (ReferenceEqualityComparer.Instance);

		public bool BindProcessToNetwork (Network? network) => true;

		/// <summary>A requested Wi-Fi network in the scan results is joined (it routes to this machine) and the callback told it is
		/// available; one not in range makes the request unavailable, which releases it, as on Android. The scan's names are
		/// trimmed, so the app's padded 18-character name matches.</summary>
		public void RequestNetwork (NetworkRequest request, NetworkCallback networkCallback)
		{
			lock (callbacks) callbacks [networkCallback] = request;
			Task.Run (() => {
				if (request.NetworkSpecifier is WifiNetworkSpecifier w) {
					if (!WifiManager.Instance.ScanResults!.Any (r => r.Ssid == w.Ssid?.TrimEnd ())) {
						lock (callbacks) callbacks.Remove (networkCallback);
						networkCallback.OnUnavailable ();
						return;
					}
					WifiManager.Instance.Join (w.Ssid);
				}
				networkCallback.OnAvailable (new Network ());
			});
		}

		public void UnregisterNetworkCallback (NetworkCallback networkCallback)
		{
			NetworkRequest? request;
			lock (callbacks)
				if (!callbacks.Remove (networkCallback, out request)) throw new ArgumentException ("NetworkCallback was not registered");
			if (request.NetworkSpecifier is WifiNetworkSpecifier) WifiManager.Instance.Join (WifiManager.Instance.Home);
		}

		public partial class NetworkCallback : Java.Lang.Object {
			public virtual void OnAvailable (Network network) { }
			public virtual void OnUnavailable () { }
			public virtual void OnLost (Network network) { }
			public virtual void OnLosing (Network network, int maxMsToLive) { }
			public virtual void OnCapabilitiesChanged (Network network, NetworkCapabilities networkCapabilities) { }
			public virtual void OnLinkPropertiesChanged (Network network, LinkProperties linkProperties) { }
		}
	}
}

namespace Android.Net.Wifi {
	public enum SupplicantState { Disconnected, Completed }

	public partial class ScanResult : Java.Lang.Object { public string? Ssid { get; set; } }

	public partial class WifiConfiguration : Java.Lang.Object {
		public string? Ssid { get; set; }
		public string? PreSharedKey { set { } }
		public int NetworkId { get; set; } = -1;
	}

	public partial class WifiInfo : Java.Lang.Object {
		internal WifiInfo (string? ssid) { SSID = ssid == null ? "<unknown ssid>" : "\"" + ssid + "\""; SupplicantState = ssid == null ? SupplicantState.Disconnected : SupplicantState.Completed; }
		public string? SSID { get; }
		public SupplicantState SupplicantState { get; }
	}

	public sealed partial class WifiNetworkSpecifier : NetworkSpecifier {
		internal string? Ssid { get; private set; }
		public sealed partial class Builder : Java.Lang.Object {
			readonly WifiNetworkSpecifier specifier = new ();
			public Builder SetSsid (string ssid) { specifier.Ssid = ssid; return this; }
			public Builder SetWpa2Passphrase (string passphrase) => this;
			public WifiNetworkSpecifier Build () => specifier;
		}
	}

	public partial class WifiManager : Java.Lang.Object {
		public const string ScanResultsAvailableAction = "android.net.wifi.SCAN_RESULTS";
		internal static readonly WifiManager Instance = new ();
		internal readonly string? Home = System.Environment.GetEnvironmentVariable ("ANDROID_WIFI_SSID") is { Length: > 0 } s ? s : null;
		string? ssid;
		WifiManager () { ssid = Home; }
		WifiConfiguration? enabled;
		readonly List<WifiConfiguration> configured = new ();

		internal void Join (string? network) => ssid = network;
		public bool IsWifiEnabled => true;
		public WifiInfo? ConnectionInfo => new WifiInfo (ssid);
		public IList<ScanResult>? ScanResults => (System.Environment.GetEnvironmentVariable ("ANDROID_WIFI_SCAN") ?? "CYMERIO-OBD_000001")
			.Split (',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Select (n => new ScanResult { Ssid = n }).ToList ();

		/// <summary>Scans; the results are broadcast as ScanResultsAvailableAction.</summary>
		public bool StartScan () { Android.App.Application.Context.SendBroadcast (new Intent (ScanResultsAvailableAction)); return true; }

		public IList<WifiConfiguration>? ConfiguredNetworks => configured.ToList ();
		public int AddNetwork (WifiConfiguration? config) { config!.NetworkId = configured.Count == 0 ? 0 : configured.Max (c => c.NetworkId) + 1; configured.Add (config); return config.NetworkId; }
		public bool RemoveNetwork (int netId) => configured.RemoveAll (c => c.NetworkId == netId) > 0;
		public bool EnableNetwork (int netId, bool attemptConnect) => (enabled = configured.FirstOrDefault (c => c.NetworkId == netId)) != null;
		public bool Reconnect () { if (enabled != null) Join (enabled.Ssid?.Trim ('"')); return enabled != null; }
		public bool Disconnect () { ssid = null; return true; }
	}
}

namespace Java.Net {
	public partial class InetAddress : Java.Lang.Object { public string? HostAddress { get; } }

	/// <summary>A connected TCP socket.</summary>
	public partial class Socket : Java.Lang.Object {
		readonly TcpClient client;
		public Socket (string? host, int port) { client = new TcpClient (host!, port); InputStream = OutputStream = client.GetStream (); }
		public bool IsConnected => client.Connected;
		public bool IsClosed { get; private set; }
		public Stream? InputStream { get; }
		public Stream? OutputStream { get; }
		public void Close () { IsClosed = true; client.Close (); }
	}
}

namespace Javax.Net {
	public partial class SocketFactory : Java.Lang.Object {
		public virtual Java.Net.Socket? CreateSocket (string? host, int port) => new Java.Net.Socket (host, port);
	}
}
