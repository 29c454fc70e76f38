/*
 * Gives managed code control of the native camera enhancer. It translates managed enums, points
 * and rectangles into native ints and structs and forwards each call. Both constructors register
 * the native enhancer with the ImageSourceAdapter base through SetNativeImageSourceAdapter, so
 * that base works against the same instance. The camera view is tracked twice, as the managed
 * CameraView in _view and as its NativeInstance on the native enhancer. SetCameraView updates
 * both, and the view's NativeInstance must already be filled in by its platform handler.
 */
using Android.Graphics;
using AndroidX.Lifecycle;
using Com.Dynamsoft.Core.Basic_structures;
using Com.Dynamsoft.Dce;
using Dynamsoft.Core.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Graphics;


namespace Dynamsoft.CameraEnhancer.Maui
{
    public class CameraEnhancer : Dynamsoft.Core.Maui.ImageSourceAdapter
    {
        private Com.Dynamsoft.Dce.CameraEnhancer _enhancer;
        private CameraView _view;

        public CameraEnhancer(CameraView cameraView)
        {
            _view = cameraView;

            // The current activity is passed as lifecycle owner only when it implements
            // ILifecycleOwner; otherwise the native enhancer gets null.
            _enhancer = Platform.CurrentActivity is ILifecycleOwner lifecycleOwner
                ? new Com.Dynamsoft.Dce.CameraEnhancer(cameraView.NativeInstance, lifecycleOwner)
                : new Com.Dynamsoft.Dce.CameraEnhancer(cameraView.NativeInstance, null);

            // Must follow creation of _enhancer, since the base is handed this native instance.
            SetNativeImageSourceAdapter(_enhancer);

        }

        public CameraEnhancer()
        {
            // The hard cast throws InvalidCastException if the current activity is not an
            // ILifecycleOwner. _view stays null here until SetCameraView is called.
            _enhancer = new Com.Dynamsoft.Dce.CameraEnhancer((ILifecycleOwner)Platform.CurrentActivity);
            SetNativeImageSourceAdapter(_enhancer);
        }

        public void SetCameraView(CameraView view)
        {
            _view = view;
            // Reads NativeInstance, which CameraViewHandler fills via
            // MauiCameraView.FetchNativeCameraView, so the view needs a connected handler before
            // this call.
            _enhancer.CameraView = view.NativeInstance;
        }
        public CameraView GetCameraView() => _view;

        public void Open() => _enhancer.Open();
        public void Close() => _enhancer.Close();

        public void SetScanRegion(DMRect scanRegion)
        {
            // Copies the four edges and the percentage flag field by field into a fresh native
            // DSRect.
            DSRect region = new DSRect();
            region.Top = scanRegion.Top;
            region.Bottom = scanRegion.Bottom;
            region.Right = scanRegion.Right;
            region.Left = scanRegion.Left;
            region.MeasuredInPercentage = scanRegion.MeasuredInPercentage;
            try
            {
                _enhancer.ScanRegion = region;
            }
            catch (CameraEnhancerException e)
            {
                // A native CameraEnhancerException is rethrown as CoreException carrying the same
                // code and message, with 0 and "" used when either is absent.
                throw new Dynamsoft.Core.Maui.CoreException(
                    e?.ErrorCode ?? 0,
                    e?.Message ?? ""
                );
            }
        }
        public DMRect GetScanRegion()
        {
            DSRect res = _enhancer.ScanRegion;
            // A null native region is returned as null rather than as an empty DMRect.
            if (res == null) return null;
            return new DMRect(res.Left, res.Top, res.Right, res.Bottom, res.MeasuredInPercentage);
        }

        public void EnableEnhancedFeatures(EnumEnhancedFeatures features)
            => _enhancer.EnableEnhancedFeatures((int)features);

        public void DisableEnhancedFeatures(EnumEnhancedFeatures features)
            => _enhancer.DisableEnhancedFeatures((int)features);

        public void SelectCamera(EnumCameraPosition cameraPosition)
        {
            // These two positions return without calling the native enhancer, so the current
            // camera stays selected and no error is raised.
            if (cameraPosition == EnumCameraPosition.CP_BACK_ULTRA_WIDE || cameraPosition == EnumCameraPosition.CP_BACK_DUAL_WIDE_AUTO)
            {
                return;
            }
            _enhancer.SelectCamera((int)cameraPosition);
        }
        public EnumCameraPosition GetCameraPosition() => (EnumCameraPosition)_enhancer.CameraPosition;

        public void SetZoomFactor(float zoomFactor) => _enhancer.ZoomFactor = zoomFactor;
        public float GetZoomFactor() => (float)_enhancer.ZoomFactor;

        public void SetFocus(Microsoft.Maui.Graphics.Point focusPoint, EnumFocusMode subsequentFocusMode)
        {
            // MAUI point coordinates are doubles and are narrowed to float for the Android PointF.
            global::Android.Graphics.PointF nativePoint = new global::Android.Graphics.PointF((float)focusPoint.X, (float)focusPoint.Y);
            _enhancer.SetFocus(nativePoint, (int)subsequentFocusMode);
        }

        public EnumFocusMode GetFocusMode() => (EnumFocusMode)_enhancer.FocusMode;

        public void TurnOnTorch() => _enhancer.TurnOnTorch();
        public void TurnOffTorch() => _enhancer.TurnOffTorch();

        public void SetResolution(EnumResolution resolution)
        {
            // RESOLUTION_4K is sent to the native enhancer as 5; every other value is sent as its
            // own enum integer.
            if (resolution == EnumResolution.RESOLUTION_4K)
            {
                _enhancer.SetResolution(5);
            }
            else
            {
                _enhancer.SetResolution((int)resolution);
            }

        }

        public void TakePhoto(Action<byte[]> listener)
        {
            // Wraps the managed callback in a Java listener object that the native enhancer calls
            // when the photo is ready.
            _enhancer.TakePhoto(new PhotoListener(listener));
        }


        public override Com.Dynamsoft.Dce.CameraEnhancer GetNativeInstance() => _enhancer;

        /// <summary>
        /// Bridges the native IPhotoListener callback to a managed Action. Extending
        /// Java.Lang.Object lets it be passed across the Java binding.
        /// </summary>
        internal class PhotoListener : Java.Lang.Object, IPhotoListener
        {
            private Action<byte[]> _listener;

            public PhotoListener(Action<byte[]> listener)
            {
                _listener = listener;
            }

            public void PhotoOutputCallback(byte[] jpegBytes)
            {
                // The bytes are handed on exactly as received, and a null action is skipped
                // silently.
                this._listener?.Invoke(jpegBytes);
            }
        }
    }
}
