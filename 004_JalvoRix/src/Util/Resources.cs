using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using JalvoRix.Model;
using static JalvoRix.Model.DataMngr;
using Microsoft.Maui;
using Microsoft.Maui.Storage;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Graphics;
using Java.IO;
using Microsoft.Maui.Controls;
using System.Threading.Tasks;
using System.IO;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Storage;
using AndroidX.Core.Content;

namespace JalvoRix.Util;

/// <summary>
/// Android helper for file paths, status-bar colour, package files, storage permissions and
/// launching store or settings screens.
/// </summary>
public class Resources
{
    ILogger<Resources> _logger;

    public Resources(ILogger<Resources> logger)
    {
        _logger = logger;
    }

    #region PRIVATE IMPLEMENTATION

    // We need to map a MAUI project-level directory (e.g., 'Downloads')
    // to Android's native directory structure at runtime.
    string MapDirectoryToLocal(string subDirectory)
    {
        // Local variable to store the new path we will build
        string directoryPath = string.Empty;

        // Get the application default path
        directoryPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
        // Overwrites the MyDocuments value on the line above, so the app data directory is the
        // base unless external storage is emulated.
        directoryPath = FileSystem.Current.AppDataDirectory;

        // Optionally, replace it with the external storage root when it exists
        if (Android.OS.Environment.IsExternalStorageEmulated)
        {
            // When external storage is emulated, this root replaces the app data directory
            // entirely.
            directoryPath = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
        }

        // This appends the user-supplied directory name to the base directory
        // result (e.g., Documents/output or Downloads/output)
        if (subDirectory != null)
        {
            // A null subDirectory leaves the base path unchanged; an empty one yields the same
            // path from Combine.
            directoryPath = System.IO.Path.Combine(directoryPath, subDirectory);
        }

        return directoryPath;
    }

    /// <summary>
    /// Returns the full path only when the file exists, first under "Download/subDirectory", then
    /// directly under the base; otherwise returns an empty string. contentType is not read here.
    /// </summary>
    public string GetAbsolutePathToFileAndroid(string fileName, string subDirectory = "", string contentType = "application/pdf")
    {
        string directoryPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

        if (Android.OS.Environment.IsExternalStorageEmulated)
        {
            directoryPath = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
        }

        // With the default empty subDirectory this is "<base>/Download".
        string path = System.IO.Path.Combine(directoryPath, "Download", subDirectory);

        // Get a reference to the file
        Java.IO.File file = null;

        // Create a java reference to the directory
        var jFile = new Java.IO.File(path);
        // A constructor result is never null, so this branch always runs.
        if (jFile != null)
        {
            // Create a reference to the actual file
            file = new Java.IO.File(jFile, fileName);
            if (file.Exists())
            {
                // This file/directory exists. Update the path accordingly
                path = System.IO.Path.Combine(path, fileName);
            }
            else
            {
                // Neither this directory or the file exists
                file = null;
                path = string.Empty;
            }
        }

        // Reached only when the file was not found under Download.
        if (file == null)
        {
            // Fall back to a reference to the desired subdirectory
            // directly off the base directory
            path = System.IO.Path.Combine(directoryPath, subDirectory);
            jFile = new Java.IO.File(path);
            if (jFile != null)
            {
                // Get a reference to the actual file
                file = new Java.IO.File(jFile, fileName);
                if (file.Exists())
                {
                    // This file/directory exists. Update the path accordingly
                    path = System.IO.Path.Combine(path, fileName);
                }
                else
                {
                    // Neither this directory or the file exists
                    file = null;
                    path = string.Empty;
                }
            }
        }

        return path;
    }

    #endregion

    /// <summary>
    /// Expects at least eight hex digits after any "#", read in byte order as R, G, B, A. Shorter
    /// input throws from Substring; "#05305CFF" gives (0x05, 0x30, 0x5C, 0xFF).
    /// </summary>
    public (byte, byte, byte, byte) GetColorComponentsFromString(string hex)
    {
        hex = hex.Replace("#", string.Empty);
        byte r = (byte)Convert.ToUInt32(hex.Substring(0, 2), 16);
        byte g = (byte)Convert.ToUInt32(hex.Substring(2, 2), 16);
        byte b = (byte)Convert.ToUInt32(hex.Substring(4, 2), 16);
        byte a = (byte)Convert.ToUInt32(hex.Substring(6, 2), 16);

        return (r, g, b, a);
    }

