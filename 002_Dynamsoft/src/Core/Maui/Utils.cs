/*
 * Converts image data between the managed ImageData and the native ImageData by copying each field
 * across; the pixel format enum is cast to or from its integer value.
 */
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using Microsoft.Maui.Graphics;
using Point = Microsoft.Maui.Graphics.Point;
using Rect = Microsoft.Maui.Graphics.Rect;
using Dynamsoft.BarcodeReader.Maui;

namespace Dynamsoft.Core.Maui
{
    public class Utils
    {
        public static Com.Dynamsoft.Core.Basic_structures.ImageData? ConvertToNativeImage(ImageData? imageData)
        {
            // Null in, null out; no blank native image is made.
            if(imageData != null)
            {
                return new Com.Dynamsoft.Core.Basic_structures.ImageData()
                {
                    Bytes = imageData.Bytes,
                    Format = (int)imageData.Format,
                    Width = imageData.Width,
                    Height = imageData.Height,
                    Stride = imageData.Stride,
                    Orientation = imageData.Orientation
                };
            }
            return null;
        }

        public static ImageData? ConvertToMauiImage(Com.Dynamsoft.Core.Basic_structures.ImageData? nativeImageData)
        {
            if (nativeImageData == null)
            {
                return null;
            }
            // Null native bytes become an empty list, so the managed Bytes is never null, though
            // Width and Height still come from the native values.
            return new ImageData(nativeImageData.Bytes ?? new List<byte>(), 
                nativeImageData.Width, 
                nativeImageData.Height, 
                nativeImageData.Stride, 
                (EnumImagePixelFormat)nativeImageData.Format,
                nativeImageData.Orientation);
        }
    }
}
