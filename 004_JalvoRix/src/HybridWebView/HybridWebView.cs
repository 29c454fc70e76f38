/*
 * Hosts web content in a MAUI WebView on Android and bridges it with C#. When a handler is
 * attached, OnHandlerChanged configures the native Android WebView (settings, clients, the
 * NativeInterface bridge object) and then navigates to Uri, resolving relative paths under the
 * package assets folder. Messages sent from JavaScript through NativeInterface.notifyCS come back
 * through OnMessageReceived as JSEventReceivedEvent. The other direction builds script text and
 * runs it through eval URLs, EvaluateJavascript posted to the view, or the inherited
 * EvaluateJavaScriptAsync.
 */
using System.Text.Json;
using Android.OS;
using Java.Interop;

namespace HybridWebView;

/// <summary>
/// The main Hybrid WebView class
/// </summary>
public class HybridWebView : WebView
{
    class HybridWebViewJavaScriptInterface : Java.Lang.Object
    {
        readonly HybridWebView _hybridWebView;

        public HybridWebViewJavaScriptInterface(HybridWebView hybridWebView)
        {
            _hybridWebView = hybridWebView;
        }

        /// <summary>
        /// JavascriptInterface marks the method as callable from page script, and Export fixes its
        /// JavaScript name, so pages call NativeInterface.notifyCS(message) with a string.
        /// </summary>
        [Android.Webkit.JavascriptInterface]
        [Export("notifyCS")]
        public void NotifyCS(string message)
        {
            _hybridWebView.OnMessageReceived(message);
        }
    }

    HybridWebViewJavaScriptInterface? _javaScriptInterface;

    /// <summary>
    /// Resolves the native view through the current handler on each access, so it follows handler
    /// changes.
    /// </summary>
    private Android.Webkit.WebView? PlatformWebView => (Android.Webkit.WebView?)Handler.PlatformView;


    private bool _initScriptsRun = false;
    public const string DefaultUriPath = "index.html";
    /// <summary>
    /// In Maui will only be used to resolve the Assets folder in the Android project
    /// </summary>
    public const string HybridAssetRootPath = "dist";
    /// <summary>
    /// The URI that is loaded initially in the HybridWebView.
    /// </summary>
    public string Uri { get; set; } = DefaultUriPath;

    /// <summary>
    /// The base path within the Assets folder where the local assets are stored.
    /// </summary>
    public string HybridAssetRoot { get; set; } = HybridAssetRootPath;

    public void RunScript(string script)
    {
        // The load is posted to the view's message queue, so it runs on the view's own thread
        // whichever thread calls this; the script text is concatenated unescaped into the eval
        // call.
        PlatformWebView?.Post(() =>
        {
            PlatformWebView.LoadUrl("javascript:eval(" + script + ")");
        });
    }

    public async Task<string> CallJavaScriptEvent(string eventName, string responseString)
    {
        string result = string.Empty;
        // The posted action stores "true" or the exception message in result; the method returns
        // whatever result holds after the one millisecond delay.
        PlatformWebView?.Post(() =>
        {
            try
            {
                // eventName is placed inside single quotes and responseString is inserted as a raw
                // JavaScript expression, so "save" with {"ok":true} gives
                // notifyJS('save',{"ok":true}).
                string scriptFunction = string.Format("notifyJS('{0}',{1})", eventName, responseString);
                PlatformWebView.EvaluateJavascript(scriptFunction, null);
                result = "true";
            }
            catch (System.Exception exp)
            {
                result = exp.Message;
            }
        });

        await Task.Delay(1);
        return result;
    }

    public event EventHandler<string> JSEventReceivedEvent;
    public event EventHandler OnHybridWebviewInitialized;
    public bool EnableWebDevTools { get; set; }

    /// <summary>
    /// Navigates to a new local html file.
    /// </summary>
    /// <param name="url">The URL of the HTML file to use.</param>
    public void Navigate(string url)
    {
        NavigateCore(url);
    }

    protected override async void OnHandlerChanged()
    {
        base.OnHandlerChanged();

        // When the handler is detached there is no native view to configure, so setup is skipped.
        if (Handler is null)
        {
            return;
        }

        // Setup runs before navigation so the settings, clients and bridge object are in place
        // when the first page loads.
        await InitializeHybridWebView();

        if (!string.IsNullOrEmpty(Uri))
        {
            Navigate(Uri);
        }
    }

