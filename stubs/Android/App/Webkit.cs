// Stands in for Android.Webkit (a WebView without script engine: scripts go to ScriptEvaluated, the page calls in via InvokeJavascriptInterface) and Java.Interop.Export.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Java.Interop;

namespace Android.Webkit {
	[AttributeUsage (AttributeTargets.Method)]
	public sealed partial class JavascriptInterfaceAttribute : Attribute { }

	public partial interface IValueCallback { void OnReceiveValue (Java.Lang.Object? value); }
	public partial interface IWebResourceRequest { }

	public partial class WebSettings : Java.Lang.Object {
		public bool JavaScriptEnabled { set { } }
		public bool DomStorageEnabled { set { } }
		public bool MediaPlaybackRequiresUserGesture { set { } }
		public bool AllowUniversalAccessFromFileURLs { set { } }
		public bool AllowFileAccessFromFileURLs { set { } }
	}

	public partial class WebView {
		/// <summary>Hook: each script the app runs in a page (EvaluateJavascript, or a "javascript:" url).</summary>
		public static event Action<WebView, string>? ScriptEvaluated;
		/// <summary>Hook: each page url loaded.</summary>
		public static event Action<WebView, string>? UrlLoaded;

		readonly Dictionary<string, Java.Lang.Object> interfaces = new ();
		public WebSettings Settings { get; } = new ();

		public static void SetWebContentsDebuggingEnabled (bool enabled) { }
		public void SetLayerType (Android.Views.LayerType layerType, Android.Graphics.Paint? paint) { }
		public void SetWebViewClient (WebViewClient client) { }
		public void SetWebChromeClient (WebChromeClient? client) { }
		public void AddJavascriptInterface (Java.Lang.Object obj, string name) { lock (interfaces) interfaces [name] = obj; }

		public void LoadUrl (string url)
		{
			if (url.StartsWith ("javascript:")) { ScriptEvaluated?.Invoke (this, url ["javascript:".Length..]); return; }
			UrlLoaded?.Invoke (this, url);
		}

		public void EvaluateJavascript (string script, IValueCallback? resultCallback)
		{
			ScriptEvaluated?.Invoke (this, script);
			resultCallback?.OnReceiveValue (null);
		}

		/// <summary>The page calling <paramref name="name"/>.<paramref name="method"/>(args) on an object added with
		/// AddJavascriptInterface; only methods marked [JavascriptInterface] are reachable, named by [Export] if given.</summary>
		public object? InvokeJavascriptInterface (string name, string method, params object?[] args)
		{
			Java.Lang.Object obj;
			lock (interfaces) obj = interfaces.TryGetValue (name, out var o) ? o : throw new ArgumentException ("No JavaScript interface named " + name);
			var m = obj.GetType ().GetMethods (BindingFlags.Public | BindingFlags.Instance).FirstOrDefault (m =>
				m.GetCustomAttribute<JavascriptInterfaceAttribute> () != null && (m.GetCustomAttribute<ExportAttribute> ()?.Name ?? m.Name) == method)
				?? throw new MissingMethodException (name, method);
			return m.Invoke (obj, args);
		}
	}

	public partial class WebViewClient : Java.Lang.Object {
		public virtual bool ShouldOverrideUrlLoading (WebView? view, IWebResourceRequest? request) => false;
	}

	public partial class WebChromeClient : Java.Lang.Object {
		public virtual bool OnShowFileChooser (WebView? webView, IValueCallback? filePathCallback, FileChooserParams? fileChooserParams) => false;
		public virtual void OnShowCustomView (Android.Views.View? view, ICustomViewCallback? callback) { }
		public virtual void OnHideCustomView () { }
		public virtual Android.Graphics.Bitmap? DefaultVideoPoster => null;

		public abstract partial class FileChooserParams : Java.Lang.Object {
			public abstract string[]? GetAcceptTypes ();
			public static Android.Net.Uri[]? ParseResult (int resultCode, Intent? data)
				=> resultCode == (int) Android.App.Result.Ok && data?.Data != null ? new [] { data.Data } : null;
		}
		public partial interface ICustomViewCallback { void OnCustomViewHidden (); }
	}

	public partial class CookieManager : Java.Lang.Object {
		public static CookieManager Instance { get; } = new ();
		public void SetAcceptThirdPartyCookies (WebView? webview, bool accept) { }
	}
}

namespace Java.Interop {
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public partial class ExportAttribute : Attribute {
		public ExportAttribute (string name) { Name = name; }
		public string? Name { get; }
	}
}
