/*
 * Hosts a camera preview page and ties its lifecycle to the view model. The constructor binds the
 * view model and hands it the MyCamera control. Appearing and navigated-to events call
 * InitializeAsync, while disappearing and navigated-from events call CleanupAsync. Captured media
 * is forwarded to the view model. Every handler is async void, so each one catches and logs its
 * own exceptions, and all of them return early once the page is disposed.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.Logging;

namespace JalvoRix.Views.DeviceCameraPage;

public partial class DeviceCameraPage : ContentPage, IDisposable
{
    private readonly DeviceCameraPageViewModel _viewModel;
    private readonly ILogger<DeviceCameraPage> _logger;
    /// <summary>
    /// Set only by Dispose and checked first in every handler, so nothing reaches the view model
    /// after disposal.
    /// </summary>
    private bool _isDisposed = false;

    public DeviceCameraPage(DeviceCameraPageViewModel viewModel,
        ILogger<DeviceCameraPage> logger = null)
    {
        InitializeComponent();

        // The view model is required, but the logger is optional, which is why every log call uses
        // ?.
        _viewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
        _logger = logger;

        // SetCameraView must follow InitializeComponent, because MyCamera only exists once the
        // XAML has loaded.
        BindingContext = _viewModel;

        // Set camera view
        _viewModel.SetCameraView(MyCamera);

        _logger?.LogDebug("DeviceCameraPage initialized");
    }

    /// <summary>
    /// In async void methods, exceptions cannot reach a caller, so the try/catch logs them instead.
    /// </summary>
    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        if (_isDisposed) return;

        try
        {
            base.OnNavigatedTo(args);
            _logger?.LogDebug("DeviceCameraPage navigated to");

            // Initialize camera when page appears
            await _viewModel.InitializeAsync();
        }
        catch (Exception ex)
        {
            _logger?.LogError(ex, "Error in OnNavigatedTo");
        }
    }

    /// <summary>
    /// Leaving the page can raise both this and OnDisappearing, so CleanupAsync may run twice in a
    /// row.
    /// </summary>
    protected override async void OnNavigatedFrom(NavigatedFromEventArgs args)
    {
        if (_isDisposed) return;

        try
        {
            base.OnNavigatedFrom(args);
            _logger?.LogDebug("DeviceCameraPage navigated from");

            // Clean up camera resources
            await _viewModel.CleanupAsync();
        }
        catch (Exception ex)
        {
            _logger?.LogError(ex, "Error in OnNavigatedFrom");
        }
    }

    protected override async void OnDisappearing()
    {
        if (_isDisposed) return;

        try
        {
            base.OnDisappearing();
            _logger?.LogDebug("DeviceCameraPage disappearing");

            // Clean up camera resources
            await _viewModel.CleanupAsync();
        }
        catch (Exception ex)
        {
            _logger?.LogError(ex, "Error in OnDisappearing");
        }
    }

    /// <summary>
    /// Together with OnNavigatedTo, one visit can call InitializeAsync twice.
    /// </summary>
    protected override async void OnAppearing()
    {
        if (_isDisposed) return;

        try
        {
            base.OnAppearing();
            _logger?.LogDebug("DeviceCameraPage appearing");

            // Initialize camera when page appears again, e.g. after a modal is dismissed
            await _viewModel.InitializeAsync();
        }
        catch (Exception ex)
        {
            _logger?.LogError(ex, "Error in OnAppearing");
        }
    }

    /// <summary>
    /// Passes the camera's capture event arguments to the view model unchanged.
    /// </summary>
    private async void OnMediaCapturedAsync(object sender, MediaCapturedEventArgs e)
    {
        if (_isDisposed) return;

        try
        {
            await _viewModel.OnMediaCapturedAsync(e);
        }
        catch (Exception ex)
        {
            _logger?.LogError(ex, "Error in OnMediaCapturedAsync");
        }
    }

    public void Dispose()
    {
        if (_isDisposed) return;

        // The flag is set before disposing the view model, so a repeat call returns early even if
        // that disposal throws.
        _isDisposed = true;

        try
        {
            _viewModel?.Dispose();
            _logger?.LogDebug("DeviceCameraPage disposed");
        }
        catch (Exception ex)
        {
            _logger?.LogError(ex, "Error disposing DeviceCameraPage");
        }
    }
}
