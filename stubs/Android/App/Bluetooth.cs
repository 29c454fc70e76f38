// Stands in for Android.Bluetooth: bonded devices from ANDROID_BT_DEVICES ("name=host:port;..."; default one at VCI_HOST:VCI_PORT), RFCOMM over TCP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;

namespace Android.Bluetooth {
	public enum State { Off = 10, On = 12 }

	public partial class BluetoothManager : Java.Lang.Object {
		internal static readonly BluetoothManager Instance = new ();
		public BluetoothAdapter? Adapter => BluetoothAdapter.DefaultAdapter;
	}

	public sealed partial class BluetoothAdapter : Java.Lang.Object {
		public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED", ExtraState = "android.bluetooth.adapter.extra.STATE";
		public static BluetoothAdapter? DefaultAdapter { get; } = new ();

		readonly List<BluetoothDevice> bonded;
		BluetoothAdapter ()
		{
			var vci = (System.Environment.GetEnvironmentVariable ("VCI_HOST") is { Length: > 0 } h ? h : "127.0.0.1") + ":"
				+ (System.Environment.GetEnvironmentVariable ("VCI_PORT") is { Length: > 0 } p ? p : "35000");
			var setting = System.Environment.GetEnvironmentVariable ("ANDROID_BT_DEVICES") is { Length: > 0 } s ? s : "CYMERIO-OBDII_000001=" + vci;
			bonded = setting.Split (';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
				.Select ((e, i) => new BluetoothDevice ($"00:1A:7D:DA:71:{i + 1:X2}", e [..e.LastIndexOf ('=')], e [(e.LastIndexOf ('=') + 1)..])).ToList ();
		}

		public bool IsEnabled => true;
		public ICollection<BluetoothDevice>? BondedDevices => bonded.ToList ();

		public static bool CheckBluetoothAddress (string? address) => address != null && Regex.IsMatch (address, "^([0-9A-F]{2}:){5}[0-9A-F]{2}$");

		public BluetoothDevice? GetRemoteDevice (string? address)
		{
			if (!CheckBluetoothAddress (address)) throw new ArgumentException (address + " is not a valid Bluetooth address");
			return bonded.FirstOrDefault (d => d.Address == address) ?? new BluetoothDevice (address!, null, null);
		}

		/// <summary>Finds the devices in range: each bonded device is broadcast as found.</summary>
		public bool StartDiscovery ()
		{
			foreach (var d in bonded)
				Android.App.Application.Context.SendBroadcast (new Intent (BluetoothDevice.ActionFound).PutExtra (BluetoothDevice.ExtraDevice, d));
			return true;
		}
		public bool CancelDiscovery () => true;
	}

	public sealed partial class BluetoothDevice : Java.Lang.Object {
		public const string ActionFound = "android.bluetooth.device.action.FOUND", ExtraDevice = "android.bluetooth.device.extra.DEVICE";
		internal readonly string? Target;
		internal BluetoothDevice (string address, string? name, string? target) { Address = address; Name = name; Target = target; }
		public string? Address { get; }
		public string? Name { get; }
		public Android.OS.ParcelUuid[]? GetUuids () => Target == null ? null : new [] { new Android.OS.ParcelUuid (Java.Util.UUID.FromString ("00001101-0000-1000-8000-00805f9b34fb")) };
		public BluetoothSocket? CreateInsecureRfcommSocketToServiceRecord (Java.Util.UUID? uuid) => new BluetoothSocket (this);
	}

	public sealed partial class BluetoothSocket : Java.Lang.Object {
		readonly BluetoothDevice device;
		TcpClient? client;
		internal BluetoothSocket (BluetoothDevice device) { this.device = device; }
		public bool IsConnected => client?.Connected == true;
		public BluetoothDevice? RemoteDevice => device;
		public Stream? InputStream { get; private set; }
		public Stream? OutputStream { get; private set; }

		public async Task ConnectAsync ()
		{
			if (device.Target == null) throw new IOException ("read failed, socket might closed or timeout, read ret: -1");
			var t = device.Target;
			client = new TcpClient ();
			await client.ConnectAsync (t [..t.LastIndexOf (':')], int.Parse (t [(t.LastIndexOf (':') + 1)..]));
			InputStream = OutputStream = client.GetStream ();
		}

		public void Close () { client?.Dispose (); client = null; }
	}
}

namespace Android.OS {
	public sealed partial class ParcelUuid : Java.Lang.Object {
		readonly Java.Util.UUID uuid;
		public ParcelUuid (Java.Util.UUID uuid) { this.uuid = uuid; }
		public override string ToString () => uuid.ToString ();
	}
}

namespace Java.Util {
	public sealed partial class UUID : Java.Lang.Object {
		readonly Guid value;
		UUID (Guid value) { this.value = value; }
		public static UUID FromString (string name) => new UUID (Guid.Parse (name));
		public override string ToString () => value.ToString ();
	}
}
