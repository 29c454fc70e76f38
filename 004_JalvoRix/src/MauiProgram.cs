using CommunityToolkit.Maui;
using Microsoft.Extensions.Logging;
using JalvoRix.JSCOM;
using JalvoRix.Model;
using JalvoRix.Util;
using JalvoRix.Util.CloudStorage;
using JalvoRix.Views;
using JalvoRix.Views.CsvViewerPage;
using JalvoRix.Views.DeviceCameraPage;
using JalvoRix.Views.PdfViewerPage;
using JalvoRix.Views.ProductWebViewPage;

namespace JalvoRix;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkitCamera()
            .ConfigureMauiHandlers(handlers =>
            {
                handlers.AddHandler<Dynamsoft.CameraEnhancer.Maui.CameraView, Dynamsoft.CameraEnhancer.Maui.Handlers.CameraViewHandler>();
                handlers.AddHandler<Dynamsoft.CameraEnhancer.Maui.ImageEditorView, Dynamsoft.CameraEnhancer.Maui.Handlers.ImageEditorViewHandler>();
            });

        builder.Services.AddHybridWebView();
        builder.Logging.AddProvider(new CustomLoggerProvider(Array.Empty<ILogger>()));

        var services = builder.Services;
        services.AddSingleton<JavaScriptHandle>();
        services.AddSingleton<ObdDeviceSettings>();
        services.AddSingleton<UserSettings>();
        services.AddSingleton<DiagSettings>();
        services.AddSingleton<Resources>();
        services.AddSingleton<DataMngr>();
        services.AddSingleton<VciCloudUpdate>();
        services.AddSingleton<ICloudStorage, GoogleCloudStorage>();
        services.AddSingleton<IWiFiService, WiFiService>();
        services.AddSingleton<IDeviceConnection, DeviceConnection>();
        services.AddSingleton<AewsClient>();
        services.AddSingleton<VciWebService>();
        services.AddSingleton<VciManager>();
        services.AddSingleton<LiveDataManager>();
        services.AddSingleton<SecureGatewayManager>();
        services.AddSingleton<PhotoAccessService>();
        services.AddSingleton<JalvoRix.Util.MediaAccessService.MediaAccessService>();
        services.AddSingleton<VcommLoggingAdapter>();
        services.AddSingleton<DeviceOrientationService>();
        services.AddSingleton<CameraCallbackService>();

        services.AddTransient<MainPage>();
        services.AddTransient<DataLoggerPage>();
        services.AddTransient<DataLoggerPageViewModel>();
        services.AddTransient<PdfViewerPage>();
        services.AddTransient<PdfViewerPageViewModel>();
        services.AddTransient<CsvViewerPage>();
        services.AddTransient<CsvViewerPageViewModel>();
        services.AddTransient<Views.BarcodeScanPage.BarcodeScanPage>();
        services.AddTransient<Views.BarcodeScanPage.BarcodeScanPageViewModel>();
        services.AddTransient<DeviceCameraPage>();
        services.AddTransient<DeviceCameraPageViewModel>();
        services.AddTransient<ProductWebViewPageViewModel>();
        services.AddTransient<ProductWebViewPage>();
        services.AddTransient<InspectionWebViewPage>();
        services.AddTransient<QuotesWebViewPage>();
        services.AddTransient<CommunityWebViewPage>();
        services.AddTransient<RepairWebViewPage>();

        return builder.Build();
    }
}
