/*
 * Chrome client for the hybrid WebView that handles both file inputs and HTML fullscreen video.
 * For a file input it stores the WebView's callback in MainActivity.FilePathCallback and reads the
 * accept types. It then opens a PDF picker, an image picker, the video camera, a camera/gallery
 * dialog or a generic chooser. Each of these starts an activity with
 * MainActivity.FileChooserRequestCode, so MainActivity resolves the callback from the result. For
 * fullscreen, OnShowCustomView lays the page's view over the window's decor view and
 * OnHideCustomView removes it, with both sharing the container, view and callback fields.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Webkit;
using JalvoRix;

namespace HybridWebView;

public class HybridFullscreenWebChromeClient : WebChromeClient
{
    /// <summary>
    /// Adapts a C# delegate to Android's Java cancel-listener interface; a null delegate is
    /// ignored.
    /// </summary>
    class DialogInterfaceOnCancelListener : Java.Lang.Object, IDialogInterfaceOnCancelListener
    {
        private readonly System.Action _onCancel;

        public DialogInterfaceOnCancelListener(System.Action onCancel)
        {
            _onCancel = onCancel;
        }

        public void OnCancel(IDialogInterface dialog)
        {
            _onCancel?.Invoke();
        }
    }
    
    private readonly Android.App.Activity _activity;

    /// <summary>
    /// Set by OnShowCustomView and cleared by OnHideCustomView; null while not in fullscreen.
    /// </summary>
    private Android.Widget.FrameLayout _fullScreenContainer;
    private Android.Views.View _customView;
    private WebChromeClient.ICustomViewCallback _customViewCallback;


    public HybridFullscreenWebChromeClient() : this(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity) { }
    public HybridFullscreenWebChromeClient(Android.App.Activity activity)
    {
        _activity = activity;
    }


    public override bool OnShowFileChooser(Android.Webkit.WebView webView, IValueCallback filePathCallback, WebChromeClient.FileChooserParams fileChooserParams)
    {
        // Clear any existing path callback
        if (MainActivity.FilePathCallback != null)
        {
            MainActivity.FilePathCallback.OnReceiveValue(null);
            MainActivity.FilePathCallback = null;
        }

        MainActivity.FilePathCallback = filePathCallback;

        // A null params object or a null accept array becomes an empty array, so no flag is set
        // and the generic chooser is used.
        var accepts = fileChooserParams?.GetAcceptTypes() ?? new string[0];
        bool wantsImage = accepts.Any(a => a != null && a.ToLower().Contains("image"));
        bool wantsVideo = accepts.Any(a => a != null && a.ToLower().Contains("video"));
        bool wantsPdf = accepts.Any(a => a != null && a.ToLower().Contains("pdf"));

        // If a PDF is requested, open document picker limited to PDF
        if (wantsPdf)
        {
            OpenPdfPicker();
            return true;
        }

        if (wantsImage && !wantsVideo)
        {
            // Open gallery for images
            OpenImageGallery();
            return true;
        }

        if (wantsVideo && !wantsImage)
        {
            // Open camera to record video
            OpenVideoCamera();
            return true;
        }

        if (wantsImage && wantsVideo)
        {
            // Ambiguous request: show simple chooser dialog to let user pick camera capture or gallery
            ShowMediaChooserDialog();
            return true;
        }

        // Fallback: generic document/file chooser
        OpenAnyFile();
        return true;
    }

    private void CaptureImage()
    {
        // The cast throws if MainActivity.Activity is not a MainActivity.
        var mainActivity = (JalvoRix.MainActivity)JalvoRix.MainActivity.Activity;

        mainActivity.EnsureCameraPermission(() =>
        {
            // The intent is built and started on the UI thread, whichever thread the permission
            // callback runs on.
            _activity.RunOnUiThread(() =>
            {
                var intent = new Intent(MediaStore.ActionImageCapture);
                mainActivity.PrepareCameraImageIntent(intent);
                _activity.StartActivityForResult(intent, JalvoRix.MainActivity.FileChooserRequestCode);
            });
        });
    }

    private void OpenImageGallery()
    {
        var intent = new Intent(Intent.ActionOpenDocument);
        intent.AddCategory(Intent.CategoryOpenable);
        intent.SetType("image/*");
        // Lets the picker return several URIs in one result.
        intent.PutExtra(Intent.ExtraAllowMultiple, true);
        _activity.StartActivityForResult(intent, JalvoRix.MainActivity.FileChooserRequestCode);
    }

    private void OpenVideoCamera()
    {
        var mainActivity = (JalvoRix.MainActivity)JalvoRix.MainActivity.Activity;

        mainActivity.EnsureCameraPermission(() =>
        {
            _activity.RunOnUiThread(() =>
            {
                var intent = new Intent(MediaStore.ActionVideoCapture);
                mainActivity.PrepareCameraVideoIntent(intent);

                _activity.StartActivityForResult(intent, JalvoRix.MainActivity.FileChooserRequestCode);
            });
        });
    }

    private void OpenPdfPicker()
    {
        var intent = new Intent(Intent.ActionOpenDocument);
        intent.AddCategory(Intent.CategoryOpenable);
        intent.SetType("application/pdf");
        intent.PutExtra(Intent.ExtraAllowMultiple, true);
        _activity.StartActivityForResult(intent, JalvoRix.MainActivity.FileChooserRequestCode);
    }

    private void OpenAnyFile()
    {
        var intent = new Intent(Intent.ActionGetContent);
        intent.SetType("*/*");
        intent.AddCategory(Intent.CategoryOpenable);
        _activity.StartActivityForResult(intent, JalvoRix.MainActivity.FileChooserRequestCode);
    }

    private void OpenMediaGallery()
    {
        var intent = new Intent(Intent.ActionOpenDocument);
        intent.AddCategory(Intent.CategoryOpenable);
        intent.SetType("*/*");
        intent.PutExtra(Intent.ExtraMimeTypes, new string[]{"image/*", "video/*"});
        intent.PutExtra(Intent.ExtraAllowMultiple, true);
        _activity.StartActivityForResult(intent, JalvoRix.MainActivity.FileChooserRequestCode);
    }

    private void ShowMediaChooserDialog()
    {
        var builder = new Android.App.AlertDialog.Builder(_activity);
        builder.SetTitle("Select option");
        var options = new[] { "Camera Photo", "Camera Video", "Gallery Photo/Video" };
        builder.SetItems(options, (s, e) =>
        {
            // e.Which is the index into options: 0 takes a camera photo, 1 records a camera video
            // and 2 opens the gallery.
            if (e.Which == 0)
            {
                CaptureImage();
            }
            if (e.Which == 1)
            {
                OpenVideoCamera();
            }
            if (e.Which == 2)
            {
                OpenMediaGallery();
            }
        });
        // Fires when the dialog is dismissed without a choice, for example with Back. The pending
        // callback gets null so the page learns nothing was picked; choosing an item does not
        // trigger this.
        builder.SetOnCancelListener(new DialogInterfaceOnCancelListener(() =>
        {
            // Notify the editor that no file was selected
            if (MainActivity.FilePathCallback != null)
            {
                MainActivity.FilePathCallback.OnReceiveValue(null);
                MainActivity.FilePathCallback = null;
            }
        }));
        builder.Show();
    }

    public override void OnShowCustomView(Android.Views.View view, WebChromeClient.ICustomViewCallback callback)
    {
        // With no activity or view, nothing is stored. If the decor view is not a FrameLayout, the
        // view and callback are stored but nothing is shown.
        if (_activity == null || view == null)
            return;

        _customView = view;
        _customViewCallback = callback;

        // Guard against platforms (CI, test) where decor view is not a FrameLayout
        var decorView = _activity.Window?.DecorView as Android.Widget.FrameLayout;
        if (decorView == null)
            return;

        // -1 is MATCH_PARENT, so the container and the video view fill the decor view.
        _fullScreenContainer = new Android.Widget.FrameLayout(_activity)
        {
            LayoutParameters = new Android.Widget.FrameLayout.LayoutParams(-1, -1)
        };

        _fullScreenContainer.AddView(view, new Android.Widget.FrameLayout.LayoutParams(-1, -1));
        // Added as the last child, so it is drawn above the existing page content.
        decorView.AddView(_fullScreenContainer);

        // KeepScreenOn stops the screen dimming during playback, and Fullscreen hides the status
        // bar.
        _activity.Window?.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn | Android.Views.WindowManagerFlags.Fullscreen);

        Android.Util.Log.Info("MAUI-Video", "OnShowCustomView (Hybrid) - fullscreen entered");
    }

    public override void OnHideCustomView()
    {
        if (_activity == null)
            return;

        var decorView = _activity.Window?.DecorView as Android.Widget.FrameLayout;
        // Safe to call even when show returned early: the container is removed only if it exists
        // and the decor view is still a FrameLayout.
        if (_fullScreenContainer != null && decorView != null)
        {
            decorView.RemoveView(_fullScreenContainer);
            _fullScreenContainer = null;
        }

        // Tells the WebView that the custom view is gone so it leaves its fullscreen state.
        _customViewCallback?.OnCustomViewHidden();
        _customViewCallback = null;
        _customView = null;

        _activity.Window?.ClearFlags(Android.Views.WindowManagerFlags.KeepScreenOn | Android.Views.WindowManagerFlags.Fullscreen);

        Android.Util.Log.Info("MAUI-Video", "OnHideCustomView (Hybrid) - fullscreen exited");
    }

    // Provide a default video poster bitmap to avoid nulls
    public override Bitmap DefaultVideoPoster
    {
        // Allocates a new 1x1 bitmap on every read rather than caching one.
        get { return Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888); }
    }
}
