// Stands in for the Android implementations of the MAUI Essentials the app calls (storage, device, network, pickers, launcher, permissions).
using System.Reflection;
using System.Text.Json;
using HarmonyLib;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Media;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace AndroidHost;

public static class Essentials
{
    /// <summary>Where the host keeps the phone's data (preferences, secure storage, app data, cache): JALVORIX_HOST_DIR or ~/.jalvorix-host.</summary>
    public static string HostDir { get; private set; } = "";
    public static Network Network { get; } = new();

    /// <summary>Sets every stand-in through MAUI's internal SetDefault / SetCurrent; packageDir is the app's asset folder, appAssembly gives AppInfo.</summary>
    public static void Install(string hostDir, string packageDir, Assembly appAssembly)
    {
        HostDir = Directory.CreateDirectory(hostDir).FullName;
        var media = Environment.GetEnvironmentVariable("JALVORIX_HOST_MEDIA") ?? Path.Combine(HostDir, "media");
        Set(typeof(Preferences), new PreferencesStore(Path.Combine(HostDir, "preferences")));
        Set(typeof(SecureStorage), new SecureStore(Path.Combine(HostDir, "secure_storage.json")));
        Set(typeof(FileSystem), new Files(HostDir, packageDir));
        Set(typeof(Connectivity), Network);
        Set(typeof(DeviceInfo), new Device());
        Set(typeof(AppInfo), new App(appAssembly));
        Set(typeof(DeviceDisplay), new Display());
        Set(typeof(Launcher), new Opener());
        Set(typeof(Browser), new Opener());
        Set(typeof(MediaPicker), new Picker(media));
        Set(typeof(FilePicker), new Picker(media));
        Patch();
    }

    static void Set(Type essential, object implementation) =>
        (essential.GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic)
         ?? essential.GetMethod("SetCurrent", BindingFlags.Static | BindingFlags.NonPublic)!).Invoke(null, [implementation]);

    /// <summary>Android's permission dialogs answer "allow"; picked files open from disk (MAUI has no hook for these).</summary>
    static void Patch()
    {
        if (Harmony.HasAnyPatches("AndroidHost.Essentials")) return;
        var harmony = new Harmony("AndroidHost.Essentials");
        var granted = new HarmonyMethod(typeof(Essentials), nameof(Granted));
        foreach (var t in typeof(Permissions).GetNestedTypes().Where(t => typeof(Permissions.BasePermission).IsAssignableFrom(t)))
            foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                         .Where(m => m.Name is "CheckStatusAsync" or "RequestAsync" && !m.IsAbstract))
                harmony.Patch(m, prefix: granted);
        harmony.Patch(AccessTools.Method(typeof(Permissions.BasePlatformPermission), "EnsureDeclared"), prefix: new HarmonyMethod(typeof(Essentials), nameof(Skip)));
        harmony.Patch(AccessTools.Method(typeof(FileBase), "PlatformOpenReadAsync"), prefix: new HarmonyMethod(typeof(Essentials), nameof(OpenRead)));
        harmony.Patch(AccessTools.Method(typeof(FileBase), "PlatformGetContentType"), prefix: new HarmonyMethod(typeof(Essentials), nameof(ContentType)));
    }

    static bool Granted(ref Task<PermissionStatus> __result) { __result = Task.FromResult(PermissionStatus.Granted); return false; }
    static bool Skip() => false;
    static bool OpenRead(FileBase __instance, ref Task<Stream> __result) { __result = Task.FromResult<Stream>(File.OpenRead(__instance.FullPath)); return false; }
    static bool ContentType(string extension, ref string __result) { __result = Picker.Mime(extension); return false; }

    /// <summary>Prints what the phone would show outside the app (browser, launched app, settings screen).</summary>
    internal static void Show(string what) => WebPage.Show($"#{what}");
}

