// Stands in for the web page in the app's WebView (and the phone's screen): posts NativeInterface.notifyCS messages and
// shows, one line each, the scripts the app runs in the page and where the app went (#-lines).
using WebView = Android.Webkit.WebView;

namespace AndroidHost;

public sealed class WebPage
{
    static WebView? _webView;
    static event Action<string>? Lines;
    readonly TextWriter _out;
    DateTime _last = DateTime.UtcNow;

    /// <summary>Each line shown: the scripts the app runs in the page (notifyJS(...)) and the host's #-lines.</summary>
    public event Action<string>? Shown;

    public WebPage(TextWriter output)
    {
        _out = output;
        Lines += Write;
    }

    internal static void Attach()
    {
        WebView.UrlLoaded += (view, url) =>
        {
            if (url.StartsWith("file:///android_asset/")) _webView = view;
            Show($"#load {url}");
        };
        WebView.ScriptEvaluated += (_, script) => Show(script.ReplaceLineEndings(" "));
    }

    /// <summary>Shows a line on every page (the host's #-lines).</summary>
    internal static void Show(string line) => Lines?.Invoke(line);

    void Write(string line)
    {
        _last = DateTime.UtcNow;
        lock (_out) _out.WriteLine(line);
        Shown?.Invoke(line);
    }

    /// <summary>A line typed on the page: #offline / #online switch the phone's network; #tap &lt;text&gt; taps a dialog's
    /// button, else a button of the page or a flyout item (Dialogs); #applink &lt;uri&gt; opens the app through a link; anything else is the page's
    /// NativeInterface.notifyCS(line), called on the caller's thread (Android's JavaBridge thread).</summary>
    public void Send(string line)
    {
        _last = DateTime.UtcNow;
        if (line is "#offline" or "#online") Essentials.Network.Online = line == "#online";
        else if (line.StartsWith("#tap ")) Dialogs.Tap(line[5..]);
        else if (line.StartsWith("#applink ")) Host.OpenAppLink(new Uri(line[9..]));
        else (_webView ?? throw new InvalidOperationException("no page loaded")).InvokeJavascriptInterface("NativeInterface", "notifyCS", line);
    }

    /// <summary>Waits until the app has shown nothing for the given time.</summary>
    public async Task Idle(TimeSpan quiet)
    {
        while (DateTime.UtcNow - _last < quiet) await Task.Delay(100);
    }
}
