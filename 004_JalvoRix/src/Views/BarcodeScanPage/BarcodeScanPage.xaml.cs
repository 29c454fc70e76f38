/*
 * Shows a live camera preview and reads barcodes from it, keeping only the first result as a
 * VIN-like string. The constructor makes the camera enhancer the capture router's frame source and
 * registers the page to receive decoded results. On appearing, the page asks for camera permission
 * and loads an optional JSON settings file. It then opens the camera and starts capturing with
 * either the VIN template or the default template. `OnDecodedBarcodesReceived` moves to the UI
 * thread, where `_resultHandled` lets only one result through. That result is normalized, shown,
 * handed to the view model's callback, and the page is closed.
 */
using System;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Layouts;
using JalvoRix.Util;
using VehicleDiagnostics;

using Dynamsoft.Core.Maui;
using Dynamsoft.CaptureVisionRouter.Maui;
using Dynamsoft.BarcodeReader.Maui;
using Dynamsoft.CameraEnhancer.Maui;

using Feedback = Dynamsoft.CameraEnhancer.Maui.Feedback;

using Colors = Microsoft.Maui.Graphics.Colors;
using LayoutOptions = Microsoft.Maui.Controls.LayoutOptions;



namespace JalvoRix.Views.BarcodeScanPage;

public partial class BarcodeScanPage : ContentPage, ICapturedResultReceiver, ICompletionListener

{
    private readonly CameraEnhancer? enhancer;
    private readonly CaptureVisionRouter? router;
    private readonly Resources _resources;
    private readonly ILogger<BarcodeScanPage>? _logger;
    private readonly BarcodeScanPageViewModel _viewModel;
    // Set by the first handled result so later frames queued before capture stops are ignored.
    private bool _resultHandled;
    
    public BarcodeScanPage(ILogger<BarcodeScanPage> logger, BarcodeScanPageViewModel viewModel, Resources resources)
    {
        InitializeComponent();

        _resources = resources;
        _logger = logger;
        BindingContext = viewModel;
        _viewModel = viewModel;

        enhancer = new Dynamsoft.CameraEnhancer.Maui.CameraEnhancer();
        router = new Dynamsoft.CaptureVisionRouter.Maui.CaptureVisionRouter();
        // The router pulls frames from the enhancer, and registering the page as receiver is what
        // routes decoded results into `OnDecodedBarcodesReceived`.
        router.SetInput(enhancer);
        router.AddResultReceiver(this);
    }

