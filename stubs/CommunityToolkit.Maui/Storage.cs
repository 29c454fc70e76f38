// Stand-in for CommunityToolkit.Maui.Storage: FileSaver writes the stream to the chosen folder (FILE_SAVER_DIR, else the app data folder's "Saved").
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;

namespace CommunityToolkit.Maui.Storage
{
    public record FileSaverResult(string FilePath, Exception Exception)
    {
        public bool IsSuccessful => Exception is null;
    }

    public sealed class FileSaver
    {
        public static FileSaver Default { get; } = new FileSaver();

        public Task<FileSaverResult> SaveAsync(string fileName, Stream stream, CancellationToken cancellationToken = default) =>
            SaveAsync(null, fileName, stream, cancellationToken);

        public async Task<FileSaverResult> SaveAsync(string initialPath, string fileName, Stream stream, CancellationToken cancellationToken = default)
        {
            try
            {
                string dir = Directory.Exists(initialPath) ? initialPath
                    : Environment.GetEnvironmentVariable("FILE_SAVER_DIR") ?? Path.Combine(FileSystem.Current.AppDataDirectory, "Saved");
                Directory.CreateDirectory(dir);
                string path = Path.Combine(dir, Path.GetFileName(fileName));
                await using var file = File.Create(path);
                await stream.CopyToAsync(file, cancellationToken);
                return new FileSaverResult(path, null);
            }
            catch (Exception ex)
            {
                return new FileSaverResult(null, ex);
            }
        }
    }
}
