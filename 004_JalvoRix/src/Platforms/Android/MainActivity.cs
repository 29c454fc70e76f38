using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Android.Webkit;
using AndroidX.Core.App;
using AndroidX.Core.Content;

namespace JalvoRix;

[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
public class MainActivity : MauiAppCompatActivity
{
    public const int FileChooserRequestCode = 1;
    // SaveFileCallback starts the create-document picker with request code 2.
    private const int SaveDocumentRequestCode = 2;
    private const int CameraPermissionRequestCode = 3;

    public static Activity? Activity { get; private set; }

    /// <summary>
    /// The web page's pending file chooser; answered when the picker or camera returns.
    /// </summary>
    public static IValueCallback? FilePathCallback { get; set; }

    /// <summary>
    /// Raised with the chosen document's uri when the create-document picker returns, or null when it was cancelled.
    /// </summary>
    public static event Action<Android.Net.Uri?>? OnDocumentSaved;

    private Action? _onCameraPermissionGranted;
    private Android.Net.Uri? _cameraOutputUri;

    protected override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        Activity = this;
    }

    public void EnsureCameraPermission(Action onGranted)
    {
        if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.Camera) == Permission.Granted)
        {
            onGranted();
            return;
        }

        _onCameraPermissionGranted = onGranted;
        ActivityCompat.RequestPermissions(this, new[] { Manifest.Permission.Camera }, CameraPermissionRequestCode);
    }

    public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
    {
        base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        if (requestCode != CameraPermissionRequestCode)
            return;

        var onGranted = _onCameraPermissionGranted;
        _onCameraPermissionGranted = null;
        if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
        {
            onGranted?.Invoke();
        }
        else
        {
            FilePathCallback?.OnReceiveValue(null);
            FilePathCallback = null;
        }
    }

    public void PrepareCameraImageIntent(Intent intent) => PrepareCameraIntent(intent, "jpg");

    public void PrepareCameraVideoIntent(Intent intent) => PrepareCameraIntent(intent, "mp4");

    /// <summary>
    /// The camera writes the capture to a new file in the cache folder; its uri answers the file chooser.
    /// </summary>
    private void PrepareCameraIntent(Intent intent, string extension)
    {
        var file = new Java.IO.File(CacheDir, $"capture_{DateTime.Now:yyyyMMdd_HHmmss}.{extension}");
        _cameraOutputUri = FileProvider.GetUriForFile(this, PackageName + ".fileprovider", file);
        intent.PutExtra(MediaStore.ExtraOutput, _cameraOutputUri);
    }

    protected override void OnActivityResult(int requestCode, Result resultCode, Intent? data)
    {
        base.OnActivityResult(requestCode, resultCode, data);

        if (requestCode == SaveDocumentRequestCode)
        {
            OnDocumentSaved?.Invoke(resultCode == Result.Ok ? data?.Data : null);
        }
        else if (requestCode == FileChooserRequestCode && FilePathCallback != null)
        {
            var results = WebChromeClient.FileChooserParams.ParseResult((int)resultCode, data);
            if (results == null && resultCode == Result.Ok && _cameraOutputUri != null)
            {
                results = new[] { _cameraOutputUri };
            }

            FilePathCallback.OnReceiveValue(results);
            FilePathCallback = null;
            _cameraOutputUri = null;
        }
    }
}
