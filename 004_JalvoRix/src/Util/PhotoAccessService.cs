using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using JalvoRix.JSCOM;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Media;
using Microsoft.Maui.Storage;

namespace JalvoRix.Util
{
    /// <summary>
    ///  sử dụng chụp ảnh, quay video, hoặc lấy ảnh/video từ thư viện. 
    /// Service for accessing photos and videos from camera or gallery using .NET MAUI best practices.
    /// <para>
    /// Uses .NET MAUI's MediaPicker and FilePicker APIs for camera capture, gallery selection, or both, with support for:
    /// <list type="bullet">
    /// <item>Quality and size control</item>
    /// </list>
    /// </para>
    /// Sử dụng : CapturePhotoOrVideoAsync, CapturePhotoAsync, PickPhotoFromGalleryAsync,  func.RetrieveImageFromCameraOrGalleryAsync(action)
    /// <para>See: https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.media.mediapicker</para>
    /// </summary>
    public class PhotoAccessService
    {
        private readonly ILogger<PhotoAccessService> _logger;
        private readonly CameraCallbackService _cameraCallbackService;

        // Default options for photo processing
        private const int DEFAULT_MAX_WIDTH = 1600;
        private const int DEFAULT_MAX_HEIGHT = 1600;
        private const int DEFAULT_COMPRESSION_QUALITY = 85; // JPEG quality = 85%
        private const bool DEFAULT_ROTATE_IMAGE = true;   // Auto-rotate based on EXIF orientation = true
        private const bool DEFAULT_PRESERVE_METADATA = true; // Keep EXIF data

        // Media type detection
        private string _currentMediaType = "image/jpeg";
        private string _currentFileName = string.Empty;

        public PhotoAccessService(ILogger<PhotoAccessService> logger, CameraCallbackService cameraCallbackService)
        {
            _logger = logger;
            _cameraCallbackService = cameraCallbackService;
        }

        /// <summary>
        /// Thử đọc dữ liệu ảnh từ camera hoặc thư viện ảnh, trả ra kết quả là JsonImageResult (dữ liệu ảnh đã mã hóa base 64).
        /// Usage: var (ok, json)= await func.RetrieveImageFromCameraOrGalleryAsync(action);
        /// </summary>
        /// <param name="eventName">Vd:mod_launch_camera/</param>
        /// <returns></returns>
        public async Task<(bool, JsonImageResult)> RetrieveImageFromCameraOrGalleryAsync(string eventName)
        {
            bool ok = false;
            JsonImageResult? json = null;

            // Reset media type detection
            _currentMediaType = "image/jpeg"; // Default to JPEG for photos
            // Both fields are instance state filled in by whichever capture or pick path runs.
            // They are reset before RetrievePhotoAsync so that a cancelled or failed call cannot
            // report the name or type left over from an earlier call.
            _currentFileName = string.Empty;

            // Returns null when the user cancels, the picker fails or the bytes cannot be read. In
            // that case the caller gets (false, null) and no JsonImageResult is built.
            var resultStream = await RetrievePhotoAsync(eventName);
            if (resultStream == null)
            {
                return (ok, json);
            }

            // This is the only point where ok becomes true. It needs a non-null stream, and the
            // stream may hold zero bytes.
            try
            {
                // Convert MemoryStream to byte array
                var imageBytes = resultStream.ToArray();

                // Create JsonImageResult with proper file information
                string timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");

                // Use detected media type and filename if available, otherwise defaults
                string finalFileName = !string.IsNullOrEmpty(_currentFileName)
                    ? _currentFileName
                    : $"media_{timestamp}.jpeg";

                // Paths that find no ContentType store "image/jpeg" or "video/mp4" themselves.
                // This check only catches an empty string left in the field.
                string finalMediaType = !string.IsNullOrEmpty(_currentMediaType)
                    ? _currentMediaType
                    : "image/jpeg";

                // The third argument is left empty because the data is carried as raw bytes in
                // DataBytes.
                json = new JsonImageResult(finalMediaType, finalFileName, string.Empty)
                {
                    DataBytes = imageBytes
                };

                ok = true;
            }
            catch (Exception)
            {
                // The stream is still disposed in finally, so a failed conversion does not keep
                // the buffer alive.
                ok = false;
            }
            finally
            {
                // Dispose the MemoryStream
                resultStream?.Dispose();
            }

            // json is null whenever ok is false.
            return (ok, json);
        }


