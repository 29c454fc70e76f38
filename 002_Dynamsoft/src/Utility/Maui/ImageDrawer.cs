/*
 * Draws quadrilaterals onto an image with a native drawer: the image and each quad are converted
 * to native form, the MAUI color is packed with ToInt, and the native result is converted back.
 */
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Graphics;

namespace Dynamsoft.Utility.Maui;

public class ImageDrawer
{
    private readonly Com.Dynamsoft.Utility.ImageDrawer _nativeImageDrawer = new Com.Dynamsoft.Utility.ImageDrawer();

    public ImageData DrawOnImage(ImageData imageData, Quadrilateral[] quads, Color color, int thickness)
    {
        var natveImageData = Utils.ConvertToNativeImage(imageData)!;
        var natveQuads = quads.Select(mauiQuad => mauiQuad.GetNativeInstance()).ToArray();
        var nativeResultImage = _nativeImageDrawer.DrawOnImage(natveImageData, natveQuads, color.ToInt(), thickness);
        return Utils.ConvertToMauiImage(nativeResultImage)!;
    }
}
