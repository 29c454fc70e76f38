/*
 * Lets the user pick PDF, image and video files through the MAUI file picker and returns their
 * contents as in-memory byte arrays rather than as stored files. RetrieveMediaFilesAsync calls
 * RetrieveMediaAsync, which opens the picker on the main thread with platform-specific filters.
 * That method classifies each selection with DetectFileType, skips unrecognized ones and reads the
 * rest into MemoryStreams via ReadFileResultToMemoryStreamAsync. The public method then copies
 * each stream into a JsonFileResult and disposes the stream. An error on one file is logged and
 * that file is skipped, so the result may hold fewer entries than were picked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;

namespace JalvoRix.Util.MediaAccessService
{
    public class MediaAccessService
    {
        private readonly ILogger<MediaAccessService>? _logger;

        public MediaAccessService(ILogger<MediaAccessService>? logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Retrieve media files and return them as byte arrays (no file storage required)
        /// </summary>
        public async Task<(bool ok, List<JsonFileResult>? results)> RetrieveMediaFilesAsync()
        {
            // ok starts false and turns true only after at least one file has been converted, so a
            // run in which every file fails returns false with an empty list.
            bool ok = false;
            List<JsonFileResult>? results = null;

            // Null means the picker was cancelled, returned nothing or failed, and this method
            // then returns (false, null).
            List<MediaStreamItem>? streamResults = await RetrieveMediaAsync();

            if (streamResults != null)
            {
                try
                {
                    results = new List<JsonFileResult>();

                    foreach (MediaStreamItem item in streamResults)
                    {
                        try
                        {
                            // ToArray copies the whole buffer regardless of the stream's position.
                            byte[] bytes = item.Stream.ToArray();
                            _logger?.LogInformation($"Media bytes retrieved: {bytes.Length} bytes, Type: {item.MimeType}, File: {item.FileName}");

                            // StoragePath is left empty because the content travels in DataBytes
                            // rather than on disk; SizeBytes equals the array length, e.g. 2048
                            // for a 2 KB image.
                            JsonFileResult result = new JsonFileResult(item.MimeType, item.FileName, string.Empty)
                            {
                                DataBytes = bytes,
                                SizeBytes = bytes.Length,
                                FileType = item.FileType
                            };

                            results.Add(result);
                            ok = true;
                        }
                        catch (Exception ex)
                        {
                            _logger?.LogError("Error processing file: " + ex.Message);
                        }
                        finally
                        {
                            // Runs for successes and failures alike, so each MemoryStream handed
                            // over by RetrieveMediaAsync is released here.
                            item.Stream?.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger?.LogError("Error reading media bytes: " + ex.Message);
                    ok = false;
                }
            }

            return (ok, results);
        }

        /// <summary>
        /// Pick media from device as memory streams
        /// </summary>
        private async Task<List<MediaStreamItem>?> RetrieveMediaAsync()
        {
            List<MediaStreamItem>? results;

            try
            {
                _logger?.LogInformation($"Starting media retrieval on platform: {DeviceInfo.Platform}");

                // Build picker options, different approach for Windows vs other platforms
                PickOptions mediaOptions;
                if (OperatingSystem.IsWindows())
                {
                    mediaOptions = BuildWindowsPickerOptions();
                }
                else
                {
                    mediaOptions = BuildMediaPickerOptions();
                }

                // FilePicker.PickMultipleAsync must be called from main thread on Windows
                IEnumerable<FileResult?>? fileResults = null;
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    fileResults = await FilePicker.Default.PickMultipleAsync(mediaOptions);
                });

                // A null sequence and an empty list both count as cancellation.
                List<FileResult?>? selectedFiles = fileResults?.ToList();
                if (selectedFiles == null || selectedFiles.Count == 0)
                {
                    _logger?.LogInformation($"User cancelled media selection");
                    return null;
                }

                _logger?.LogInformation($"User selected {selectedFiles.Count} files");

                // The list can end up empty if every picked file is unrecognized or unreadable;
                // the caller then gets an empty list and reports false.
                results = new List<MediaStreamItem>();

                // Process each selected file - read into memory
                foreach (FileResult? fileResult in selectedFiles)
                {
                    try
                    {
                        // Unknown is the value DetectFileType returns for anything that is not a
                        // PDF, an image or a video.
                        string fileType = DetectFileType(fileResult);
                        if (fileType == "Unknown")
                        {
                            _logger?.LogWarning($"Skipping unsupported file: {fileResult.FileName}");
                            continue;
                        }

                        // Windows: read bytes using FullPath when available
                        MemoryStream? ms = await ReadFileResultToMemoryStreamAsync(fileResult);
                        if (ms == null)
                        {
                            _logger?.LogWarning($"Failed to read file: {fileResult.FileName}");
                            continue;
                        }

                        _logger?.LogInformation($"File processed: {fileResult.FileName}, Type: {fileType}, Size: {ms.Length}");

                        MediaStreamItem item = new MediaStreamItem
                        {
                            Stream = ms,
                            FileName = fileResult.FileName,
                            MimeType = fileResult.ContentType ?? "application/octet-stream",
                            FileType = fileType
                        };

                        results.Add(item);
                    }
                    catch (Exception ex)
                    {
                        // A failure on one file is logged and the loop moves on to the next; the
                        // outer catch, by contrast, discards every result.
                        _logger?.LogError(string.Concat("Error processing file ", fileResult.FileName, ": ", ex.Message));
                    }
                }
            }
            catch (Exception ex)
            {
                // Picker or main-thread failures land here and yield null, which the caller treats
                // the same as a cancellation.
                _logger?.LogError(string.Concat("Exception retrieving media: ", ex.Message));
                return null;
            }

            return results;
        }

        /// <summary>
        /// Read FileResult into memory with Windows-friendly fallback (uses FullPath if available)
        /// </summary>
        private async Task<MemoryStream?> ReadFileResultToMemoryStreamAsync(FileResult fileResult)
        {
            if (fileResult == null)
            {
                return null;
            }

            try
            {
                // Windows: FilePicker provides FullPath -> prefer reading directly from disk
                if (OperatingSystem.IsWindows() && !string.IsNullOrEmpty(fileResult.FullPath) && File.Exists(fileResult.FullPath))
                {
                    // Used only on Windows when FullPath names an existing file; a MemoryStream
                    // built over the array starts at position 0, so no reset is needed on this
                    // path.
                    byte[] bytes = await File.ReadAllBytesAsync(fileResult.FullPath);
                    _logger?.LogInformation($"Read {bytes.Length} bytes from FullPath (Windows)");
                    return new MemoryStream(bytes);
                }

                // Fallback: MAUI stream API (works on iOS/Android and some Windows scenarios)
                MemoryStream ms = new MemoryStream();

                // In all other cases the picker's stream is copied into memory; the using block
                // closes the source stream once the copy is done, while the returned MemoryStream
                // belongs to the caller.
                using (Stream stream = await fileResult.OpenReadAsync())
                {
                    await stream.CopyToAsync(ms);
                }

                // Reset stream position
                ms.Position = 0;
                _logger?.LogInformation($"Read {ms.Length} bytes via stream");

                // After the reset, a caller that reads the stream gets the whole file; returning
                // null on any exception tells the caller to skip this file.
                return ms;
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "ReadFileResultToMemoryStreamAsync failed");
                return null;
            }
        }

        /// <summary>
        /// Detect file type based on extension and MIME type
        /// </summary>
        private string DetectFileType(FileResult file)
        {
            // GetExtension yields an empty string for a name without a dot, which matches no list;
            // lowercasing lets ".JPG" match ".jpg".
            string? extension = Path.GetExtension(file.FileName)?.ToLowerInvariant();
            string contentType = file.ContentType?.ToLowerInvariant() ?? string.Empty;

            // PDF is checked first, so photo.png with content type application/pdf is classed as
            // PDF; Contains matches pdf anywhere in the MIME type.
            if (extension == ".pdf" || contentType.Contains("pdf"))
            {
                return "PDF";
            }

            string[] imageExtensions =
            [
                ".jpg", ".jpeg", ".png", ".heic", ".heif", ".gif", ".bmp", ".webp"
            ];

            // Either test is enough: clip.bin with content type image/jpeg is an Image, and so is
            // photo.heic with no content type.
            if (imageExtensions.Contains(extension ?? "") || contentType.StartsWith("image"))
            {
                return "Image";
            }

            string[] videoExtensions =
            [
                ".mp4", ".mov", ".m4v", ".avi", ".mkv", ".wmv", ".flv"
            ];

            if (videoExtensions.Contains(extension ?? "") || contentType.StartsWith("video"))
            {
                return "Video";
            }

            return "Unknown";
        }

        /// <summary>
        /// Build picker options for mobile platforms (Android/iOS)
        /// </summary>
        private PickOptions BuildMediaPickerOptions()
        {
            // Android filters by MIME type, iOS by uniform type identifiers and WinUI by dotted
            // extensions; the picker applies the entry for the running platform.
            FilePickerFileType fileTypes = new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
            {
                { DevicePlatform.Android, new[] { "application/pdf", "image/*", "video/*" } },
                { DevicePlatform.iOS, new[] { "com.adobe.pdf", "public.pdf", "public.image", "public.movie" } },
                { DevicePlatform.WinUI, new[] { ".pdf", ".jpg", ".jpeg", ".png", ".mp4", ".mov" } }
            });

            return new PickOptions
            {
                PickerTitle = "Select Media Files",
                FileTypes = fileTypes
            };
        }

        /// <summary>
        /// Build picker options for Windows platform - WinUI FilePicker uses extensions only
        /// </summary>
        private PickOptions BuildWindowsPickerOptions()
        {
            // This list adds .gif, .bmp and .avi to the mobile builder's WinUI entry; .webp or
            // .mkv files, which DetectFileType would accept, are not offered.
            FilePickerFileType fileTypes = new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
            {
                // WinUI file picker only accepts extensions with dots, not MIME types
                {
                    DevicePlatform.WinUI,
                    new[] { ".pdf", ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".mp4", ".mov", ".avi" }
                }
            });

            return new PickOptions
            {
                PickerTitle = "Select Media Files",
                FileTypes = fileTypes
            };
        }

        /// <summary>
        /// Helper class to hold memory stream results
        /// </summary>
        private class MediaStreamItem
        {
            /// <summary>
            /// Null only by default; RetrieveMediaAsync always sets it to a stream it has read, and
            /// RetrieveMediaFilesAsync disposes it.
            /// </summary>
            public MemoryStream? Stream { get; set; }
            public string FileName { get; set; } = string.Empty;
            public string MimeType { get; set; } = string.Empty;
            public string FileType { get; set; } = string.Empty;
        }
    }

    /// <summary>
    /// Simple structure to pass one or more FileResults between segments/pages.
    /// </summary>
    public class JsonFileResult
    {
        /// <summary>
        /// MimeType, FileName and StoragePath are required up front; DataBytes, SizeBytes and
        /// FileType are set afterwards through object initializers.
        /// </summary>
        public JsonFileResult(string mimeType, string fileName, string storagePath)
        {
            MimeType = mimeType;
            FileName = fileName;
            StoragePath = storagePath;
        }

        public string MimeType { get; set; }

        public string FileName { get; set; }

        public string StoragePath { get; set; }

        public byte[]? DataBytes { get; set; }
        public long SizeBytes { get; set; }

        public string? FileType { get; set; }        // "Image" | "Video" | "PDF"
    }

    /// <summary>
    /// Represents metadata of a selected media file
    /// </summary>
    public sealed class MediaFileMeta
    {
        /// <summary>
        /// Unlike JsonFileResult, this type carries no content bytes; UploadId is its only nullable
        /// property.
        /// </summary>
        public string FileName { get; set; } = string.Empty;
        public string MimeType { get; set; } = string.Empty;
        public long SizeBytes { get; set; }
        public string FileType { get; set; } = string.Empty; // "Image" | "Video" | "PDF"
        public string StoragePath { get; set; } = string.Empty; // Local temp file path

        public string? UploadId { get; set; }
    }

    /// <summary>
    /// Represents a media selection response
    /// </summary>
    public sealed class MediaSelectionResponse : JalvoRix.JSCOM.Response
    {
        /// <summary>
        /// A new instance reports success and starts with an empty Files list, so Files needs no
        /// null check before entries are added.
        /// </summary>
        public string Status { get; set; } = "success";
        public string Platform { get; set; } = string.Empty; // "Android" | "iOS" | "Windows"
        public List<MediaFileMeta> Files { get; set; } = new();
        public long TotalBytes { get; set; }
    }
}
