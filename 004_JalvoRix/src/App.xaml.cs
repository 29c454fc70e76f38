namespace JalvoRix;

public partial class App : Application
{
    /// <summary>
    /// The app link the app was opened with, held until the page asks for it.
    /// </summary>
    public static string? AppLinkUri { get; set; }

    public App()
    {
        InitializeComponent();
    }

    protected override Window CreateWindow(IActivationState? activationState)
    {
        return new Window(new AppShell());
    }

    protected override void OnAppLinkRequestReceived(Uri uri)
    {
        base.OnAppLinkRequestReceived(uri);
        AppLinkUri = uri.ToString();
    }
}