/// <summary>Android SharedPreferences: one JSON file per shared name.</summary>
sealed class PreferencesStore(string dir) : IPreferences
{
    readonly object _lock = new();
    string PathOf(string? sharedName) => Path.Combine(Directory.CreateDirectory(dir).FullName, (sharedName ?? "default") + ".json");
    Dictionary<string, string> Load(string? s) => File.Exists(PathOf(s)) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(PathOf(s)))! : new();
    void Edit(string? s, Action<Dictionary<string, string>> edit)
    {
        lock (_lock) { var d = Load(s); edit(d); File.WriteAllText(PathOf(s), JsonSerializer.Serialize(d)); }
    }
    public bool ContainsKey(string key, string? sharedName = null) { lock (_lock) return Load(sharedName).ContainsKey(key); }
    public void Remove(string key, string? sharedName = null) => Edit(sharedName, d => d.Remove(key));
    public void Clear(string? sharedName = null) => Edit(sharedName, d => d.Clear());
    public void Set<T>(string key, T value, string? sharedName = null) =>
        Edit(sharedName, d => { if (value is null) d.Remove(key); else d[key] = JsonSerializer.Serialize(value); });
    public T Get<T>(string key, T defaultValue, string? sharedName = null)
    {
        lock (_lock) return Load(sharedName).TryGetValue(key, out var v) ? JsonSerializer.Deserialize<T>(v)! : defaultValue;
    }
}

/// <summary>Android Keystore-backed secure storage: a file only this user may read.</summary>
sealed class SecureStore(string path) : ISecureStorage
{
    readonly PreferencesStore _store = new(Path.GetDirectoryName(path)!);
    readonly string _name = Path.GetFileNameWithoutExtension(path);
    public Task<string?> GetAsync(string key) => Task.FromResult(_store.Get<string?>(key, null, _name));
    public Task SetAsync(string key, string value)
    {
        _store.Set(key, value, _name);
        if (!OperatingSystem.IsWindows()) File.SetUnixFileMode(path, UnixFileMode.UserRead | UnixFileMode.UserWrite);
        return Task.CompletedTask;
    }
    public bool Remove(string key) { var had = _store.ContainsKey(key, _name); _store.Remove(key, _name); return had; }
    public void RemoveAll() => _store.Clear(_name);
}

/// <summary>App data and cache folders under the host folder; the APK's assets are the files of JALVORIX_HOST_PACKAGE_FILES
/// (when set and the file is there), then the app's asset folder.</summary>
sealed class Files(string hostDir, string packageDir) : IFileSystem
{
    readonly string[] _assetDirs = [Environment.GetEnvironmentVariable("JALVORIX_HOST_PACKAGE_FILES") ?? "", packageDir];
    public string CacheDirectory { get; } = Directory.CreateDirectory(Path.Combine(hostDir, "cache")).FullName;
    public string AppDataDirectory { get; } = Directory.CreateDirectory(Path.Combine(hostDir, "files")).FullName;
    string Asset(string name) => _assetDirs.Where(d => d != "").Select(d => Path.Combine(d, name.Replace('\\', '/').TrimStart('/'))).FirstOrDefault(File.Exists) ?? "";
    public Task<Stream> OpenAppPackageFileAsync(string filename) =>
        File.Exists(Asset(filename)) ? Task.FromResult<Stream>(File.OpenRead(Asset(filename))) : throw new FileNotFoundException(filename);
    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Asset(filename)));
}

/// <summary>Android's network state; the host switches it with the input lines #offline / #online.</summary>
public sealed class Network : IConnectivity
{
    bool _online = true;
    public bool Online
    {
        get => _online;
        set
        {
            if (_online == value) return;
            _online = value;
            var args = new ConnectivityChangedEventArgs(NetworkAccess, ConnectionProfiles);
            MainThread.BeginInvokeOnMainThread(() => ConnectivityChanged?.Invoke(this, args));
        }
    }
    public IEnumerable<ConnectionProfile> ConnectionProfiles => _online ? [ConnectionProfile.WiFi] : [];
    public NetworkAccess NetworkAccess => _online ? NetworkAccess.Internet : NetworkAccess.None;
    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged;
}

/// <summary>The phone: an Android 14 phone named after this machine.</summary>
sealed class Device : IDeviceInfo
{
    public string Model => "AndroidHost";
    public string Manufacturer => "stand-in";
    public string Name => Environment.MachineName;
    public string VersionString => "14";
    public Version Version => new(14, 0);
    public DevicePlatform Platform => DevicePlatform.Android;
    public DeviceIdiom Idiom => DeviceIdiom.Phone;
    public DeviceType DeviceType => DeviceType.Virtual;
}

/// <summary>The installed package: name and version from the app's assembly.</summary>
sealed class App(Assembly app) : IAppInfo
{
    public string PackageName => app.GetName().Name!.ToLowerInvariant();
    public string Name => app.GetCustomAttribute<AssemblyTitleAttribute>()?.Title ?? app.GetName().Name!;
    public string VersionString => (app.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? Version.ToString()).Split('+')[0];
    public Version Version => app.GetName().Version!;
    public string BuildString => Version.Build.ToString();
    public void ShowSettingsUI() => Essentials.Show($"settings {PackageName}");
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
}

