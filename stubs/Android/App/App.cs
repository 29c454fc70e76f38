// Stands in for Android.App (Application, Activity, AlertDialog), Android.Views.Window, Android.OS, Android.Util.Log, Android.Provider and Android.Manifest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App {
	public enum Result { Canceled = 0, Ok = -1 }

	/// <summary>Manifest entries of an activity / the application (read by Android's build; nothing reads them here).</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute {
		public string? Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ApplicationAttribute : Attribute { }

	public partial class Application : Context {
		static Context? context;
		public Application () { }
		public Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>The application context: the started application, else a plain one.</summary>
		public static Context Context => context ??= new Application ();
		public virtual void OnCreate () => context = this;
	}

	public partial class Activity : Context {
		/// <summary>Hook: every intent an activity or context starts (request code -1 for StartActivity).</summary>
		public static event Action<Context, Intent, int>? IntentStarted;

		public Activity () { Window = new Android.Views.Window (this); }

		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
		public virtual Android.Views.Window? Window { get; }
		public bool IsFinishing { get; private set; }

		/// <summary>Plays the system creating the activity (calls OnCreate).</summary>
		public void PerformCreate (Bundle? savedInstanceState = null) => OnCreate (savedInstanceState);
		protected virtual void OnCreate (Bundle? savedInstanceState) { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent? data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

		internal static void Record (Context from, Intent intent, int requestCode) => IntentStarted?.Invoke (from, intent, requestCode);

		/// <summary>Records the intent and answers it later as the system would: the create-document picker
		/// makes the titled file in the Download folder; other pickers and screens come back cancelled.</summary>
		public virtual void StartActivityForResult (Intent? intent, int requestCode)
		{
			Record (this, intent!, requestCode);
			var result = Result.Canceled;
			Intent? data = null;
			if (intent!.Action == Intent.ActionCreateDocument) {
				var dir = Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Download");
				Directory.CreateDirectory (dir);
				data = new Intent { Data = Android.Net.Uri.FromFile (new Java.IO.File (Path.Combine (dir, intent.GetStringExtra (Intent.ExtraTitle) ?? "document")))};
				result = Result.Ok;
			}
			Task.Delay (50).ContinueWith (_ => RunOnUiThread (() => OnActivityResult (requestCode, result, data)));
		}

		internal void DeliverPermissionsResult (int requestCode, string[] permissions, Permission[] grantResults)
			=> Task.Delay (10).ContinueWith (_ => RunOnUiThread (() => OnRequestPermissionsResult (requestCode, permissions, grantResults)));

		public void RunOnUiThread (Action action)
		{
			if (Microsoft.Maui.ApplicationModel.MainThread.IsMainThread) action ();
			else Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread (action);
		}
		public virtual void FinishAffinity () => IsFinishing = true;
	}

	public partial class AlertDialog : Java.Lang.Object, IDialogInterface {
		public partial class Builder : Java.Lang.Object {
			public Builder (Context? context) { }
			public Builder SetTitle (string? title) => this;
			public Builder SetItems (string[]? items, EventHandler<DialogClickEventArgs>? handler) => this;
			public Builder SetOnCancelListener (IDialogInterfaceOnCancelListener? listener) => this;
			public AlertDialog Show () => new ();
		}
	}
}

namespace Android.Views {
	[Flags]
	public enum WindowManagerFlags { KeepScreenOn = 0x80, Fullscreen = 0x400 }
	public enum LayerType { None = 0, Hardware = 2 }

	public partial class Window : Java.Lang.Object {
		readonly Context context;
		View? decorView;
		public Window (Context context) { this.context = context; }
		public WindowManagerFlags Flags { get; private set; }
		public Android.Graphics.Color StatusBarColor { get; private set; }
		public View DecorView => decorView ??= new Android.Widget.FrameLayout (context);
		public void AddFlags (WindowManagerFlags flags) => Flags |= flags;
		public void ClearFlags (WindowManagerFlags flags) => Flags &= ~flags;
		public void SetStatusBarColor (Android.Graphics.Color color) => StatusBarColor = color;
	}
}

namespace Android.Graphics {
	public partial struct Color {
		public Color (int r, int g, int b, int a) { R = (byte) r; G = (byte) g; B = (byte) b; A = (byte) a; }
		public byte R { get; }
		public byte G { get; }
		public byte B { get; }
		public byte A { get; }
	}
	public partial class Paint : Java.Lang.Object { }
}

namespace Android.OS {
	public enum BuildVersionCodes { O = 26, S = 31, Tiramisu = 33, UpsideDownCake = 34 }
	public partial class Build {
		public partial class VERSION { public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake; }
	}
	public sealed partial class Bundle : Java.Lang.Object { }

	/// <summary>External storage is a host folder: ANDROID_STORAGE_ROOT, else a folder under the temp folder.</summary>
	public partial class Environment : Java.Lang.Object {
		public static bool IsExternalStorageEmulated => true;
		public static Java.IO.File ExternalStorageDirectory {
			get {
				var root = System.Environment.GetEnvironmentVariable ("ANDROID_STORAGE_ROOT") is { Length: > 0 } r ? r : Path.Combine (Path.GetTempPath (), "android-storage", "emulated", "0");
				Directory.CreateDirectory (root);
				return new Java.IO.File (root);
			}
		}
	}
}

namespace Android.Util {
	public sealed partial class Log {
		public static int Error (string tag, string msg) => Write ("E", tag, msg);
		public static int Info (string tag, string msg) => Write ("I", tag, msg);
		static int Write (string level, string tag, string msg) { Console.Error.WriteLine ($"{level}/{tag}: {msg}"); return msg.Length; }
	}
}

namespace Android.Provider {
	public sealed partial class Settings { public const string ActionWifiSettings = "android.settings.WIFI_SETTINGS"; }
	public sealed partial class MediaStore {
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE", ActionVideoCapture = "android.media.action.VIDEO_CAPTURE", ExtraOutput = "output";
	}
}

namespace Android {
	public sealed partial class Manifest {
		public sealed partial class Permission {
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION", Camera = "android.permission.CAMERA", WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed partial class GeneratedEnumAttribute : Attribute { }
}

namespace Java.IO {
	public partial class File : Java.Lang.Object {
		public File (string? pathname) { AbsolutePath = System.IO.Path.GetFullPath (pathname!); }
		public File (File? parent, string? child) : this (System.IO.Path.Combine (parent!.AbsolutePath, child!)) { }
		public string AbsolutePath { get; }
		public bool Exists () => System.IO.File.Exists (AbsolutePath) || Directory.Exists (AbsolutePath);
	}
}
