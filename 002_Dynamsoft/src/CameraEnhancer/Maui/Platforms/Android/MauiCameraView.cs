/*
 * Provides the Android platform view for the managed CameraView by subclassing the native camera
 * view. It copies visibility flags and button settings from the managed view into native
 * properties whenever the handler calls. FetchNativeCameraView stores this instance in the managed
 * view's NativeInstance. The torch and camera-toggle updates are async void: each converts MAUI
 * ImageSources into Android bitmaps through MAUI's image source services, and the native button
 * setter runs only after those awaits finish. Disposal clears the managed view reference, which
 * turns the null-checked update methods into no-ops.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.Lifecycle;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using Point = Android.Graphics.Point;
using static Dynamsoft.CameraEnhancer.Maui.Handlers.CameraViewHandler;

namespace Dynamsoft.CameraEnhancer.Maui.Platforms.Android
{
    public class MauiCameraView : Com.Dynamsoft.Dce.CameraView
    {
        private global::Android.Content.Context _context;
        private CameraView _cameraView;


        public MauiCameraView(global::Android.Content.Context context, CameraView cameraView) : base(context)
        {
            _context = context;
            _cameraView = cameraView;
        }

        /// <summary>
        /// Clearing the managed reference only on explicit dispose stops later update calls from
        /// reading a detached view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cameraView = null;
            }
            base.Dispose(disposing);
        }

        public void FetchNativeCameraView()
        {
            // Has no null check, unlike the update methods below, so it relies on being called
            // before disposal.
            _cameraView.NativeInstance = this;
        }
        

        public void UpdateTorchButtonVisible()
        {
            if (_cameraView != null)
            {
                // Each of these four flag updates copies one bool from the managed view and does
                // nothing once _cameraView is null.
                TorchButtonVisible = _cameraView.TorchButtonVisible;
            }
        }

        public void UpdateCameraToggleButtonVisible()
        {
            if (_cameraView != null)
            {
                CameraToggleButtonVisible = _cameraView.CameraToggleButtonVisible;
            }
        }

        public void UpdateScanRegionMaskVisible()
        {
            if (_cameraView != null)
            {
                ScanRegionMaskVisible = _cameraView.ScanRegionMaskVisible;
            }
        }

        public void UpdateScanLaserVisible()
        {
            if (_cameraView != null)
            {
                ScanLaserVisible = _cameraView.ScanLaserVisible;
            }
        }

        public async void UpdateTorchButton()
        {
            if (_cameraView != null && _cameraView.TorchButton != null)
            {
                // Position and size are truncated by the int casts; for example X = 12.7 becomes
                // 12.
                int x = (int)_cameraView.TorchButton.X;
                int y = (int)_cameraView.TorchButton.Y;
                int width = (int)_cameraView.TorchButton.Width;
                int height = (int)_cameraView.TorchButton.Height;
                ImageSource onImageSource = _cameraView.TorchButton.TorchOnImageSource;
                ImageSource offSource = _cameraView.TorchButton.TorchOffImageSource;
                Bitmap onImage = null;
                Bitmap offImage = null;
                if (onImageSource != null)
                {
                    // The on image is loaded first and the off image second; both awaits finish
                    // before the native setter runs.
                    onImage = await ConvertImageSourceToBitmapAsync(onImageSource) as Bitmap;
                    
                }

                if (offSource != null)
                {
                    offImage = await ConvertImageSourceToBitmapAsync(offSource) as Bitmap;
                }

                BitmapDrawable drawableOnImage = null;
                BitmapDrawable drawableOffImage = null;
                // The test checks onImage and offSource. A missing on image or a missing off
                // source therefore sends null for both drawables, and the images are applied only
                // as a pair.
                if (onImage != null && offSource != null)
                {
                    drawableOnImage = new BitmapDrawable(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.Resources, onImage);
                    drawableOffImage = new BitmapDrawable(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.Resources, offImage);
                }

                // Sends position, size and the drawable pair in one native call; null drawables
                // are passed as they are.
                SetTorchButton(new Point(x, y), width, height, drawableOnImage, drawableOffImage);
            }

        }

        public async void UpdateCameraToggleButton()
        {
            if (_cameraView != null && _cameraView.CameraToggleButton != null)
            {
                int x = (int)_cameraView.CameraToggleButton.X;
                int y = (int)_cameraView.CameraToggleButton.Y;
                int width = (int)_cameraView.CameraToggleButton.Width;
                int height = (int)_cameraView.CameraToggleButton.Height;
                ImageSource imageSource = _cameraView.CameraToggleButton.CameraToggleImageSource;
                Bitmap nativeImage = null;
                if (imageSource != null)
                {
                    // A null or unsupported source leaves nativeImage null, and a null drawable is
                    // then passed to the native setter.
                    nativeImage = await ConvertImageSourceToBitmapAsync(imageSource) as Bitmap;
                }
                BitmapDrawable drawableImage = null;
                if (nativeImage != null)
                {
                    drawableImage = new BitmapDrawable(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.Resources, nativeImage);
                }
                SetCameraToggleButton(new Point(x, y), width, height, drawableImage);
            }
        }

       

        /// <summary>
        /// Returns null for a null source, for source types other than file, stream or URI, and
        /// when the service yields no drawable. The MAUI context comes from Application.Current's
        /// handler, so the application must already have one.
        /// </summary>
        public async Task<Bitmap> ConvertImageSourceToBitmapAsync(Microsoft.Maui.Controls.ImageSource imageSource)
        {
            if (imageSource == null) return null;

            var _mauiContext = (Microsoft.Maui.Controls.Application.Current as Microsoft.Maui.IElement).Handler.MauiContext;
            Microsoft.Maui.IImageSourceService imageSourceService = imageSource switch
            {
                Microsoft.Maui.Controls.FileImageSource => new Microsoft.Maui.FileImageSourceService(),
                Microsoft.Maui.Controls.StreamImageSource => new Microsoft.Maui.StreamImageSourceService(),
                Microsoft.Maui.Controls.UriImageSource => new Microsoft.Maui.UriImageSourceService(),
                _ => null
            };


            if (imageSourceService == null) return null;

            // The service's platform result wraps an Android Drawable in Value.
            var result = await imageSourceService.GetPlatformImageAsync(imageSource as Microsoft.Maui.IImageSource, _mauiContext);
            var drawable = result?.Value as Drawable;
            if (drawable == null) return null;


            
            Bitmap nativeBitmap;

            if (drawable is BitmapDrawable bitmapDrawable)
            {
                // A BitmapDrawable already holds a bitmap, and that bitmap is returned directly.
                nativeBitmap = bitmapDrawable.Bitmap;
            }
            else
            {
                // Other drawables are rendered into a new ARGB_8888 bitmap at their intrinsic
                // size; for example, a drawable reporting 48 by 48 yields a 48 by 48 bitmap.
                nativeBitmap = Bitmap.CreateBitmap(drawable.IntrinsicWidth, drawable.IntrinsicHeight, Bitmap.Config.Argb8888);
                var canvas = new Canvas(nativeBitmap);
                // Bounds are set to the full canvas so that Draw fills the whole bitmap.
                drawable.SetBounds(0, 0, canvas.Width, canvas.Height);
                drawable.Draw(canvas);
            }

            return nativeBitmap;
        }
        
    }
}
