/*
 * Registers the app's page routes at startup and lets callers switch the flyout menu on or off at
 * run time; IsSandboxEnabled reads the same FlyoutBehavior, so both toggling and setting change
 * what it reports.
 */
namespace JalvoRix;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();

        // Register routes for pages
        Routing.RegisterRoute("PdfViewerPage", typeof(Views.PdfViewerPage.PdfViewerPage));
        Routing.RegisterRoute("BarcodeScanPage", typeof(Views.BarcodeScanPage.BarcodeScanPage));
        Routing.RegisterRoute("DeviceCameraPage", typeof(Views.DeviceCameraPage.DeviceCameraPage));
        Routing.RegisterRoute("ProductWebView", typeof(Views.ProductWebViewPage.ProductWebViewPage));
        Routing.RegisterRoute("Inspection", typeof(Views.ProductWebViewPage.InspectionWebViewPage));
        Routing.RegisterRoute("Quotes", typeof(Views.ProductWebViewPage.QuotesWebViewPage));
        Routing.RegisterRoute("Community", typeof(Views.ProductWebViewPage.CommunityWebViewPage));
        Routing.RegisterRoute("CsvViewerPage", typeof(Views.CsvViewerPage.CsvViewerPage));
    }

    /// <summary>
    /// True for Flyout and Locked alike, because it only checks that the flyout isn't Disabled.
    /// </summary>
    public bool IsSandboxEnabled => FlyoutBehavior != FlyoutBehavior.Disabled;

    public async void ToggleFlyoutBehavior()
    {
        // Runs the change on the UI thread; being async void, callers can't await its completion.
        await MainThread.InvokeOnMainThreadAsync(() =>
        {
            // Any non-Disabled state, Locked included, toggles to Disabled.
            if (FlyoutBehavior == FlyoutBehavior.Disabled)
                FlyoutBehavior = FlyoutBehavior.Flyout;
            else
                FlyoutBehavior = FlyoutBehavior.Disabled;
        });
    }

    public void SetFlyoutBehavior(FlyoutBehavior behavior)
    {
        // Unlike the toggle, this assigns on the caller's thread.
        FlyoutBehavior = behavior;
    }
}