    protected override void OnHandlerChanged()
    {
        base.OnHandlerChanged();

        // The handler can be attached more than once, so checking for an existing `CameraView`
        // stops a second preview from being inserted. A null Handler means the page is being
        // detached.
        if (this.Handler != null && cameraLayout.Children.OfType<CameraView>().Any() == false)
        {
            double width;
            double height;
            // Tablets and desktops get a 600×500 preview, while phones get 400×350.
            if (DeviceInfo.Idiom != DeviceIdiom.Phone)
            {
                width = 600;
                height = 500;
            }
            else
            {
                width = 400;
                height = 350;
            }

            var cameraView = new CameraView
            {
                ScanLaserVisible = true,
                WidthRequest = width,
                HeightRequest = height
            };

            // Index 1 puts the preview after the layout's first child. `Insert` throws if the
            // layout has no children yet.
            cameraLayout.Children.Insert(1, cameraView);
            enhancer?.SetCameraView(cameraView);
        }
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // Cleared on every appearance so that reopening the page accepts a new scan.
        _resultHandled = false;

        await Permissions.RequestAsync<Permissions.Camera>();
        var formatMode = await ReadScanPageFormatFileAsync();
        // With settings present, `InitSettings` runs before capture starts so the VIN template
        // uses them. Passing the page as listener routes the outcome to `OnSuccess`/`OnFailure`.
        if (!string.IsNullOrEmpty(formatMode))
        {
            router?.InitSettings(formatMode);
            enhancer?.Open();
            router?.StartCapturing("ReadVINBarcode", this);
        }
        else
        {
            enhancer?.Open();
            router?.StartCapturing("ReadBarcodes_Default", this);
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        enhancer?.Close();
        router?.StopCapturing();

    }

    public void OnDecodedBarcodesReceived(DecodedBarcodesResult? result)
    {
        // Callbacks with no decoded items are ignored.
        if (result != null && result.Items != null && result.Items.Length > 0)
        {
            var vin = string.Empty;

            // The check-and-set of `_resultHandled` and the label update both happen on the UI
            // thread.
            MainThread.InvokeOnMainThreadAsync(async () =>
            {
                if (_resultHandled)
                {
                    return;
                }
                _resultHandled = true;

                try
                {

                    vin = result.Items[0].Text.Trim();

                    // BI barcodes
                    if (vin.Length > 17 && vin.Contains(","))
                    {
                        vin = vin.Substring(0, vin.IndexOf(','));
                    }
                    else if (vin.Length > 17)
                    {
                        //Trim leading Ford I
                        vin = vin.ToUpper().TrimStart('I');
                    }

                    // A comma-cut value still over 17 characters is also uppercased and stripped
                    // of leading 'I's here.
                    if (vin.Length > 17)
                    {
                        vin = vin.ToUpper().TrimStart('I');//Set to Upper for Ford
                    }

                    barcodeResult.Text = vin ?? "";

                    Feedback.Beep();
                    Feedback.Vibrate();
                    
                }
                catch (Exception ex)
                {
                    var m = ex.Message;
                }
                finally
                {
                    // Being in `finally`, capture stops and the page closes even if normalization
                    // throws. In that case `VinScanResult` receives an empty string.
                    router?.StopCapturing();
                    enhancer?.ClearBuffer();

                    // The callback runs before closing, so the caller has the value by the time
                    // the page is gone.
                    _viewModel.VinScanResult?.Invoke(vin);
                    await _viewModel.CloseBarcodeScanPage();
                }
            });
        }
    }

    /// <summary>
    /// Completion callbacks for `StartCapturing`, because the page passed itself as the listener.
    /// </summary>
    public void OnSuccess()
    {
        _logger?.LogInformation("barcode scan success");
    }

    public void OnFailure(int errorCode, string errorMessage)
    {
        _logger?.LogError("barcode scan error: " + errorMessage);
    }

    protected override bool OnBackButtonPressed()
    {
        // The cancel callback fires before default back navigation proceeds.
        _viewModel.CancelAction?.Invoke();
        return base.OnBackButtonPressed();
    }

    /// <summary>
    /// Returns an empty string when the file is missing or empty, which selects the default
    /// template. Parsing and re-serializing makes malformed JSON throw here instead of reaching
    /// `InitSettings`.
    /// </summary>
    private async Task<string> ReadScanPageFormatFileAsync()
    {
        var formatMode = "";
        var fileContent = await _resources.GetAppPackageFileResourceAsStringAsync("BarcodeScanPageFormat-Maui.json");
        if (!string.IsNullOrEmpty(fileContent))
        {
            var parsedJson = JsonSerializer.Deserialize<object>(fileContent);
            formatMode = JsonSerializer.Serialize(parsedJson);
        }
        else
        {
            _logger?.LogError("Scan Page Format File not found.");
        }

        return formatMode;
    }

    private void cancelButton_Clicked(object sender, EventArgs e)
    {
        MainThread.InvokeOnMainThreadAsync(async () => 
        {
            try
            {
                // Cancels the same way as the back button, but closes through the view model
                // instead of default navigation.
                _viewModel.CancelAction?.Invoke();
                await _viewModel.CloseBarcodeScanPage();
            }
            catch (Exception ex)
            {
                var m = ex.Message;
            }
        });
    }


}