    /// <summary>
    /// Wraps the Android lookup so any exception or missing file yields an empty string instead of
    /// throwing.
    /// </summary>
    public string GetAbsolutePathToLocalFile(string filename, string subDirectory = "", string contentType = "application/pdf")
    {
        string path = string.Empty;
        try
        {
            path = GetAbsolutePathToFileAndroid(filename, subDirectory, contentType);
            // An empty path from the lookup also fails this check and stays empty.
            if (!global::System.IO.File.Exists(path))
                path = string.Empty;
        }
        catch (global::System.Exception)
        {
            path = string.Empty;
        }

        return path;
    }

    /// <summary>
    /// The string is parsed before the activity null check, so malformed hex throws even when there
    /// is no activity.
    /// </summary>
    public void SetAppStatusBarColor(string hexColor)
    {
        Activity activity = Platform.CurrentActivity;
        // Get the component pieces
        var components = GetColorComponentsFromString(hexColor);

        if (activity != null)
        {
            // Android Color takes (r, g, b, a), but the tuple is passed as (g, b, a, r), so
            // "#FF05305C" sets r=0x05, g=0x30, b=0x5C, a=0xFF.
            activity.Window?.SetStatusBarColor(new global::Android.Graphics.Color(components.Item2, components.Item3, components.Item4, components.Item1));
        }
    }

    /// <summary>
    /// Returns a status message rather than throwing; cancellation is reported by matching the
    /// exception text.
    /// </summary>
    public async Task<string> SaveFileAsync(JalvoRix.Model.FileInfo fileInfo)
    {
        string actionResult = string.Empty;
        try
        {
            SaveFileCallback prc = new SaveFileCallback(fileInfo);

            actionResult = (await prc.SaveAsync()) ? "Success" : "Unsuccessful";
        }
        catch (Exception ex)
        {
            Android.Util.Log.Error("Droid Resource", "Exception launching file save viewer" + ex.Message);
            // Compares against the lowercased message text of a cancelled task, so a different
            // message wording falls through to "Unsuccessful".
            if (ex.Message.ToLower().Equals("a task was canceled."))
                actionResult = "Save was canceled by user";
            else
                actionResult = "Unsuccessful: " + ex.Message;
        }

        return actionResult;
    }

    public List<FileInformation> EnumerateLocalFiles(string subDirectoryName)
    {
        // On Android the listing is taken from "<base>/Download/<subDirectoryName>".
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            // Create a path the full local directory path
            subDirectoryName = System.IO.Path.Combine("Download", subDirectoryName);
        }

        var directoryPath = MapDirectoryToLocal(subDirectoryName);