/// <summary>The phone's screen, portrait.</summary>
sealed class Display : IDeviceDisplay
{
    public bool KeepScreenOn { get; set; }
    public DisplayInfo MainDisplayInfo => new(1080, 2400, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);
    public event EventHandler<DisplayInfoChangedEventArgs>? MainDisplayInfoChanged { add { } remove { } }
}

/// <summary>Other apps (browser, viewers) that a URI or file is handed to: printed on stdout.</summary>
sealed class Opener : ILauncher, IBrowser
{
    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
    public Task<bool> OpenAsync(Uri uri) { Essentials.Show($"open {uri}"); return Task.FromResult(true); }
    public Task<bool> OpenAsync(OpenFileRequest request) { Essentials.Show($"open {request.File.FullPath}"); return Task.FromResult(true); }
    public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options) { Essentials.Show($"browser {uri}"); return Task.FromResult(true); }
}

/// <summary>The gallery, camera and document pickers: they pick the files found in the media folder (JALVORIX_HOST_MEDIA, default host folder/media).</summary>
sealed class Picker(string dir) : IMediaPicker, IFilePicker
{
    static readonly Dictionary<string, string> Types = new()
    {
        [".jpg"] = "image/jpeg", [".jpeg"] = "image/jpeg", [".png"] = "image/png", [".gif"] = "image/gif", [".webp"] = "image/webp",
        [".mp4"] = "video/mp4", [".mov"] = "video/quicktime", [".pdf"] = "application/pdf", [".csv"] = "text/csv", [".txt"] = "text/plain",
    };
    internal static string Mime(string ext) => Types.GetValueOrDefault(ext.StartsWith('.') ? ext.ToLowerInvariant() : "." + ext.ToLowerInvariant(), "application/octet-stream");

    List<FileResult> Find(Func<string, bool> wanted, int limit) =>
        (Directory.Exists(dir) ? Directory.GetFiles(dir).Order() : Enumerable.Empty<string>())
            .Where(f => wanted(Mime(Path.GetExtension(f))))
            .Take(limit > 0 ? limit : int.MaxValue)
            .Select(f => new FileResult(Copy(f), Mime(Path.GetExtension(f)))).ToList();

    // As on Android, the app gets a copy of the picked file in its cache folder (it may delete it), not the file itself.
    static string Copy(string file)
    {
        var copy = Path.Combine(Directory.CreateDirectory(Path.Combine(FileSystem.CacheDirectory, Guid.NewGuid().ToString("N"))).FullName, Path.GetFileName(file));
        File.Copy(file, copy);
        return copy;
    }

    static bool Image(string mime) => mime.StartsWith("image/");
    static bool Video(string mime) => mime.StartsWith("video/");
    public bool IsCaptureSupported => true;
    public Task<FileResult?> PickPhotoAsync(MediaPickerOptions? options = null) => Task.FromResult(Find(Image, 1).FirstOrDefault());
    public Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions? options = null) => Task.FromResult(Find(Image, options?.SelectionLimit ?? 1));
    public Task<FileResult?> CapturePhotoAsync(MediaPickerOptions? options = null) => PickPhotoAsync(options);
    public Task<FileResult?> PickVideoAsync(MediaPickerOptions? options = null) => Task.FromResult(Find(Video, 1).FirstOrDefault());
    public Task<List<FileResult>> PickVideosAsync(MediaPickerOptions? options = null) => Task.FromResult(Find(Video, options?.SelectionLimit ?? 1));
    public Task<FileResult?> CaptureVideoAsync(MediaPickerOptions? options = null) => PickVideoAsync(options);

    // PickOptions.FileType for Android lists MIME types ("image/*", "application/pdf"); none means any file.
    Func<string, bool> Accepts(PickOptions? options)
    {
        var types = options?.FileTypes?.Value ?? [];
        return mime => !types.Any() || types.Any(t => t == mime || t.EndsWith("/*") && mime.StartsWith(t[..^1]));
    }
    public async Task<FileResult?> PickAsync(PickOptions? options = null) => Find(Accepts(options), 1).FirstOrDefault();
    public async Task<IEnumerable<FileResult?>> PickMultipleAsync(PickOptions? options = null) => Find(Accepts(options), 0);
}
