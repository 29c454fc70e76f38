using JalvoRix.JSCOM;

namespace JalvoRix;

/// <summary>
/// The landing page: the web app in the HybridWebView, whose messages go to JavaScriptHandle.
/// </summary>
public partial class MainPage : ContentPage
{
    private readonly JavaScriptHandle _javaScriptHandle;

    public MainPage(JavaScriptHandle javaScriptHandle)
    {
        InitializeComponent();

        _javaScriptHandle = javaScriptHandle;
        _javaScriptHandle.HybridWebView = hybridWebView;
        hybridWebView.JSEventReceivedEvent += async (sender, json) => await _javaScriptHandle.HandleEvent(json);
    }
}
