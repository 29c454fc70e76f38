/*
 * Provides the Android platform view for the managed ImageEditorView by subclassing the native
 * image editor view. When its handler calls, it publishes itself into the managed view's
 * NativeInstance. It also converts the managed OriginalImage to a native image on each update.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using AndroidX.Lifecycle;
using Com.Dynamsoft.Core.Basic_structures;
using Com.Dynamsoft.Dce;
using Dynamsoft.Core.Maui;
using static Microsoft.Maui.ApplicationModel.Platform;

namespace Dynamsoft.CameraEnhancer.Maui.Platforms.Android
{
    public class MauiImageEditorView: Com.Dynamsoft.Dce.ImageEditorView
    {
        private global::Android.Content.Context _context;
        private Maui.ImageEditorView _imageEditorView;



        public MauiImageEditorView(global::Android.Content.Context context, Maui.ImageEditorView imageEditorView) : base(context)
        {
            _context = context;
            _imageEditorView = imageEditorView;
        }

        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base; the managed editor view reference is kept after disposal.
            base.Dispose(disposing);
        }

        public void FetchNativeEditorView()
        {
            // This is how managed code gets a reference to the native editor instance.
            _imageEditorView.NativeInstance = this;
        }

        public void UpdateOriginalImage()
        {
            Dynamsoft.Core.Maui.ImageData image = _imageEditorView.OriginalImage;
            // A null managed image leaves the native OriginalImage as it was, so setting the
            // property to null does not clear the editor.
            if (image != null)
            {
                this.OriginalImage = Dynamsoft.Core.Maui.Utils.ConvertToNativeImage(image);
            }
        }

    }
}
