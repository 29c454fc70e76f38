/*
 * Routes a web page's file-input request to Android's system chooser. The WebView's callback is
 * kept in the shared static MainActivity.FilePathCallback, and any earlier pending callback is
 * answered with null first. A generic "any type, openable" content intent is then started with
 * MainActivity.FileChooserRequestCode, so MainActivity's result handling can complete the
 * callback.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Webkit;
using JalvoRix;

namespace HybridWebView
{
    public class CustomWebChromeClient : Android.Webkit.WebChromeClient
    {
        private readonly Android.App.Activity _activity;

        public CustomWebChromeClient() : this(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity) { }

        public CustomWebChromeClient(Android.App.Activity activity)
        {
            _activity = activity;
        }

        public override bool OnShowFileChooser(Android.Webkit.WebView webView, IValueCallback filePathCallback, WebChromeClient.FileChooserParams fileChooserParams)
        {
            // Answering the previous callback with null cancels that request, so an older file
            // input is not left waiting when a new one opens.
            if (MainActivity.FilePathCallback != null)
            {
                MainActivity.FilePathCallback.OnReceiveValue(null);
            }

            MainActivity.FilePathCallback = filePathCallback;

            // Intentee voor het kiezen van een bestand
            Intent intent = new Intent(Intent.ActionGetContent);
            intent.SetType("*/*"); // Accepteer alle bestandstypes
            intent.AddCategory(Intent.CategoryOpenable);

            // Start de fileChooser met de activity
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.StartActivityForResult(Intent.CreateChooser(intent, "Select File"), MainActivity.FileChooserRequestCode);

            // Returning true tells the WebView that the app will deliver the result through the
            // stored callback.
            return true;
        }
    }
}