        List<FileInformation> files = FindFilesInDirectory(directoryPath);
        // Newest first: y is compared before x.
        files.Sort(
                               delegate (FileInformation x, FileInformation y)
                               {
                                   return DateTime.Compare(y.lastUpdateDateTime, x.lastUpdateDateTime);
                               }
                               );
        return files;
    }

    public void ResetApplicationStatusBarColorToDefault()
    {
        // Passed through SetAppStatusBarColor, whose component order places this string's bytes as
        // described there.
        SetAppStatusBarColor("#FF05305C");
    }

    /// <summary>
    /// A null subDirectory returns the cache directory itself.
    /// </summary>
    public string MapToCacheDirectory(string subDirectory)
    {
        // Local variable to store the new path we will build
        string directoryPath = string.Empty;

        // Get the application default path
        directoryPath = FileSystem.Current.CacheDirectory;

        // This appends the user-supplied directory name to the base directory
        // result (e.g., Documents/output or Downloads/output)
        if (subDirectory != null)
        {
            directoryPath = System.IO.Path.Combine(directoryPath, subDirectory);
        }

        return directoryPath;
    }

    public async Task<string> GetGoogleCredentialsAsync()
    {
        // Returns an empty string when the package file is absent.
        return await GetAppPackageFileResourceAsStringAsync("GoogleCloudAccountCredentials.json");
    }

    /// <summary>
    /// Returns an empty string when the file is not in the app package; the reader disposes the
    /// stream.
    /// </summary>
    public async Task<string> GetAppPackageFileResourceAsStringAsync(string filename)
    {
        string content = string.Empty;

        if (await FileSystem.AppPackageFileExistsAsync(filename))
        {
            // Attempt to read the file
            Stream stream = await FileSystem.OpenAppPackageFileAsync(filename);
            if (stream != null)
            {
                // File was found. Read the contents and put into the template string
                using (var reader = new StreamReader(stream))
                {
                    content = reader.ReadToEnd();
                }
            }
        }

        return content;
    }

    public void CloseApplication()
    {
        // Finishes this activity and all below it in the same task.
        Platform.CurrentActivity?.FinishAffinity();
    }

    /// <summary>
    /// Open the CYMERIO store for JalvoRix
    /// </summary>
    public async Task OpenStore()
    {
        // Opens the store app's details page for this package id through the market scheme.
        Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=" + "com.CYMERIO.JalvoRix");
        Intent intent = new Intent(Intent.ActionView, uri);

        try
        {
            Platform.CurrentActivity?.StartActivity(intent);

            // Give some time for the app to go inactive
            await Task.Delay(5000);
        }
        catch (Exception ex)
        {
            // Something went wrong.  Just log it, otherwise ignore exceptions
            string message = ex.Message;
            global::Android.Util.Log.Error("OpenStore", message);
        }
    }

    /// <summary>
    /// Lists only files directly in the directory; a missing directory gives an empty list. name
    /// holds the full path.
    /// </summary>
    List<FileInformation> FindFilesInDirectory(string directoryName)
    {
        var backupFileNames = new List<FileInformation>();

        if (Directory.Exists(directoryName))
        {
            var paths = Directory.GetFiles(directoryName);
            if (paths != null)
            {
                foreach (string entry in paths)
                {
                    FileInformation fileInfo = new FileInformation
                    {
                        name = entry,
                        lastUpdateDateTime = global::System.IO.File.GetLastWriteTime(entry)
                    };
                    backupFileNames.Add(fileInfo);
                }
            }
        }

        return backupFileNames;
    }

    /// <summary>
    /// Null or empty input uses the default colour. "FF" is always prepended, so the input must be
    /// six digits; "#05305C" becomes "#FF05305C".
    /// </summary>
    public static global::Microsoft.Maui.Graphics.Color GetColorFromHexString(string hexColor)
    {
        if (string.IsNullOrEmpty(hexColor))
            hexColor = "05305C";

        // Check for the prepended "#"
        if (hexColor.StartsWith("#"))
            hexColor = hexColor.Substring(1); // Strip it out

        // Insert full opacity at the front
        hexColor = hexColor.Insert(0, "FF");

        // Insert "#" prefix at the front
        hexColor = hexColor.Insert(0, "#");

        return Microsoft.Maui.Graphics.Color.FromArgb(hexColor);
    }

    /// <summary>
    /// Saves binary data to a file in the local Download folder with a specific file name
    /// </summary>
    /// <param name="filename">File name</param>
    /// <param name="contentType">Type of content to be written</param>
    /// <param name="bytes">Binary data to be written</param>
    /// <param name="subFolder">Save path</param>
    /// <returns></returns>
    public async Task<string> SaveToDefaultAsync(string filename, string contentType, byte[] bytes, string subFolder)
    {
        // Sanity check all incoming data
        string path = string.Empty;

        // Without a granted status nothing is written and an empty string is returned.
        if (await RequestStorageWritePermissions() == PermissionStatus.Granted)
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // Create a path the full local directory path
                path = MapDirectoryToLocal(System.IO.Path.Combine("Download", subFolder));
            }
            else
            {
                path = MapDirectoryToLocal(subFolder);
            }

            if (!System.IO.Directory.Exists(path))
            {
                // CreateDirectory also creates any missing parent directories.
                System.IO.Directory.CreateDirectory(path);
            }

            // Create the path to the new full local directory path
            if (path != null && !path.Equals(string.Empty))
            {
                // A failure while writing is logged and an empty string is returned.
                path = System.IO.Path.Combine(path, filename);
                try
                {
                    using MemoryStream stream = new MemoryStream(bytes);
                    using FileStream file = global::System.IO.File.Create(path);
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.CopyTo(file);
                }
                catch (Exception ex)
                {
                    _logger?.LogError("Exception saving file" + ex.Message);
                    return string.Empty;
                }
            }
        }

        return path;
    }

    /// <summary>
    /// Saves the task report contents to a .csv file in the local Download folder with a specific file name(.csv file)
    /// </summary>
    public async Task<string> SaveCsvReportAsync(byte[] bytes, string title, string subFolder)
    {
        // Sanity check all incoming data
        string path = string.Empty;

        // Same flow as SaveToDefaultAsync.
        if (await RequestStorageWritePermissions() == PermissionStatus.Granted)
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // Create a path the full local directory path
                path = MapDirectoryToLocal(System.IO.Path.Combine("Download", subFolder));
            }
            else
            {
                path = MapDirectoryToLocal(subFolder);
            }

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            // Create the path to the new full local directory path
            if (!string.IsNullOrEmpty(path))
            {
                path = System.IO.Path.Combine(path, title);
                try
                {
                    using (MemoryStream stream = new MemoryStream(bytes))
                    {
                        using (FileStream file = global::System.IO.File.Create(path))
                        {
                            stream.Seek(0, SeekOrigin.Begin);
                            stream.CopyTo(file);
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger?.LogError("Exception saving file: " + ex.Message);

                    // Do not save. Return an empty string
                    return string.Empty;
                }
            }
        }

        return path;
    }

    /// <summary>
    /// The permission APIs are run on the main thread; the returned task completes when that work
    /// finishes.
    /// </summary>
    public Task<PermissionStatus> RequestStorageReadPermissions()
    {
        var tcs = new TaskCompletionSource<PermissionStatus>();
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            try
            {
                // 1. Check if permission is already granted
                var status = await Permissions.CheckStatusAsync<Permissions.StorageRead>();

                // 2. Only request if NOT granted
                if (status != PermissionStatus.Granted)
                {
                    status = await Permissions.RequestAsync<Permissions.StorageRead>();
                }

                tcs.TrySetResult(status);
            }
            catch
            {
                // On Android 13 and above a failed check is reported as granted.
                if (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major >= 13)
                {
                    tcs.TrySetResult(PermissionStatus.Granted);
                }
                else
                {
                    tcs.TrySetResult(PermissionStatus.Unknown);
                }
            }
        });
        return tcs.Task;
    }

    /// <summary>
    /// Same as the read request but for StorageWrite; the save methods depend on this result.
    /// </summary>
    public Task<PermissionStatus> RequestStorageWritePermissions()
    {
        var tcs = new TaskCompletionSource<PermissionStatus>();

        MainThread.BeginInvokeOnMainThread
        (
            async () =>
            {
                try
                {
                    // 1. Check if permission is already granted
                    var status = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();

                    // 2. Only request if NOT granted
                    if (status != PermissionStatus.Granted)
                    {
                        status = await Permissions.RequestAsync<Permissions.StorageWrite>();
                    }

                    tcs.TrySetResult(status);
                }
                catch (Exception)
                {
                    // On Android 13 and above a failed check is reported as granted, so saving
                    // goes ahead.
                    if (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major >= 13)
                    {
                        tcs.TrySetResult(PermissionStatus.Granted);
                        return;
                    }

                    tcs.TrySetResult(PermissionStatus.Unknown);
                }
            }
        );

        return tcs.Task;
    }

    /// <summary>
    /// Opens the Android Wi-Fi settings.
    /// </summary>
    public async Task OpenWifiSettingsAsync()
    {
        // Wi-Fi settings intent
        var wifiIntent = new Intent(Android.Provider.Settings.ActionWifiSettings);
        // Needed because it is started from the application context rather than from an activity.
        wifiIntent.AddFlags(ActivityFlags.NewTask);

        Android.App.Application.Context.StartActivity(wifiIntent);

        await Task.CompletedTask;
    }
}