        /// <summary>
        /// Capture only a photo using camera with proper optimized settings and immediate file deletion.
        /// Optimized for photo capture only.
        /// </summary>
        /// <returns>MemoryStream containing captured photo data, or null if cancelled/error</returns>
        public async Task<MemoryStream?> CapturePhotoAndDeleteAsync()
        {
            // Any exception, including one raised by the picker, is logged and turned into null.
            // Callers therefore only see a stream or null.
            try
            {
                // Capture photo (not video) when on Android/iOS. On Windows no picker options are passed.
                // https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.media.mediapicker.cameracapturesupported
                MediaPickerOptions? options = OperatingSystem.IsWindows() ? null : BuildMediaPickerOptions(1);

                // MediaPicker opens platform UI, so it is started on the main thread. Passing null
                // options on Windows means the size, quality and rotation settings apply only on
                // Android and iOS.
                var photoResult = await MainThread.InvokeOnMainThreadAsync(async() => 
                {
                   return await MediaPicker.CapturePhotoAsync(options);

                });

                // A null result means the camera was closed without taking a photo.
                if (photoResult == null)
                {
                    return null; // User cancelled
                }

                // Store detected media type and filename
                _currentMediaType = photoResult.ContentType ?? "image/jpeg";
                // The fallback name uses a timestamp, for example photo_20250101_093000.jpeg. Its
                // extension matches the image/jpeg type used as the fallback just above.
                _currentFileName = photoResult.FileName ?? $"photo_{DateTime.Now:yyyyMMdd_HHmmss}.jpeg";

                // Re-read temp photo bytes into memory to guarantee availability.  (Load bytes from stream directly (for Windows) https://stackoverflow.com/questions/62965800/xamarin-android-works-but-windows-file-open-read-is-empty)
                var memoryStream = OperatingSystem.IsWindows()
                    ? await ReadFileResultToMemoryStreamAsync(photoResult)
                    : await ReadFileResultToMemoryStreamAsync(photoResult);

                // Request the platform to delete the temp file explicitly
                TryDeleteFile(photoResult?.FullPath);
                // The bytes are copied into memory before the temp file is deleted, so the
                // returned stream does not depend on the file. The result is null if that copy
                // failed, even though the file has already been deleted.
                return memoryStream;
            }



            catch (Exception ex)
            {
                // The full exception object is not passed here, only its message.
                _logger?.LogError($"CapturePhotoAndDeleteAsync error: {ex.Message}");

                return null;
            }
        }

        /// <summary>
        /// Capture only a video using camera with proper optimized settings and immediate file deletion.
        /// Follows MAUI MediaPicker.CaptureVideoAsync best practices.
        /// </summary>
        /// <returns>MemoryStream containing captured video data, or null if cancelled/error</returns>
        public async Task<MemoryStream?> CaptureVideoAndDeleteAsync()
        {
            // Every outcome returns either a stream or null. The two "not supported" paths also
            // show an alert before returning null.
            try
            {
                // Video capture is not supported on Windows, skip the dialog
                if (OperatingSystem.IsWindows())
                {
                    // Returning before MediaPicker is called means no capture UI opens on Windows.
                    _logger?.LogWarning("Video capture is not supported on Windows platform");

                    // Show native error dialog on Windows
                    await MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        // This needs an active Shell. The alert is awaited, so the method returns
                        // only after the user dismisses it.
                        await Shell.Current.DisplayAlert(
                            "Not Supported",
                            "Video recording is not supported on Windows. Please use photo capture instead.",
                            "OK");
                    });

                    // A null return here looks the same to callers as a user cancel.
                    return null;
                }