    private Task InitializeHybridWebView()
    {
        Android.Webkit.WebView.SetWebContentsDebuggingEnabled(EnableWebDevTools);
        // Enable JavaScript
        PlatformWebView!.Settings.JavaScriptEnabled = true;
        PlatformWebView.Settings.DomStorageEnabled = true;
        PlatformWebView.Settings.MediaPlaybackRequiresUserGesture = false;

        // File URL access is relaxed only when Uri is exactly "index.html" at setup time.
        if (Uri.Equals(DefaultUriPath))
        {
            PlatformWebView.Settings.AllowUniversalAccessFromFileURLs = true;
            PlatformWebView.Settings.AllowFileAccessFromFileURLs = true;
        }

        // Enable hardware acceleration for better performance (particularly media)
        if (OperatingSystem.IsAndroidVersionAtLeast(19))
        {
            PlatformWebView.SetLayerType(Android.Views.LayerType.Hardware, null);
        }

        PlatformWebView.SetWebViewClient(new Android.Webkit.WebViewClient());
        PlatformWebView.SetWebChromeClient(new HybridFullscreenWebChromeClient());

        // If you need a JS -> C# callback:
        this._javaScriptInterface = new HybridWebViewJavaScriptInterface(this);
        // Android injects the bridge into pages loaded after this call, which holds for the
        // Navigate that follows setup.
        PlatformWebView.AddJavascriptInterface(this._javaScriptInterface, "NativeInterface");

        if (OperatingSystem.IsAndroidVersionAtLeast(21))
        {
            global::Android.Webkit.CookieManager.Instance.SetAcceptThirdPartyCookies(PlatformWebView, true);
        }

        OnHybridWebviewInitialized?.Invoke(this, EventArgs.Empty);

        return Task.CompletedTask;
    }

    private void NavigateCore(string url)
    {
        if (!url.StartsWith("file:///android_asset/") && !url.StartsWith("http"))
        {
            url = Path.Combine("file:///android_asset", HybridAssetRoot, url);
        }

        PlatformWebView!.LoadUrl(url);
    }


    /// <summary>
    /// Each argument is JSON-serialized, so ("add", 1, "x") runs add(1, "x"); a null array gives
    /// add().
    /// </summary>
    public async Task<string> InvokeJsMethodAsync(string methodName, params object[] paramValues)
    {
        if (string.IsNullOrEmpty(methodName))
        {
            throw new ArgumentException("The method name cannot be null or empty.", nameof(methodName));
        }

        // Build parameter string safely using System.Text.Json
        string paramString = paramValues == null ? string.Empty :
            string.Join(", ", paramValues.Select(v => JsonSerializer.Serialize(v)));  // Safely serializes each parameter

        // Construct the JavaScript call
        string scriptToExecute = $"{methodName}({paramString})";
        return await EvaluateJavaScriptAsync(scriptToExecute);
    }

    public async Task<TReturnType?> InvokeJsMethodAsync<TReturnType>(string methodName, params object[] paramValues)
    {
        var result = await InvokeJsMethodAsync(methodName, paramValues);

        // The raw evaluation result is treated as JSON and deserialized into the requested type.
        return JsonSerializer.Deserialize<TReturnType>(result);
    }

    public void OnMessageReceived(string message)
    {
        JSEventReceivedEvent?.Invoke(this, message);
    }

    /// <summary>
    /// Each string is serialized as a JSON string literal, so embedded quotes are escaped before
    /// the call text is built.
    /// </summary>
    public async Task<string> InvokeJsMethodAsync(string methodName, params string[] paramValues)
    {
        if (string.IsNullOrEmpty(methodName))
        {
            throw new ArgumentException("The method name cannot be null or empty.", nameof(methodName));
        }

        string paramString = paramValues == null ? string.Empty : string.Join(", ", paramValues.Select(v => JsonSerializer.Serialize(v)));
        string scriptToEvaluate = $"{methodName}({paramString})";
        return await EvaluateJavaScriptAsync(scriptToEvaluate);
    }

    internal static async Task<string?> GetAssetContentAsync(string assetPath)
    {
        using var stream = await GetAssetStreamAsync(assetPath);
        if (stream is null)
            return null;

        using var reader = new StreamReader(stream);
        return reader.ReadToEnd();
    }

    /// <summary>
    /// Returns null when the package file does not exist instead of letting the open call fail.
    /// </summary>
    internal static async Task<Stream?> GetAssetStreamAsync(string assetPath)
    {
        if (!await FileSystem.AppPackageFileExistsAsync(assetPath))
            return null;

        return await FileSystem.OpenAppPackageFileAsync(assetPath);
    }
}
