/*
 * Connects the managed CameraView to an Android MauiCameraView under the MAUI handler model.
 * CreatePlatformView builds the platform view around the virtual view. PropertyMapper routes each
 * mapped CameraView property to the matching update method on that platform view. The
 * NativeInstance mapping calls FetchNativeCameraView, which stores the platform view back into
 * CameraView.NativeInstance, the value CameraEnhancer later hands to the native enhancer.
 * DisconnectHandler disposes the platform view before the base disconnect.
 */
using Android.OS;
using Java.Interop;
using Dynamsoft.CameraEnhancer.Maui.Platforms.Android;
using Microsoft.Maui.Handlers;
using static Microsoft.Maui.ApplicationModel.Platform;
using View = Android.Views.View;

namespace Dynamsoft.CameraEnhancer.Maui.Handlers
{
    public class CameraViewHandler : ViewHandler<CameraView, MauiCameraView>
    {
        /// <summary>
        /// Hands the static mapper to the base, so MAUI runs every mapped key when the virtual view
        /// is connected and again whenever one of those properties changes.
        /// </summary>
        public CameraViewHandler() : base(PropertyMapper) { }
        

        protected override MauiCameraView CreatePlatformView()
        {
            return new MauiCameraView(this.Context, VirtualView);
        }

        protected override void ConnectHandler(MauiCameraView platformView)
        {
            base.ConnectHandler(platformView);
        }

        protected override void DisconnectHandler(MauiCameraView platformView)
        {
            // Disposing MauiCameraView clears its CameraView reference, after which its
            // null-checked update methods do nothing.
            platformView.Dispose();
            base.DisconnectHandler(platformView);
        }

        /// <summary>
        /// Built on ViewHandler.ViewMapper, so standard view properties keep their default mappings
        /// alongside these camera-specific keys.
        /// </summary>
        public static IPropertyMapper<CameraView, CameraViewHandler> PropertyMapper = new PropertyMapper<CameraView, CameraViewHandler>(Microsoft.Maui.Handlers.ViewHandler.ViewMapper)
        {
            [nameof(CameraView.TorchButtonVisible)] = MapUpdateTorchButtonVisible,
            [nameof(CameraView.ScanLaserVisible)] = MapUpdateScanLaserVisible,
            [nameof(CameraView.ScanRegionMaskVisible)] = MapUpdateScanRegionMaskVisible,
            [nameof(CameraView.NativeInstance)] = MapGetNativeCameraView,
            [nameof(CameraView.TorchButton)] = MapTorchButton,
            [nameof(CameraView.CameraToggleButtonVisible)] = MapUpdateCameraToggleButtonVisible,
            [nameof(CameraView.CameraToggleButton)] = MapCameraToggleButton
        };

        public static void MapGetNativeCameraView(CameraViewHandler handler, CameraView cameraView)
        {
            // The null-conditional call skips the mapping when no platform view exists yet.
            handler.PlatformView?.FetchNativeCameraView();
        }
        
        public static void MapUpdateTorchButtonVisible(CameraViewHandler handler, CameraView cameraView)
        {
            handler.PlatformView?.UpdateTorchButtonVisible();
        }

        public static void MapUpdateScanRegionMaskVisible(CameraViewHandler handler, CameraView cameraView)
        {
            handler.PlatformView?.UpdateScanRegionMaskVisible();
        }

        public static void MapUpdateScanLaserVisible(CameraViewHandler handler, CameraView cameraView)
        {
            handler.PlatformView?.UpdateScanLaserVisible();
        }


        public static void MapTorchButton(CameraViewHandler handler, CameraView cameraView)
        {
            // Button position, size and images are reapplied together whenever the TorchButton
            // property changes.
            handler.PlatformView?.UpdateTorchButton();
        }

        public static void MapUpdateCameraToggleButtonVisible(CameraViewHandler handler, CameraView cameraView)
        {
            handler.PlatformView?.UpdateCameraToggleButtonVisible();
        }

        public static void MapCameraToggleButton(CameraViewHandler handler, CameraView cameraView)
        {
            // Handled like the torch button: geometry and image are reapplied as one unit.
            handler.PlatformView?.UpdateCameraToggleButton();
        }

    }
}
