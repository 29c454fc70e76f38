// Stands in for the web page in the app's WebView: posts NativeInterface.notifyCS messages and shows each script the app runs in it.
using WebView = Android.Webkit.WebView;

namespace AndroidHost;

public sealed class WebPage
{
    readonly TextWriter _out;
    WebView? _webView;
    DateTime _last = DateTime.UtcNow;

    /// <summary>Each line the page shows: the scripts the app runs in it (notifyJS(...)) and the host's #-lines.</summary>
    public event Action<string>? Shown;

    public WebPage(TextWriter output)
    {
        _out = output;
        WebView.UrlLoaded += (view, url) =>
        {
            if (url.StartsWith("file:///android_asset/")) _webView = view;
            Show($"#load {url}");
        };
        WebView.ScriptEvaluated += (_, script) => Show(script.ReplaceLineEndings(" "));
    }

    void Show(string line)
    {
        _last = DateTime.UtcNow;
        lock (_out) _out.WriteLine(line);
        Shown?.Invoke(line);
    }

    /// <summary>A line typed on the page: #offline / #online switch the phone's network; anything else is the page's
    /// NativeInterface.notifyCS(line), called on the caller's thread (Android's JavaBridge thread).</summary>
    public void Send(string line)
    {
        _last = DateTime.UtcNow;
        if (line is "#offline" or "#online") Essentials.Network.Online = line == "#online";
        else (_webView ?? throw new InvalidOperationException("no page loaded")).InvokeJavascriptInterface("NativeInterface", "notifyCS", line);
    }

    /// <summary>Waits until the app has shown nothing for the given time.</summary>
    public async Task Idle(TimeSpan quiet)
    {
        while (DateTime.UtcNow - _last < quiet) await Task.Delay(100);
    }
}
