/*
 * Connects the managed ImageEditorView to an Android MauiImageEditorView. The mapper publishes the
 * platform view into NativeInstance and pushes OriginalImage into the native editor whenever it
 * changes. The platform view is disposed on disconnect.
 */
using Microsoft.Maui.Handlers;
using Dynamsoft.CameraEnhancer.Maui.Platforms.Android;
using Android.Views;
using static Android.Util.Log;
using Dynamsoft.Core.Maui;
namespace Dynamsoft.CameraEnhancer.Maui.Handlers
{
    public class ImageEditorViewHandler : ViewHandler<ImageEditorView, MauiImageEditorView>
    {
        /// <summary>
        /// Passing the static mapper lets MAUI apply both mapped properties on connection and on
        /// later changes.
        /// </summary>
        public ImageEditorViewHandler() : base(PropertyMapper) { }

        protected override MauiImageEditorView CreatePlatformView()
        {
            return new MauiImageEditorView(this.Context, VirtualView);
        }

        protected override void ConnectHandler(MauiImageEditorView platformView)
        {
            base.ConnectHandler(platformView);
        }

        protected override void DisconnectHandler(MauiImageEditorView platformView)
        {
            // Disposes the platform view before the base disconnect.
            platformView.Dispose();
            base.DisconnectHandler(platformView);
        }

        /// <summary>
        /// Extends the default view mapper with the two editor-specific keys.
        /// </summary>
        public static IPropertyMapper<ImageEditorView, ImageEditorViewHandler> PropertyMapper = new PropertyMapper<ImageEditorView, ImageEditorViewHandler>(Microsoft.Maui.Handlers.ViewHandler.ViewMapper)
        {
            [nameof(ImageEditorView.OriginalImage)] = MapUpdateOriginalImage,
            [nameof(ImageEditorView.NativeInstance)] = MapGetNativeEditorView
        };

        public static void MapGetNativeEditorView(ImageEditorViewHandler handler, ImageEditorView imageEditorView)
        {
            // Skipped when no platform view has been created.
            handler.PlatformView?.FetchNativeEditorView();
        }

        public static void MapUpdateOriginalImage(ImageEditorViewHandler handler, ImageEditorView imageEditorView)
        {
            // Converts and applies the managed image on the platform view; a null image is ignored
            // there.
            handler.PlatformView?.UpdateOriginalImage();
        }
    }
}
