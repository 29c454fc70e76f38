// Stands in for Android.Content (Context services, broadcasts, intents, content resolver, dialogs) and Android.Net.Uri.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Android.Content {
	public partial class Context {
		public const string BluetoothService = "bluetooth", WifiService = "wifi", ConnectivityService = "connectivity";
		static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> receivers = new ();

		public virtual Java.Lang.Object? GetSystemService (string name) => name switch {
			BluetoothService => Android.Bluetooth.BluetoothManager.Instance,
			WifiService => Android.Net.Wifi.WifiManager.Instance,
			ConnectivityService => Android.Net.ConnectivityManager.Instance,
			_ => null,
		};

		public virtual Intent? RegisterReceiver (BroadcastReceiver? receiver, IntentFilter? filter)
		{
			lock (receivers) receivers.Add ((receiver!, filter!));
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver? receiver)
		{
			lock (receivers)
				if (receivers.RemoveAll (r => r.receiver == receiver) == 0)
					throw new ArgumentException ("Receiver not registered: " + receiver);
		}

		/// <summary>Delivers the intent to each receiver registered for its action, off the caller's thread.</summary>
		public virtual void SendBroadcast (Intent? intent)
		{
			List<BroadcastReceiver> targets;
			lock (receivers) targets = receivers.Where (r => r.filter.Actions.Contains (intent!.Action!)).Select (r => r.receiver).ToList ();
			Task.Run (() => { foreach (var r in targets) r.OnReceive (this, intent!); });
		}

		public virtual void StartActivity (Intent? intent) => Android.App.Activity.Record (this, intent!, -1);

		public virtual ContentResolver? ContentResolver { get; } = new ContentResolver ();
		public virtual string? PackageName => Microsoft.Maui.ApplicationModel.AppInfo.Current.PackageName;
		public virtual Java.IO.File? CacheDir => new Java.IO.File (Microsoft.Maui.Storage.FileSystem.Current.CacheDirectory);
	}

	public abstract partial class BroadcastReceiver : Java.Lang.Object {
		public abstract void OnReceive (Context? context, Intent? intent);
	}

	public partial class IntentFilter : Java.Lang.Object {
		internal readonly List<string> Actions = new ();
		public IntentFilter (string? action) { Actions.Add (action!); }
	}

	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000 }

	public partial class Intent : Java.Lang.Object {
		public const string ActionView = "android.intent.action.VIEW", ActionGetContent = "android.intent.action.GET_CONTENT",
			ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT", ActionCreateDocument = "android.intent.action.CREATE_DOCUMENT",
			ActionChooser = "android.intent.action.CHOOSER", CategoryOpenable = "android.intent.category.OPENABLE",
			ExtraTitle = "android.intent.extra.TITLE", ExtraOriginatingUri = "android.intent.extra.ORIGINATING_URI",
			ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE", ExtraMimeTypes = "android.intent.extra.MIME_TYPES",
			ExtraIntent = "android.intent.extra.INTENT";

		public Dictionary<string, object?> Extras { get; } = new ();
		public List<string> Categories { get; } = new ();
		public string? Action { get; set; }
		public Android.Net.Uri? Data { get; set; }
		public ActivityFlags Flags { get; set; }

		public Intent () { }
		public Intent (string? action) { Action = action; }
		public Intent (string? action, Android.Net.Uri? uri) { Action = action; Data = uri; }

		public static Intent CreateChooser (Intent? target, string? title) => new Intent (ActionChooser).PutExtra (ExtraIntent, target).PutExtra (ExtraTitle, title);

		public Intent AddCategory (string? category) { Categories.Add (category!); return this; }
		public Intent SetType (string? type) => this;
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		Intent Put (string? name, object? value) { Extras [name!] = value; return this; }
		public Intent PutExtra (string? name, string? value) => Put (name, value);
		public Intent PutExtra (string? name, bool value) => Put (name, value);
		public Intent PutExtra (string? name, string[]? value) => Put (name, value);
		public Intent PutExtra (string? name, Java.Lang.Object? value) => Put (name, value);

		public string? GetStringExtra (string? name) => Extras.GetValueOrDefault (name!) as string;
		public int GetIntExtra (string? name, int defaultValue) => Extras.GetValueOrDefault (name!) is int i ? i : defaultValue;
		public Java.Lang.Object? GetParcelableExtra (string? name) => Extras.GetValueOrDefault (name!) as Java.Lang.Object;
		public Java.Lang.Object? GetParcelableExtra (string? name, Java.Lang.Class? clazz) => GetParcelableExtra (name);
	}

	/// <summary>Opens content by uri; file uris are real files, written unbuffered as Android's file descriptors are.</summary>
	public partial class ContentResolver : Java.Lang.Object {
		public Stream? OpenOutputStream (Android.Net.Uri uri) => new FileStream (uri.Path!, FileMode.Create, FileAccess.Write, FileShare.ReadWrite, 1);
	}

	public partial interface IDialogInterface { }
	public partial interface IDialogInterfaceOnCancelListener { void OnCancel (IDialogInterface? dialog); }

	public partial class DialogClickEventArgs : EventArgs { public int Which { get; } }
}

namespace Android.Content.PM {
	public enum Permission { Denied = -1, Granted = 0 }
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Locked = 14 }
	[Flags]
	public enum ConfigChanges { Orientation = 0x80, ScreenLayout = 0x100, UiMode = 0x200, ScreenSize = 0x400, SmallestScreenSize = 0x800, Density = 0x1000 }
}

namespace Android.Net {
	public partial class Uri : Java.Lang.Object {
		readonly string uri;
		Uri (string uri) { this.uri = uri; }
		public static Uri? Parse (string? uriString) => uriString == null ? null : new Uri (uriString);
		public static Uri FromFile (Java.IO.File file) => new Uri (new System.Uri (file.AbsolutePath).AbsoluteUri);
		public string? Path => System.Uri.TryCreate (uri, UriKind.Absolute, out var u) ? u.LocalPath : uri;
		public override string ToString () => uri;
	}
}