                _logger?.LogInformation("Starting video capture");

                // Don't set Title and SelectionLimit options for videos. However, for images both of them are supported.
                var videoResult = await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    // Null options are passed for video, unlike the photo path, so none of the
                    // photo size or quality limits apply to recordings.
                    return await MediaPicker.CaptureVideoAsync(null);

                });

                if (videoResult == null)
                {
                    _logger?.LogInformation("Video capture cancelled by user");
                    return null; // User cancelled
                }

                // Store detected media type and filename
                _currentMediaType = videoResult.ContentType ?? "video/mp4";
                _currentFileName = videoResult.FileName ?? $"video_{DateTime.Now:yyyyMMdd_HHmmss}.mp4";

                _logger?.LogInformation("Video captured: {FileName}, Type: {ContentType}", _currentFileName, _currentMediaType);

                // Read video bytes into memory
                var memoryStream = await ReadFileResultToMemoryStreamAsync(videoResult);

                // Clean up temp file
                TryDeleteFile(videoResult?.FullPath);

                _logger?.LogInformation("Video processed: {Size} bytes", memoryStream?.Length ?? 0);
                return memoryStream;
            }
            catch (NotSupportedException nse)
            {
                // This handles platforms other than Windows that reject video capture at run time.
                _logger?.LogError(nse, "Video capture not supported on this platform");

                // Show native error dialog
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    await Shell.Current.DisplayAlert(
                        "Not Supported",
                        "Video recording is not supported on this platform.",
                        "OK");
                });

                return null;
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "CaptureVideoAndDeleteAsync error: {Message}", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Open the camera directly for photo capture with immediate file deletion.
        /// Optimized for photo capture only.
        /// </summary>
        /// <returns>MemoryStream containing captured photo data, or null if cancelled/error</returns>
        public async Task<MemoryStream?> CapturePhotoOrVideoAsync()
        {
            // Despite the name, this only captures photos. It delegates to
            // CapturePhotoAndDeleteAsync, which already catches its own exceptions.
            try
            {
                // Open camera directly for photo capture
                _logger?.LogInformation("Opening camera directly for photo capture");
                return await CapturePhotoAndDeleteAsync();
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "Error in CapturePhotoOrVideoAsync");
                return null;
            }
        }

        /// <summary>
        /// Capture a photo from the device camera using the built-in camera page.
        /// </summary>
        /// <returns>
        /// A MemoryStream containing the captured image bytes if successful; otherwise, null if cancelled or an error occurs.
        /// </returns>
        public async Task<MemoryStream?> CapturePhotoAsync()
        {

            // This flow uses an in-app camera page rather than MediaPicker. The result arrives
            // through CameraCallbackService and is handed back through a TaskCompletionSource.
            try
            {
                _logger?.LogInformation("Starting photo capture process");

                // Clear any existing callback
                _cameraCallbackService.OnImageCaptured = null;

                // Create a task completion source to wait for the image
                var tcs = new TaskCompletionSource<MemoryStream?>();

                // Set up the callback
                _cameraCallbackService.OnImageCaptured = (memoryStream) =>
                {
                    try
                    {
                        _logger?.LogInformation("Camera callback received with stream: {HasStream}, Size: {Size}",
                            memoryStream != null, memoryStream?.Length ?? 0);
                        // TrySetResult is used because the navigation error path may already have
                        // completed the task. A second result is then ignored instead of throwing.
                        tcs.TrySetResult(memoryStream);
                    }
                    catch (Exception ex)
                    {
                        _logger?.LogError(ex, "Error in camera callback");
                        tcs.TrySetResult(null);
                    }
                };

                // Navigate to camera page
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    try
                    {

                        _logger?.LogInformation("Navigating to camera page");
                        // If navigation fails, the task completes with null straight away, so the
                        // method does not wait out the full timeout.
                        await Shell.Current.GoToAsync("DeviceCameraPage");
                    }
                    catch (Exception ex)
                    {
                        _logger?.LogError(ex, "Error navigating to camera page");
                        tcs.TrySetResult(null);
                    }
                });

                // Wait for the image with timeout
                using var cts = new CancellationTokenSource(TimeSpan.FromMinutes(5));
                // A delay of -1 never ends by itself. It finishes, as cancelled, only when the
                // 5-minute token fires. WhenAny does not throw for a cancelled task, so the
                // timeout check below sees it normally.
                var timeoutTask = Task.Delay(-1, cts.Token);

                var completedTask = await Task.WhenAny(tcs.Task, timeoutTask);

                // After a timeout the page may still deliver an image later. The finally block
                // removes the callback, so that late image is not delivered here.
                if (completedTask == timeoutTask)
                {
                    _logger?.LogWarning("Camera capture timed out");
                    return null;
                }

                // The task is already complete at this point, so this await does not block.
                var result = await tcs.Task;
                _logger?.LogInformation("Camera capture completed with result: {HasResult}, Size: {Size}",
                    result != null, result?.Length ?? 0);
                return result;
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "Error in CapturePhotoAsync");
                return null;
            }
            finally
            {
                // Always clean up the callback
                _cameraCallbackService.OnImageCaptured = null;
            }
        }



        /// <summary>
        /// Universal photo and video access method supporting both camera capture and gallery selection.
        /// </summary>
        /// <param name="eventName">"mod_launch_camera" for camera, "mod_launch_photo_gallery" for gallery</param>
        /// <returns>MemoryStream containing photo/video data, or null if failed/cancelled</returns>
        public async Task<MemoryStream?> RetrievePhotoAsync(string eventName)
        {
            // eventName picks the source. "mod_launch_camera" uses the camera,
            // "mod_launch_photo_gallery" uses the gallery, and any other value, including null,
            // falls through to a direct photo pick.
            MemoryStream? memoryStream = null;

            try
            {
                // The comparison is exact and case-sensitive.
                if (eventName == "mod_launch_camera")
                {
                    // Use unified photo/video capture
                    memoryStream = await CapturePhotoOrVideoAsync();
                }
                else if (eventName == "mod_launch_photo_gallery")
                {
                    // Pick a single photo from the gallery
                    memoryStream = await PickPhotoFromGalleryAsync();
                }
                else
                {
                    // Pick a single photo with the platform's picker options
                    var pickOptions = OperatingSystem.IsWindows() ? BuildWindowsPickerOptions(1) : BuildMediaPickerOptions(1);
                    // This picker call is not wrapped in MainThread, unlike the camera calls.
                    var photoResults = await MediaPicker.PickPhotosAsync(pickOptions);

                    // Process the first selected asset
                    if (photoResults.Count > 0)
                    {
                        // The count check above guarantees that the first item exists, and only
                        // that one item is used.
                        var first = photoResults.FirstOrDefault();
                        _currentMediaType = first.ContentType ?? "image/jpeg";
                        _currentFileName = first.FileName ?? $"media_{DateTime.Now:yyyyMMdd_HHmmss}.jpeg";

                        memoryStream = await ReadFileResultToMemoryStreamAsync(first);
                        _logger?.LogInformation("Original media processed: {Size} bytes", memoryStream?.Length ?? 0);
                        // The temp file is deleted after its bytes have been read.
                        TryDeleteFile(first?.FullPath);
                    }
                    else
                    {
                        _logger?.LogInformation("User cancelled photo selection");
                    }
                }
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "Exception retrieving photo: {Message}", ex.Message);
                // The stream is disposed and set to null, so callers never receive a partially
                // filled stream after an exception.
                memoryStream?.Dispose();
                memoryStream = null;
            }

            return memoryStream;
        }

        /// <summary>
        /// Pick photo from gallery using the recommended PickPhotosAsync method for images only.
        /// </summary>
        /// <returns>MemoryStream containing photo data, or null if cancelled</returns>
        private async Task<MemoryStream?> PickPhotoFromGalleryAsync()
        {
            try
            {
                _logger?.LogInformation("Starting photo selection from gallery (images only)");


                // Build options for image-only selection
                var pickOptions = OperatingSystem.IsWindows() ? BuildWindowsPickerOptions(1) : BuildMediaPickerOptions(1);

                // Use PickPhotosAsync to select a single image from gallery
                // PickPhotosAsync automatically filters to show only photos, no need to specify file types
                var photoResults = await MediaPicker.Default.PickPhotosAsync(pickOptions);

                // Note: PickPhotosAsync returns List<FileResult>, but for single selection we take the first item
                var photoResult = photoResults?.FirstOrDefault();

                // A null result covers both a cancelled picker and a null result list, which is
                // what the ?. above allows for.
                if (photoResult != null)
                {
                    _logger?.LogInformation("User selected photo: " + photoResult.FileName);

                    // Store detected media type and filename for proper processing
                    _currentMediaType = photoResult.ContentType ?? "image/jpeg";
                    // The fallback name keeps a .jpeg extension, to match the image/jpeg type used
                    // as the fallback.
                    _currentFileName = photoResult.FileName ?? $"photo_{DateTime.Now:yyyyMMdd_HHmmss}.jpeg";

                    // Process the original gallery photo
                    var memoryStream = await ReadFileResultToMemoryStreamAsync(photoResult);
                    _logger?.LogInformation($"Photo processed: {_currentFileName}, Size: {memoryStream?.Length ?? 0} bytes, Type: {_currentMediaType}");

                    // Clean up the original gallery file to avoid accumulating temp files
                    TryDeleteFile(photoResult?.FullPath);
                    return memoryStream;
                }
                else
                {
                    _logger?.LogInformation("User cancelled photo selection");
                    return null;
                }
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "Exception picking photo from gallery: {Message}", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Pick multiple photos and videos from gallery using FilePicker.PickMultipleAsync.
        /// Automatically filters to show only Images (.jpg, .png, etc.) and Videos (.mp4, .mov, etc.)
        /// </summary>
        /// <returns>Tuple with success status and list of JsonImageResult objects</returns>
        public async Task<(bool success, List<JsonImageResult> mediaResults)> RetrieveMultipleMediaFromGalleryAsync()
        {
            // The list is always returned, even on failure, so callers never get a null list.
            var mediaResults = new List<JsonImageResult>();
            bool success = false;

            try
            {
                _logger?.LogInformation("Starting multiple media selection");

                // Custom FilePickerFileType to include only images and videos
                var imageAndVideoFileTypes = new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
                {
                    { DevicePlatform.iOS, new[] { "public.image", "public.movie", "public.video" } },
                    { DevicePlatform.Android, new[] { "image/*", "video/*" } },
                    { DevicePlatform.WinUI, new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".mp4", ".mov", ".avi", ".wmv", ".mkv" } },
                    { DevicePlatform.macOS, new[] { "public.image", "public.movie", "public.video" } }
                });

                // Unlike the single-item paths, these results are never passed to TryDeleteFile,
                // so their files stay where the picker left them.
                var photoResults = await FilePicker.PickMultipleAsync(new PickOptions
                {
                    PickerTitle = "Select Photos and Videos",
                    FileTypes = imageAndVideoFileTypes
                });

                // Count() enumerates the results. An empty or null result is treated as a cancel,
                // and success stays false.
                if (photoResults != null && photoResults.Count() > 0)
                {
                    _logger?.LogInformation($"User selected {photoResults.Count()} media files");

                    foreach (var photoResult in photoResults)
                    {
                        try
                        {
                            // Determine media type and filename for this file
                            string mediaType = photoResult.ContentType ?? "image/jpeg";
                            // The fallback name has no extension. For such files the check below
                            // can only succeed through the content type.
                            string fileName = photoResult.FileName ?? $"media_{DateTime.Now:yyyyMMdd_HHmmss}";

                            // Validate file type
                            if (!IsImageOrVideo(mediaType, fileName))
                            {
                                _logger?.LogWarning($"Skipping non-media file: {fileName}");
                                continue;
                            }

                            byte[]? fileData = null;

                            // Try direct read on Windows (more reliable than OpenReadAsync for picker results)
                            if (OperatingSystem.IsWindows() && !string.IsNullOrEmpty(photoResult.FullPath) && File.Exists(photoResult.FullPath))
                            {
                                fileData = await File.ReadAllBytesAsync(photoResult.FullPath);
                                _logger?.LogInformation($"Read media from FullPath (Windows): {fileData.Length} bytes");
                            }
                            else
                            {
                                // Fallback to OpenReadAsync for other platforms or if direct read failed
                                using (var stream = await photoResult.OpenReadAsync())
                                using (var ms = new MemoryStream())
                                {
                                    await stream.CopyToAsync(ms);
                                    fileData = ms.ToArray();
                                    _logger?.LogInformation($"Read media via OpenReadAsync: {fileData.Length} bytes");
                                }
                            }

                            // Zero-length files are dropped silently and count neither as a
                            // success nor as an error.
                            if (fileData != null && fileData.Length > 0)
                            {
                                // Create JsonImageResult with proper file information
                                var imageResult = new JsonImageResult(mediaType, fileName, string.Empty)
                                {
                                    DataBytes = fileData
                                };

                                mediaResults.Add(imageResult);
                                _logger?.LogInformation($"Processed media file: {fileName}, Size: {fileData.Length} bytes, Type: {mediaType}");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one file is logged and skipped, so the other selected
                            // files are still returned.
                            _logger?.LogError(ex, "Error processing individual media file: " + photoResult?.FileName);
                            // Continue with other files
                        }
                    }

                    // The result is true if at least one file was read. It stays true even when
                    // other files were skipped or failed.
                    success = mediaResults.Count > 0;
                }
                else
                {
                    _logger?.LogInformation("User cancelled media selection");
                }
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "Exception retrieving multiple media files: {Message}", ex.Message);
                success = false;
            }

            return (success, mediaResults);
        }

        /// <summary>
        /// Check if a media file is an image based on content type and file extension.
        /// </summary>
        /// <param name="contentType">MIME content type</param>
        /// <param name="fileName">File name with extension</param>
        /// <returns>True if file is an image</returns>
        private bool IsImage(string contentType, string fileName)
        {
            // The content type is checked first. The extension is used only when the type is
            // missing or is not an image type.
            if (!string.IsNullOrEmpty(contentType) && contentType.StartsWith("image/", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            // GetExtension returns an empty string for a name without an extension, and that never
            // matches the list.
            string extension = Path.GetExtension(fileName)?.ToLowerInvariant();
            return new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp", ".heic", ".heif" }.Contains(extension);
        }

        /// <summary>
        /// Check if a media file is an image or video based on content type and file extension.
        /// Used to filter only Images (.jpg, .png, etc.) and Videos (.mp4, .mov, etc.).
        /// </summary>
        /// <param name="contentType">MIME content type</param>
        /// <param name="fileName">File name with extension</param>
        /// <returns>True if file is an image or video</returns>
        private bool IsImageOrVideo(string contentType, string fileName)
        {
            // Check by content type first
            if (!string.IsNullOrEmpty(contentType))
            {
                // The prefix match ignores case, so "Image/PNG" and "VIDEO/mp4" are both accepted.
                if (contentType.StartsWith("image/", StringComparison.OrdinalIgnoreCase) ||
                    contentType.StartsWith("video/", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            // Check by file extension matching
            string extension = Path.GetExtension(fileName)?.ToLowerInvariant();

            // Image extensions
            string[] imageExtensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp", ".heic", ".heif" };

            // Video extensions
            string[] videoExtensions = { ".mp4", ".mov", ".avi", ".wmv", ".mkv", ".m4v", ".3gp", ".webm" };

            // This list is wider than the WinUI picker filter. It adds .webp, .heic, .heif, .m4v,
            // .3gp and .webm for files whose content type is not image/ or video/.
            return imageExtensions.Contains(extension) || videoExtensions.Contains(extension);
        }

        /// <summary>
        /// Pick multiple PDF files from the device using FilePicker.PickMultipleAsync.
        /// Filters to show only PDF files (.pdf).
        /// </summary>
        /// <returns>Tuple with success status and list of JsonPdfResult objects</returns>
        public async Task<(bool success, List<JsonPdfResult> pdfResults)> RetrieveMultiplePdfsAsync()
        {
            // As with media, the list is never null. success is true only when at least one PDF
            // was read.
            var pdfResults = new List<JsonPdfResult>();
            bool success = false;

            try
            {
                _logger?.LogInformation("Starting PDF file selection");

                // Use FilePicker.PickMultipleAsync with PDF file type filtering
                var pdfFileTypes = new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
                {
                    { DevicePlatform.iOS, new[] { "com.adobe.pdf", "public.pdf" } },
                    { DevicePlatform.Android, new[] { "application/pdf" } },
                    { DevicePlatform.WinUI, new[] { ".pdf" } },
                    { DevicePlatform.macOS, new[] { "pdf" } }
                });

                var pdfFiles = await FilePicker.PickMultipleAsync(new PickOptions
                {
                    PickerTitle = "Select PDF Files",
                    FileTypes = pdfFileTypes
                });

                if (pdfFiles != null && pdfFiles.Count() > 0)
                {
                    _logger?.LogInformation($"User selected {pdfFiles.Count()} PDF files");

                    foreach (var pdfFile in pdfFiles)
                    {
                        try
                        {
                            // Determine PDF type and filename for this file
                            string contentType = pdfFile.ContentType ?? "application/pdf";
                            // The fallback name ends in .pdf, so a file without a name always
                            // passes the extension check.
                            string fileName = pdfFile.FileName ?? $"document_{DateTime.Now:yyyyMMdd_HHmmss}.pdf";

                            // Validate PDF file
                            if (!fileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                            {
                                _logger?.LogWarning($"Skipping non-PDF file: {fileName}");
                                continue;
                            }

                            // Read PDF file data 
                            byte[]? pdfData = null;

                            // Try direct read on Windows (more reliable than OpenReadAsync for picker results)
                            if (OperatingSystem.IsWindows() && !string.IsNullOrEmpty(pdfFile.FullPath) && File.Exists(pdfFile.FullPath))
                            {
                                pdfData = await File.ReadAllBytesAsync(pdfFile.FullPath);
                                _logger?.LogInformation($"Read PDF from FullPath (Windows): {pdfData.Length} bytes");
                            }
                            else
                            {
                                // Fallback to OpenReadAsync for other platforms or if direct read failed
                                using (var stream = await pdfFile.OpenReadAsync())
                                using (var ms = new MemoryStream())
                                {
                                    await stream.CopyToAsync(ms);
                                    pdfData = ms.ToArray();
                                    _logger?.LogInformation($"Read PDF via OpenReadAsync: {pdfData.Length} bytes");
                                }
                            }

                            // An empty PDF is skipped without logging.
                            if (pdfData != null && pdfData.Length > 0)
                            {
                                // Create JsonPdfResult for this PDF
                                var pdfResult = new JsonPdfResult(contentType, fileName, string.Empty)
                                {
                                    DataBytes = pdfData
                                };

                                pdfResults.Add(pdfResult);
                                _logger?.LogInformation($"Processed PDF file: {fileName}, Size: {pdfData.Length} bytes");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one file does not stop the loop.
                            _logger?.LogError(ex, "Error processing PDF file: " + pdfFile?.FileName);
                            // Continue with other files
                        }
                    }

                    success = pdfResults.Count > 0;
                }
                else
                {
                    _logger?.LogInformation("User cancelled PDF selection");
                }
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "Exception retrieving PDF files: {Message}", ex.Message);
                success = false;
            }

            return (success, pdfResults);
        }

        /// <summary>
        /// Convert a FileResult into a MemoryStream. The returned MemoryStream contains the media bytes (not a reference to temp file).
        /// </summary>
        private async Task<MemoryStream?> ReadFileResultToMemoryStreamAsync(FileResult? fileResult)
        {
            // A null input gives a null output. This matches the way the caller's ?. deletes skip
            // a null result.
            if (fileResult == null) return null;

            try
            {
                // Windows direct read if available
                if (OperatingSystem.IsWindows() && !string.IsNullOrEmpty(fileResult.FullPath) && File.Exists(fileResult.FullPath))
                {
                    var bytes = await File.ReadAllBytesAsync(fileResult.FullPath);
                    _logger?.LogInformation("ReadFileResultToMemoryStreamAsync (Windows) read {Size} bytes from FullPath", bytes.Length);
                    return new MemoryStream(bytes);
                }

                // Generic copy from stream
                MemoryStream ms = new MemoryStream();
                // The source stream is disposed here, but the MemoryStream is owned and disposed
                // by the caller.
                using (var stream = await fileResult.OpenReadAsync())
                {
                    await stream.CopyToAsync(ms);
                }
                // The position is rewound after the copy, so a caller that reads the stream gets
                // the data from the first byte. ToArray ignores the position either way.
                ms.Position = 0;
                _logger?.LogInformation("ReadFileResultToMemoryStreamAsync copied {Size} bytes via OpenReadAsync", ms.Length);
                return ms;
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "ReadFileResultToMemoryStreamAsync failed");
                // A read failure returns null. It is not thrown to the caller, and the caller
                // still deletes the temp file afterwards.
                return null;
            }
        }

        /// <summary>
        /// Attempt to delete a temporary file created by platform pickers / camera.
        /// Failures are logged but not fatal.
        /// </summary>
        private void TryDeleteFile(string? path)
        {
            try
            {
                // A null or empty path, or a file that no longer exists, is a silent no-op.
                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    File.Delete(path);
                    _logger?.LogInformation("Deleted temp file: {Path}", path);
                }
            }
            catch (Exception ex)
            {
                // Delete failures are only logged as warnings, so cleanup can never fail the
                // capture or pick that came before it.
                _logger?.LogWarning(ex, "Failed to delete temp file: {Path}", path);
            }
        }

        // Helpers
        private MediaPickerOptions BuildMediaPickerOptions(int selectionLimit = 1)
        {
            // Photos are limited to 1600 by 1600 at JPEG quality 85. They are auto-rotated from
            // EXIF and keep their metadata. Every caller passes 1 as the selection limit.
            return new MediaPickerOptions
            {
                Title = "Select Photo",
                SelectionLimit = selectionLimit,
                MaximumWidth = DEFAULT_MAX_WIDTH,
                MaximumHeight = DEFAULT_MAX_HEIGHT,
                CompressionQuality = DEFAULT_COMPRESSION_QUALITY,
                RotateImage = DEFAULT_ROTATE_IMAGE,
                PreserveMetaData = DEFAULT_PRESERVE_METADATA
            };
        }

        /// <summary>
        /// Picker options used on Windows: only title and selection limit, without size, quality or rotation settings.
        /// </summary>
        /// <param name="selectionLimit"></param>
        /// <returns></returns>
        private MediaPickerOptions BuildWindowsPickerOptions(int selectionLimit = 1)
        {
            // Only the title and selection limit are set here, so no size, quality or rotation
            // settings are applied on Windows.
            return new MediaPickerOptions
            {
                Title = "Select Photo",
                SelectionLimit = selectionLimit
            };
        }

    }


}
