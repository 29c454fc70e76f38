// Stands in for the AndroidX types the app calls (activity result, compat helpers) and MAUI's Android-only members.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;

namespace AndroidX.Activity {
	public partial class ComponentActivity : Android.App.Activity, AndroidX.Lifecycle.ILifecycleOwner { }
}

namespace AndroidX.AppCompat.App {
	public partial class AppCompatActivity : AndroidX.Activity.ComponentActivity { }
}

namespace AndroidX.Activity.Result {
	public partial class ActivityResult : Java.Lang.Object { }
	public partial interface IActivityResultCallback { void OnActivityResult (Java.Lang.Object? result); }
}

namespace AndroidX.Activity.Result.Contract {
	public partial class ActivityResultContracts : Java.Lang.Object { }
}

namespace AndroidX.Core.App {
	public partial class ActivityCompat : Java.Lang.Object {
		/// <summary>Every permission asked for is granted; the answer comes back through the activity's OnRequestPermissionsResult.</summary>
		public static void RequestPermissions (Android.App.Activity activity, string[] permissions, int requestCode)
			=> activity.DeliverPermissionsResult (requestCode, permissions, permissions.Select (_ => Permission.Granted).ToArray ());
	}
}

namespace AndroidX.Core.Content {
	public partial class ContextCompat : Java.Lang.Object {
		public static Permission CheckSelfPermission (Context context, string permission) => Permission.Granted;
	}
	public partial class FileProvider : Java.Lang.Object {
		public static Android.Net.Uri? GetUriForFile (Context context, string authority, Java.IO.File file) => Android.Net.Uri.FromFile (file);
	}
}

namespace AndroidX.Core.Content.PM {
	public partial class PackageInfoCompat : Java.Lang.Object { }
}

namespace Microsoft.Maui {
	public abstract partial class MauiApplication : Android.App.Application {
		protected MauiApplication (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership) { }
		public IServiceProvider Services { get; private set; } = null!;
		public IApplication Application { get; private set; } = null!;
		protected abstract MauiApp CreateMauiApp ();

		/// <summary>Builds the MAUI app and its IApplication, as MAUI does when Android starts the application.</summary>
		public override void OnCreate ()
		{
			base.OnCreate ();
			Services = CreateMauiApp ().Services;
			Application = Services.GetRequiredService<IApplication> ();
		}
	}

	public partial class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity {
		protected override void OnCreate (Bundle? savedInstanceState)
		{
			Microsoft.Maui.ApplicationModel.Platform.CurrentActivity = this;
			base.OnCreate (savedInstanceState);
		}
	}
}

namespace Microsoft.Maui.Platform {
	public partial class MauiWebViewClient : Android.Webkit.WebViewClient {
		public MauiWebViewClient (Microsoft.Maui.Handlers.WebViewHandler handler) { }
	}
}

/// <summary>MAUI's Android-only members that its net10.0 build lacks, as C# 14 extension members.</summary>
public static partial class MauiAndroidExtensions {
	static Android.App.Activity? currentActivity;

	extension (Microsoft.Maui.ApplicationModel.Platform) {
		public static Android.App.Activity? CurrentActivity { get => currentActivity; set => currentActivity = value; }
	}

	extension (Microsoft.Maui.IMauiContext mauiContext) {
		public Context Context => (Context?) currentActivity ?? Android.App.Application.Context;
	}

	extension (Microsoft.Maui.IElementHandler handler) {
		public Context Context => handler.MauiContext?.Context ?? throw new InvalidOperationException ("Context cannot be null here");
	}
}
