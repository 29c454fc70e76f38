/*
 * Drives a camera page: InitializeAsync resets state, asks for camera permission, selects the
 * first camera, sets up zoom and then listens for the CameraView's MediaCaptured event. The
 * capture command starts a capture guarded by a cancellation timeout and a shorter backup timer.
 * The captured media is copied, shrunk to a JPEG with SkiaSharp and shown as a preview with accept
 * and retry controls. Accept hands the stream to the callback service's OnImageCaptured and
 * navigates back, while cancel or a capture error hands null. SetCameraView must run before
 * InitializeAsync, and the flags _isInitialized, _isNavigatingAway and _isDisposed gate most entry
 * points.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.Logging;
using SkiaSharp;
using System.Windows.Input;

namespace JalvoRix.Views.DeviceCameraPage
{
	public sealed class DeviceCameraPageViewModel : BaseViewModel, IDisposable
	{
		#region Constants
		/// <summary>
		/// The token source cancels CaptureImage after 10 seconds. The backup timer fires first and
		/// only re-enables the capture button if a capture is still marked as running.
		/// </summary>
		private const int CAPTURE_TIMEOUT_MS = 10000;
		private const int BACKUP_TIMEOUT_MS = 5000;
		/// <summary>
		/// Bounds for the resized image. Landscape images are capped at this width and all others
		/// at MAX_IMAGE_HEIGHT, and smaller images are never enlarged.
		/// </summary>
		private const int MAX_IMAGE_WIDTH = 1200;
		private const int MAX_IMAGE_HEIGHT = 900;
		private const int JPEG_QUALITY = 85;
		/// <summary>
		/// Upper limit of the zoom slider. SetupZoomControls lowers it further when the camera's
		/// own maximum is smaller.
		/// </summary>
		private const double MAX_ZOOM_FACTOR = 10.0;
		private const int UI_DELAY_MS = 50;
		private const string FLASH_OFF_ICON = "flash_off.png";
		private const string FLASH_ON_ICON = "flash_on.png";
		#endregion

		#region Fields
		private readonly ICameraProvider _cameraProvider;
		private readonly JalvoRix.Util.CameraCallbackService _cameraCallbackService;
		private readonly ILogger<DeviceCameraPageViewModel> _logger;
		/// <summary>
		/// Guards replacing the camera view, event (un)subscription and the flag reset in
		/// ResetCameraStateAsync. Other reads and writes of these flags happen outside it.
		/// </summary>
		private readonly object _stateLock = new object();
		/// <summary>
		/// The flash button cycles through these modes in order. ResetCameraStateAsync puts
		/// _currentFlashModeIndex back to 0, which is Off.
		/// </summary>
		private readonly CameraFlashMode[] _flashModes = { CameraFlashMode.Off, CameraFlashMode.On };

		private CameraView _cameraView;
		private MemoryStream _capturedImageStream;
		private CancellationTokenSource _captureCancellationTokenSource;
		private Timer _backupTimer;
		private int _currentFlashModeIndex;
		/// <summary>
		/// True from the start of a capture until ResetCaptureState, and it blocks a second capture
		/// in OnCaptureImageAsync.
		/// </summary>
		private bool _isCapturing;
		/// <summary>
		/// Set by NavigateBackAsync, CleanupAsync and Dispose, and cleared only by
		/// ResetCameraStateAsync when the page is initialized again.
		/// </summary>
		private bool _isNavigatingAway;
		private bool _isDisposed;
		/// <summary>
		/// Set at the end of InitializeAsync and cleared by CleanupAsync and Dispose. Captures,
		/// media processing and zoom updates are ignored while it is false.
		/// </summary>
		private bool _isInitialized;
		#endregion

		#region Public Properties

		public bool IsCameraVisible
		{
			get => _isCameraVisible;
			set => SetProperty(ref _isCameraVisible, value);
		}
		private bool _isCameraVisible = true;

		public bool IsCapturedImageVisible
		{
			get => _isCapturedImageVisible;
			set => SetProperty(ref _isCapturedImageVisible, value);
		}
		private bool _isCapturedImageVisible;

		public bool AreLiveControlsVisible
		{
			get => _areLiveControlsVisible;
			set => SetProperty(ref _areLiveControlsVisible, value);
		}
		private bool _areLiveControlsVisible = true;

		public bool AreAcceptRetryControlsVisible
		{
			get => _areAcceptRetryControlsVisible;
			set => SetProperty(ref _areAcceptRetryControlsVisible, value);
		}
		private bool _areAcceptRetryControlsVisible;

		public bool IsZoomSliderVisible
		{
			get => _isZoomSliderVisible;
			set => SetProperty(ref _isZoomSliderVisible, value);
		}
		private bool _isZoomSliderVisible = true;

		public bool IsZoomSliderEnabled
		{
			get => _isZoomSliderEnabled;
			set => SetProperty(ref _isZoomSliderEnabled, value);
		}
		/// <summary>
		/// Starts false, and SetupZoomControls turns it on only for a camera that zooms beyond 1x.
		/// </summary>
		private bool _isZoomSliderEnabled;

		public bool IsCaptureButtonEnabled
		{
			get => _isCaptureButtonEnabled;
			set => SetProperty(ref _isCaptureButtonEnabled, value);
		}
		private bool _isCaptureButtonEnabled = true;

		public string FlashButtonIcon
		{
			get => _flashButtonIcon;
			set => SetProperty(ref _flashButtonIcon, value);
		}
		private string _flashButtonIcon = FLASH_OFF_ICON;

		public ImageSource CapturedImageSource
		{
			get => _capturedImageSource;
			set => SetProperty(ref _capturedImageSource, value);
		}
		private ImageSource _capturedImageSource;
		public double SliderMinValue
		{
			get => _sliderMinValue;
			set => SetProperty(ref _sliderMinValue, value);
		}
		private double _sliderMinValue = 1.0;
		public double SliderMaxValue
		{
			get => _sliderMaxValue;
			set => SetProperty(ref _sliderMaxValue, value);
		}
		private double _sliderMaxValue = MAX_ZOOM_FACTOR;
		public double SliderValue
		{
			get => _sliderValue;
			set
			{
				// The camera zoom follows the slider only when SetProperty reports a change,
				// initialization has finished and the page is not being left.
				if (SetProperty(ref _sliderValue, value) && !_isNavigatingAway && !_isDisposed && _isInitialized)
				{
					UpdateZoomFactor();
				}
			}
		}
		private double _sliderValue = 1.0;
		#endregion

		#region Commands

		public ICommand CaptureImageCommand { get; private set; }
		public ICommand FlashButtonCommand { get; private set; }
		public ICommand SwitchCameraCommand { get; private set; }
		public ICommand AcceptCaptureCommand { get; private set; }
		public ICommand RetryCaptureCommand { get; private set; }
		public ICommand CancelCaptureCommand { get; private set; }

		#endregion

		#region Constructor

		public DeviceCameraPageViewModel(
			ICameraProvider cameraProvider,
			JalvoRix.Util.CameraCallbackService cameraCallbackService,
			ILogger<DeviceCameraPageViewModel> logger = null)
		{
			_cameraProvider = cameraProvider ?? throw new ArgumentNullException(nameof(cameraProvider));
			_cameraCallbackService = cameraCallbackService ?? throw new ArgumentNullException(nameof(cameraCallbackService));
			// The logger is optional, and every log call goes through ?. so a null logger just
			// turns logging off.
			_logger = logger;

			InitializeCommands();
			_logger?.LogDebug("DeviceCameraPageViewModel initialized");
		}

		private void InitializeCommands()
		{
			// Each command runs through ExecuteSafely or ExecuteSafelyAsync. These do nothing
			// after disposal and log exceptions instead of letting them leave the command.
			CaptureImageCommand = new Command(async () => await ExecuteSafelyAsync(OnCaptureImageAsync));
			FlashButtonCommand = new Command(() => ExecuteSafely(OnFlashButtonClicked));
			SwitchCameraCommand = new Command(() => ExecuteSafely(OnSwitchCameraClicked));
			AcceptCaptureCommand = new Command(async () => await ExecuteSafelyAsync(OnAcceptCaptureAsync));
			RetryCaptureCommand = new Command(async () => await ExecuteSafelyAsync(OnRetryCaptureAsync));
			CancelCaptureCommand = new Command(async () => await ExecuteSafelyAsync(OnCancelCaptureAsync));
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Stores the hosted CameraView after detaching the capture handler from the previous view.
		/// UnsubscribeFromCameraEvents takes _stateLock again on the same thread, which the C# lock
		/// allows. Does nothing after disposal.
		/// </summary>
		public void SetCameraView(CameraView cameraView)
		{
			if (_isDisposed) return;

			lock (_stateLock)
			{
				_logger?.LogDebug("Setting camera view reference");

				UnsubscribeFromCameraEvents();
				_cameraView = cameraView;

				_logger?.LogDebug("Camera view reference set successfully");
			}
		}

		/// <summary>
		/// Order matters here. The reset runs first so leftovers from an earlier visit are gone,
		/// permission comes before the camera is touched, and the MediaCaptured handler is attached
		/// only after the camera is configured. A denied permission returns with _isInitialized
		/// still false, and an exception becomes an alert plus navigation back.
		/// </summary>
		public async Task InitializeAsync()
		{
			if (_isDisposed) return;

			try
			{
				_logger?.LogInformation("Initializing camera page");

				await ResetCameraStateAsync();

				// Request permission first
				if (!await RequestCameraPermissionAsync())
				{
					return;
				}

				// Initialize camera with fresh state
				await InitializeCameraAsync();

				// Subscribe to events after camera is ready
				SubscribeToCameraEvents();

				_isInitialized = true;
				_logger?.LogInformation("Camera page initialization completed");
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Failed to initialize camera");
				await HandleCameraErrorAsync("Failed to initialize camera", ex);
			}
		}

		/// <summary>
		/// Flags are set before cancelling, so captures or slider changes arriving during the
		/// cancel delay are ignored. _isDisposed stays false, so InitializeAsync can run again on
		/// this instance.
		/// </summary>
		public async Task CleanupAsync()
		{
			if (_isDisposed) return;

			try
			{
				_logger?.LogDebug("Cleaning up camera page");

				_isNavigatingAway = true;
				_isInitialized = false;

				await CancelCurrentOperationsAsync();
				UnsubscribeFromCameraEvents();
				DisposeResources();
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error during cleanup");
			}
		}
		#endregion

		#region Private Methods - Initialization & Setup

		/// <summary>
		/// Returns true only for Granted. On denial it shows an alert and navigates back. If the
		/// request itself throws, it only logs and returns false, and the page stays open.
		/// </summary>
		private async Task<bool> RequestCameraPermissionAsync()
		{
			try
			{
				var status = await Permissions.RequestAsync<Permissions.Camera>();
				if (status == PermissionStatus.Granted)
					return true;

				_logger?.LogWarning("Camera permission denied");
				await Shell.Current.DisplayAlertAsync("Permission", "Camera access denied", "OK");
				await NavigateBackAsync();
				return false;
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error requesting camera permission");
				return false;
			}
		}

		/// <summary>
		/// Clears the capture flags under the lock, cancels any pending capture, drops the old
		/// image, then restores UI defaults on the main thread. On a first start or after
		/// CleanupAsync, _isInitialized is still false, so SliderValue = 1.0 does not push a zoom
		/// to the camera.
		/// </summary>
		private async Task ResetCameraStateAsync()
		{
			lock (_stateLock)
			{
				_isCapturing = false;
				_isNavigatingAway = false;
				_currentFlashModeIndex = 0;
			}

			await CancelCurrentOperationsAsync();
			DisposeImageStream();
			await MainThread.InvokeOnMainThreadAsync(() =>
			{
				ResetUIState();
				SliderValue = 1.0;
			});

			_logger?.LogDebug("Camera state reset completed");
		}

		private void ResetUIState()
		{
			// Reset all UI visibility states to initial values
			IsCameraVisible = true;
			IsCapturedImageVisible = false;
			CapturedImageSource = null;
			AreLiveControlsVisible = true;
			AreAcceptRetryControlsVisible = false;
			IsZoomSliderVisible = true;
			// Zoom stays off until SetupZoomControls has checked the selected camera.
			IsZoomSliderEnabled = false;
			IsCaptureButtonEnabled = true;
			FlashButtonIcon = FLASH_OFF_ICON;
		}

		/// <summary>
		/// Requires SetCameraView to have run first. With no view or no cameras it reports through
		/// HandleCameraErrorAsync, which shows an alert and navigates back, and then returns
		/// normally rather than throwing.
		/// </summary>
		private async Task InitializeCameraAsync()
		{
			if (_cameraView == null)
			{
				_logger?.LogError("Camera view is null");
				await HandleCameraErrorAsync("Camera view not available", null);
				return;
			}

			// Refresh cameras
			await _cameraProvider.RefreshAvailableCameras(CancellationToken.None);

			if (_cameraProvider.AvailableCameras?.Count == 0)
			{
				_logger?.LogError("No cameras available");
				await HandleCameraErrorAsync("No cameras available on this device", null);
				return;
			}

			// Selecting the camera and changing bound properties happen on the main thread because
			// they touch the CameraView and the UI bindings.
			await MainThread.InvokeOnMainThreadAsync(() =>
			{
				ConfigureCamera();
				SetupZoomControls();
			});

			_logger?.LogInformation("Camera initialized with {CameraCount} cameras",
				_cameraProvider.AvailableCameras.Count);
		}

		private void ConfigureCamera()
		{
			if (_cameraView == null || _cameraProvider.AvailableCameras?.Count == 0)
				return;

			// Set first camera as default
			_cameraView.SelectedCamera = _cameraProvider.AvailableCameras[0];
			// Flash starts off, matching index 0 and the FLASH_OFF_ICON that ResetUIState sets.
			_cameraView.CameraFlashMode = CameraFlashMode.Off;
		}


		/// <summary>
		/// Used both at startup and after switching cameras. The slider ceiling is the smaller of
		/// MAX_ZOOM_FACTOR and the camera maximum, so a camera maximum of 4 gives a range of 1 to 4
		/// and a maximum of 20 gives 1 to 10. For a camera without zoom, SliderMaxValue and
		/// SliderValue keep their earlier values.
		/// </summary>
		private void SetupZoomControls()
		{
			if (_cameraView?.SelectedCamera == null)
				return;

			var isZoomSupported = _cameraView.SelectedCamera.MaximumZoomFactor > 1.0f;
			IsZoomSliderEnabled = isZoomSupported;
			IsZoomSliderVisible = isZoomSupported;

			if (isZoomSupported)
			{
				SliderMaxValue = Math.Min(MAX_ZOOM_FACTOR, _cameraView.SelectedCamera.MaximumZoomFactor);
				// Reset slider position to minimum (no zoom) when setting up
				SliderValue = 1.0;
			}
		}
		#endregion

		#region Private Methods - Event Handling

		private void SubscribeToCameraEvents()
		{
			if (_cameraView == null) return;

			lock (_stateLock)
			{
				try
				{
					// Removing before adding means repeated calls never attach the handler twice,
					// because removing a handler that isn't attached does nothing.
					_cameraView.MediaCaptured -= OnMediaCapturedEventHandler;
					_cameraView.MediaCaptured += OnMediaCapturedEventHandler;

					_logger?.LogDebug("Camera events subscribed");
				}
				catch (Exception ex)
				{
					_logger?.LogError(ex, "Error subscribing to camera events");
				}
			}
		}

		private void UnsubscribeFromCameraEvents()
		{
			if (_cameraView == null) return;

			lock (_stateLock)
			{
				try
				{
					_cameraView.MediaCaptured -= OnMediaCapturedEventHandler;
					_logger?.LogDebug("Camera events unsubscribed");
				}
				catch (Exception ex)
				{
					_logger?.LogError(ex, "Error unsubscribing from camera events");
				}
			}
		}

		/// <summary>
		/// async void is required by the event signature, and OnMediaCapturedAsync catches the
		/// exceptions raised while processing.
		/// </summary>
		private async void OnMediaCapturedEventHandler(object sender, MediaCapturedEventArgs e)
		{
			await OnMediaCapturedAsync(e);
		}

		/// <summary>
		/// Ignored before initialization, while leaving and after disposal. Null media becomes an
		/// alert, a null result for the callback and navigation back. The finally block clears the
		/// capturing flag and timers on every outcome, so the capture button comes back.
		/// </summary>
		public async Task OnMediaCapturedAsync(MediaCapturedEventArgs? e)
		{
			if (_isDisposed || _isNavigatingAway || !_isInitialized) return;

			try
			{
				_logger?.LogDebug("Processing captured media");

				if (e?.Media == null)
				{
					_logger?.LogWarning("Media capture returned null");
					await HandleCaptureErrorAsync("Failed to capture image");
					return;
				}


				await ProcessCapturedMediaAsync(e.Media);
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error processing captured media");
				await HandleCaptureErrorAsync("Error processing captured image");
			}
			finally
			{
				ResetCaptureState();
			}
		}
		#endregion

		#region Private Methods - Image Processing

		/// <summary>
		/// Copies the media into a stream owned by this class, rewinding the source first, so the
		/// source must be seekable. The copy is then replaced with the resized JPEG.
		/// ResizeImageAsync returns the same stream when decoding fails, so the copy is disposed
		/// only when a different stream comes back.
		/// </summary>
		private async Task ProcessCapturedMediaAsync(Stream mediaStream)
		{
			// Store captured stream temporarily
			DisposeImageStream();
			_capturedImageStream = new MemoryStream();

			mediaStream.Position = 0;
			await mediaStream.CopyToAsync(_capturedImageStream);
			_capturedImageStream.Seek(0, SeekOrigin.Begin);

			_logger?.LogDebug("Original image size: {Size} bytes", _capturedImageStream.Length);

			// Resize image for memory optimization
			var resizedStream = await ResizeImageAsync(_capturedImageStream);
			if (!ReferenceEquals(resizedStream, _capturedImageStream))
				DisposeImageStream();
			_capturedImageStream = resizedStream;

			_logger?.LogDebug("Resized image size: {Size} bytes", _capturedImageStream?.Length ?? 0);
			// This can run after the awaited copy and resize, so the property changes for the
			// preview are sent to the main thread.
			await MainThread.InvokeOnMainThreadAsync(() =>
			{
				// Switch to captured image view only if still on page
				if (!_isNavigatingAway && !_isDisposed)
				{
					ShowCapturedImage();
				}
			});
		}

		private void ShowCapturedImage()
		{
			try
			{
				// Set captured image
				if (_capturedImageStream?.Length > 0)
				{
					// The factory copies the bytes on each call, so the image control reads its
					// own stream. _capturedImageStream keeps its position 0 for the accept
					// callback.
					CapturedImageSource = ImageSource.FromStream(() =>
					{
						var stream = new MemoryStream(_capturedImageStream.ToArray());
						return stream;
					});
				}

				// Switch views
				IsCapturedImageVisible = true;
				AreAcceptRetryControlsVisible = true;
				AreLiveControlsVisible = false;
				IsCameraVisible = false;
				IsZoomSliderVisible = false;

				_logger?.LogDebug("Switched to captured image preview");
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error showing captured image");
			}
		}

		/// <summary>
		/// Decodes the image, scales it to CalculateNewDimensions and re-encodes it as JPEG at
		/// quality 85, returning a new stream at position 0. If decoding or encoding fails, it
		/// returns the input when that is a MemoryStream and otherwise an empty stream. Nothing is
		/// awaited, so all the work runs on the caller's thread.
		/// </summary>
		private async Task<MemoryStream> ResizeImageAsync(Stream imageStream)
		{
			try
			{
				// Decoding reads from the current position, which ProcessCapturedMediaAsync sets
				// to 0.
				using var original = SKBitmap.Decode(imageStream);
				if (original == null)
				{
					_logger?.LogError("Failed to decode image for resizing");
					return imageStream as MemoryStream ?? new MemoryStream();
				}

				var (newWidth, newHeight) = CalculateNewDimensions(original.Width, original.Height);
				using var resized = original.Resize(new SKImageInfo(newWidth, newHeight), SKSamplingOptions.Default);
				using var image = SKImage.FromBitmap(resized);
				using var data = image.Encode(SKEncodedImageFormat.Jpeg, JPEG_QUALITY);

				var resizedStream = new MemoryStream();
				data.SaveTo(resizedStream);
				resizedStream.Seek(0, SeekOrigin.Begin);

				_logger?.LogDebug("Image resized from {OriginalWidth}x{OriginalHeight} to {NewWidth}x{NewHeight}",
					original.Width, original.Height, newWidth, newHeight);

				return resizedStream;
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error resizing image");
				return imageStream as MemoryStream ?? new MemoryStream();
			}
		}

		/// <summary>
		/// Fits the image within MAX_IMAGE_WIDTH when it is wider than tall and within
		/// MAX_IMAGE_HEIGHT otherwise, including square images, and never enlarges it. The other
		/// side follows the aspect ratio and is truncated to an int. For example, 3000x2000 gives
		/// ratio 1.5, width 1200 and height 800. 2000x3000 gives height 900 and width 600. 1000x500
		/// stays 1000x500.
		/// </summary>
		private static (int width, int height) CalculateNewDimensions(int originalWidth, int originalHeight)
		{
			var aspectRatio = (float)originalWidth / originalHeight;

			if (aspectRatio > 1) // Landscape
			{
				var width = Math.Min(MAX_IMAGE_WIDTH, originalWidth);
				var height = (int)(width / aspectRatio);
				return (width, height);
			}
			else // Portrait
			{
				var height = Math.Min(MAX_IMAGE_HEIGHT, originalHeight);
				var width = (int)(height * aspectRatio);
				return (width, height);
			}
		}
		#endregion

		#region Private Methods - Camera Operations

		/// <summary>
		/// Ignored while a capture runs, before initialization, while leaving or when no camera is
		/// selected. A timeout arrives as OperationCanceledException and shows an alert. The
		/// finally block re-enables the button and frees the timers once CaptureImage returns, and
		/// the image itself comes separately through MediaCaptured.
		/// </summary>
		private async Task OnCaptureImageAsync()
		{
			if (_isCapturing || _isNavigatingAway || !_isInitialized || _cameraView?.SelectedCamera == null)
			{
				_logger?.LogDebug("Capture ignored - conditions not met");
				return;
			}

			try
			{
				_logger?.LogDebug("Starting image capture");
				SetCaptureState(capturing: true);

				await StartCaptureWithTimeoutAsync();
			}
			catch (OperationCanceledException)
			{
				_logger?.LogWarning("Image capture timed out");
				await Shell.Current.DisplayAlertAsync("Capture Timeout", "Image capture timed out. Please try again.", "OK");
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error capturing image");
				await Shell.Current.DisplayAlertAsync("Capture Failed", ex.Message, "OK");
			}
			finally
			{
				ResetCaptureState();
			}
		}

		/// <summary>
		/// Cancels leftovers first, then sets up two timeouts. The token source cancels
		/// CaptureImage after 10 seconds, and the one-shot backup timer, with an infinite period,
		/// fires after 5 seconds.
		/// </summary>
		private async Task StartCaptureWithTimeoutAsync()
		{
			// Cancel any existing operations
			await CancelCurrentOperationsAsync();

			// Setup timeout handling
			_captureCancellationTokenSource = new CancellationTokenSource(TimeSpan.FromMilliseconds(CAPTURE_TIMEOUT_MS));
			_backupTimer = new Timer(OnBackupTimerElapsed, null,
				TimeSpan.FromMilliseconds(BACKUP_TIMEOUT_MS), Timeout.InfiniteTimeSpan);

			// Start capture
			await _cameraView.CaptureImage(_captureCancellationTokenSource.Token);

			_logger?.LogDebug("Capture image method called");
		}

		/// <summary>
		/// Timer callbacks run on a thread-pool thread, so the reset that changes
		/// IsCaptureButtonEnabled is posted to the main thread.
		/// </summary>
		private void OnBackupTimerElapsed(object state)
		{
			if (_isCapturing && !_isDisposed)
			{
				_logger?.LogWarning("Backup timer elapsed - resetting capture state");
				MainThread.BeginInvokeOnMainThread(() => ResetCaptureState());
			}
		}

		/// <summary>
		/// Does nothing unless the selected camera reports flash support. With two modes the index
		/// goes 0, 1, 0, so the flash alternates Off, On, Off and the icon follows.
		/// </summary>
		private void OnFlashButtonClicked()
		{
			if (_isNavigatingAway || _cameraView?.SelectedCamera?.IsFlashSupported != true)
				return;

			_currentFlashModeIndex = (_currentFlashModeIndex + 1) % _flashModes.Length;
			_cameraView.CameraFlashMode = _flashModes[_currentFlashModeIndex];
			FlashButtonIcon = _cameraView.CameraFlashMode == CameraFlashMode.Off ? FLASH_OFF_ICON : FLASH_ON_ICON;

			_logger?.LogDebug("Flash mode changed to: {FlashMode}", _cameraView.CameraFlashMode);
		}

		/// <summary>
		/// Needs at least two cameras. It picks the first camera that is not the current one and
		/// falls back to the first camera, then checks zoom again for the new camera. With cameras
		/// A, B and C and A selected, it moves to B, and from B it goes back to A.
		/// </summary>
		private void OnSwitchCameraClicked()
		{
			if (_isNavigatingAway || _cameraProvider.AvailableCameras?.Count <= 1 || _cameraView == null)
				return;

			try
			{
				var cameras = _cameraProvider.AvailableCameras.ToList();
				var currentCamera = _cameraView.SelectedCamera;
				var newCamera = cameras.FirstOrDefault(c => c != currentCamera) ?? cameras.First();

				_cameraView.SelectedCamera = newCamera;
				SetupZoomControls();

				_logger?.LogDebug("Switched camera successfully");
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error switching camera");
			}
		}
		#endregion

		#region Private Methods - Capture State Management

		/// <summary>
		/// Hands over _capturedImageStream itself, not a copy, or null when it is empty or missing.
		/// This class keeps the reference, and DisposeImageStream disposes it during reset, cleanup
		/// or Dispose.
		/// </summary>
		private async Task OnAcceptCaptureAsync()
		{
			try
			{
				_logger?.LogDebug("Accept capture clicked");

				// Pass captured image to callback service
				_cameraCallbackService?.OnImageCaptured?.Invoke(_capturedImageStream?.Length > 0 ? _capturedImageStream : null);

				await NavigateBackAsync();
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error accepting capture");
				await NavigateBackAsync();
			}
		}

		/// <summary>
		/// Retry only returns to the live view, and a new picture needs another press of the
		/// capture button.
		/// </summary>
		private async Task OnRetryCaptureAsync()
		{
			try
			{
				_logger?.LogDebug("Retry capture clicked");

				await ReturnToLiveViewAsync();
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error in retry capture");
			}
		}

		private async Task OnCancelCaptureAsync()
		{
			try
			{
				_logger?.LogDebug("Cancel capture clicked");

				// Pass null to callback service
				_cameraCallbackService?.OnImageCaptured?.Invoke(null);

				await NavigateBackAsync();
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error canceling capture");
				await NavigateBackAsync();
			}
		}

		/// <summary>
		/// Drops the preview and its stream and restores the live controls. The slider reappears
		/// only if IsZoomSliderEnabled recorded zoom support for the current camera.
		/// </summary>
		private async Task ReturnToLiveViewAsync()
		{
			await MainThread.InvokeOnMainThreadAsync(() =>
			{
				CapturedImageSource = null;
				IsCapturedImageVisible = false;
				AreAcceptRetryControlsVisible = false;
				IsCameraVisible = true;
				AreLiveControlsVisible = true;
				IsZoomSliderVisible = IsZoomSliderEnabled;
				IsCaptureButtonEnabled = true;
			});

			DisposeImageStream();
			_isCapturing = false;

			_logger?.LogDebug("Returned to live camera view");
		}

		/// <summary>
		/// Reached only from the SliderValue setter, after its initialization and navigation
		/// checks.
		/// </summary>
		private void UpdateZoomFactor()
		{
			if (_cameraView?.SelectedCamera == null || _isNavigatingAway || _isDisposed)
				return;

			try
			{
				// The slider runs from 1 up to SliderMaxValue, and its position is mapped
				// proportionally onto the camera's range from 1x to its maximum. Example: camera
				// max 20, slider max 10 (capped), value 5 gives 1 + (4 / 9) * 19 = about 9.4x.
				// Camera max 4 and slider value 2 gives 1 + (1 / 3) * 3 = 2x.
				var normalizedZoom = (_sliderValue - SliderMinValue) / (SliderMaxValue - SliderMinValue);
				_cameraView.ZoomFactor = (float)(1.0 + normalizedZoom * (_cameraView.SelectedCamera.MaximumZoomFactor - 1.0));
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error updating zoom factor");
			}
		}
		#endregion

		#region Private Methods - State Management

		/// <summary>
		/// Disabling the button is the visible half of the _isCapturing guard in
		/// OnCaptureImageAsync.
		/// </summary>
		private void SetCaptureState(bool capturing)
		{
			_isCapturing = capturing;
			IsCaptureButtonEnabled = !capturing;
		}

		/// <summary>
		/// Can run more than once for one capture: from OnCaptureImageAsync, OnMediaCapturedAsync,
		/// HandleCaptureErrorAsync and the backup timer. After the first call the null-conditional
		/// calls find nothing left to dispose.
		/// </summary>
		private void ResetCaptureState()
		{
			_isCapturing = false;
			IsCaptureButtonEnabled = true;

			// Cleanup timer
			_backupTimer?.Dispose();
			_backupTimer = null;
			_captureCancellationTokenSource?.Dispose();
			_captureCancellationTokenSource = null;
		}

		/// <summary>
		/// Cancels the token source without disposing it, since ResetCaptureState or
		/// DisposeResources disposes it later. The backup timer is disposed here so it stops for
		/// the cancelled capture.
		/// </summary>
		private async Task CancelCurrentOperationsAsync()
		{
			try
			{
				_captureCancellationTokenSource?.Cancel();
				_backupTimer?.Dispose();
				_backupTimer = null;

				// Small delay to ensure operations finish
				await Task.Delay(UI_DELAY_MS);
			}
			catch (Exception ex)
			{
				_logger?.LogWarning(ex, "Error canceling current operations");
			}
		}
		#endregion

		#region Private Methods - Resource Management

		private void DisposeImageStream()
		{
			try
			{
				_capturedImageStream?.Dispose();
				_capturedImageStream = null;
			}
			catch (Exception ex)
			{
				_logger?.LogWarning(ex, "Error disposing image stream");
			}
		}

		/// <summary>
		/// Shared by CleanupAsync and Dispose. It frees the image stream, token source and timer,
		/// then disconnects the CameraView's handler.
		/// </summary>
		private void DisposeResources()
		{
			try
			{
				DisposeImageStream();

				_captureCancellationTokenSource?.Dispose();
				_captureCancellationTokenSource = null;

				_backupTimer?.Dispose();
				_backupTimer = null;

				// Disconnect camera handler
				_cameraView?.Handler?.DisconnectHandler();
			}
			catch (Exception ex)
			{
				_logger?.LogWarning(ex, "Error disposing resources");
			}
		}
		#endregion

		#region Private Methods - Error Handling

		/// <summary>
		/// Logs the error, shows an alert and leaves the page. ex is null when the problem is not
		/// an exception.
		/// </summary>
		private async Task HandleCameraErrorAsync(string message, Exception ex)
		{
			_logger?.LogError(ex, "Camera error: {Message}", message);
			await Shell.Current.DisplayAlertAsync("Camera Error", message, "OK");
			await NavigateBackAsync();
		}

		/// <summary>
		/// Ends a failed capture. After the alert it frees the capture state, tells the callback
		/// service there is no image, then leaves the page.
		/// </summary>
		private async Task HandleCaptureErrorAsync(string message)
		{
			_logger?.LogError("Capture error: {Message}", message);
			await Shell.Current.DisplayAlertAsync("Capture Error", message, "OK");
			ResetCaptureState();

			// Pass null to callback service
			_cameraCallbackService?.OnImageCaptured?.Invoke(null);
			await NavigateBackAsync();
		}

		private async Task NavigateBackAsync()
		{
			if (_isDisposed) return;

			try
			{
				// Setting this before navigating makes late MediaCaptured events, slider changes,
				// captures, flash and camera-switch clicks be ignored while the page closes.
				_isNavigatingAway = true;
				await Shell.Current.GoToAsync("..");
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error navigating back");
			}
		}

		/// <summary>
		/// Awaiting inside the try also catches exceptions thrown after the action's first await.
		/// </summary>
		private async Task ExecuteSafelyAsync(Func<Task> action)
		{
			if (_isDisposed) return;

			try
			{
				await action();
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error executing async command");
			}
		}

		private void ExecuteSafely(Action action)
		{
			if (_isDisposed) return;

			try
			{
				action();
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Error executing command");
			}
		}
		#endregion

		#region IDisposable

		/// <summary>
		/// A second call does nothing. The flags are set first, so commands, initialization,
		/// cleanup, media handling and the backup timer return early afterwards, and then the
		/// handler is detached and resources are freed.
		/// </summary>
		public void Dispose()
		{
			if (_isDisposed)
				return;

			_isDisposed = true;
			_isNavigatingAway = true;
			_isInitialized = false;

			UnsubscribeFromCameraEvents();
			DisposeResources();

			_logger?.LogDebug("DeviceCameraPageViewModel disposed");
		}
		#endregion
	}
}
