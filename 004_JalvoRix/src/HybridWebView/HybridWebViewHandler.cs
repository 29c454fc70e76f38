using Microsoft.Maui.Handlers;

namespace HybridWebView;

/// <summary>
/// The WebView handler of HybridWebView: its platform view is the Android WebView.
/// </summary>
public class HybridWebViewHandler : WebViewHandler
{
    protected override object CreatePlatformView()
    {
        var webView = new Android.Webkit.WebView(this.Context);
        webView.SetWebViewClient(new AndroidHybridWebViewClient(this));
        return webView;
    }
}
