/*
 * Runs image edits (crop, deskew, brightness, contrast, filters, grayscale and binarization)
 * through one native image processor owned per instance. Each method converts the ImageData to
 * native form, calls the matching native operation and converts the returned native image back to
 * ImageData. Every native UtilityException is rethrown as a CoreException with the same error
 * code, and a null message becomes an empty string. Other exception types pass through unchanged.
 */
using Dynamsoft.Core.Maui;
using Com.Dynamsoft.Utility;
using Android.Graphics;

namespace Dynamsoft.Utility.Maui;
public class ImageProcessor
{
    private readonly Com.Dynamsoft.Utility.ImageProcessor _nativeImageProcessor = new Com.Dynamsoft.Utility.ImageProcessor();

    /// <summary>
    /// Converts the managed rectangle to an Android Rect, either scaling fractional values by the
    /// image size or truncating pixel values, then crops natively.
    /// </summary>
    public ImageData CropImage(ImageData imageData, DMRect rect)
    {
        try
        {
            Android.Graphics.Rect nativeRect = new Android.Graphics.Rect();
            // In percentage mode, coordinates are fractions of the image: for a 1000×500 image,
            // (Left 0.1, Top 0.2, Right 0.9, Bottom 0.8) becomes Left 100, Top 100, Right 900,
            // Bottom 400.
            if(rect.MeasuredInPercentage)
            {
                // The int cast truncates, so 0.3335 × 1000 = 333.5 becomes 333.
                nativeRect.Left = (int)(rect.Left * imageData.Width);
                nativeRect.Right = (int)(rect.Right * imageData.Width);
                nativeRect.Top = (int)(rect.Top * imageData.Height);
                nativeRect.Bottom = (int)(rect.Bottom * imageData.Height);
            }else
            {
                // Pixel coordinates are truncated as well, so a Left of 12.9 becomes 12.
                nativeRect.Left = (int)rect.Left;
                nativeRect.Right = (int)rect.Right;
                nativeRect.Top = (int)rect.Top;
                nativeRect.Bottom = (int)rect.Bottom;
            }
            return Utils.ConvertToMauiImage(_nativeImageProcessor.CropImage(Utils.ConvertToNativeImage(imageData)!, nativeRect))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// Crops by a Quadrilateral through the native CropImage overload, and is marked obsolete in
    /// favour of CropAndDeskewImage.
    /// </summary>
    [Obsolete("This method is deprecated, use CropAndDeskewImage")]
    public ImageData CropImage(ImageData imageData, Quadrilateral quadrilateral)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.CropImage(Utils.ConvertToNativeImage(imageData)!, quadrilateral.GetNativeInstance()))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// Crops to the quadrilateral and deskews it in one native call, using the native overload that
    /// takes no output size or padding.
    /// </summary>
    public ImageData CropAndDeskewImage(ImageData imageData, Quadrilateral quadrilateral)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.CropAndDeskewImage(Utils.ConvertToNativeImage(imageData)!, quadrilateral.GetNativeInstance()))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// Works like the shorter overload, but passes dstWidth, dstHeight and padding to the native
    /// call unchanged, with no range checks here.
    /// </summary>
    public ImageData CropAndDeskewImage(ImageData imageData, Quadrilateral quadrilateral, int dstWidth, int dstHeight, int padding)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.CropAndDeskewImage(Utils.ConvertToNativeImage(imageData)!, quadrilateral.GetNativeInstance(), dstWidth, dstHeight, padding))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// The brightness value is forwarded without validation.
    /// </summary>
    public ImageData AdjustBrightness(ImageData imageData, int brightness)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.AdjustBrightness(Utils.ConvertToNativeImage(imageData)!, brightness))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// Contrast is likewise forwarded as given.
    /// </summary>
    public ImageData AdjustContrast(ImageData imageData, int contrast)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.AdjustContrast(Utils.ConvertToNativeImage(imageData)!, contrast))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// The filter type enum is passed as its integer value.
    /// </summary>
    public ImageData FilterImage(ImageData imageData, EnumFilterType type)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.FilterImage(Utils.ConvertToNativeImage(imageData)!, (int)type))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// Calls the native overload that takes no channel weights.
    /// </summary>
    public ImageData ConvertToGray(ImageData imageData)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.ConvertToGray(Utils.ConvertToNativeImage(imageData)!))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// r, g and b are passed unchanged as per-channel weights to the native conversion.
    /// </summary>
    public ImageData ConvertToGray(ImageData imageData, float r, float g, float b)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.ConvertToGray(Utils.ConvertToNativeImage(imageData)!, r, g, b))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// Uses the native overload with no threshold or invert argument.
    /// </summary>
    public ImageData ConvertToBinaryGlobal(ImageData imageData)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.ConvertToBinaryGlobal(Utils.ConvertToNativeImage(imageData)!))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// threshold and invert go to the native global binarization unchanged.
    /// </summary>
    public ImageData ConvertToBinaryGlobal(ImageData imageData, int threshold, bool invert)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.ConvertToBinaryGlobal(Utils.ConvertToNativeImage(imageData)!, threshold, invert))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// Uses the native local binarization overload with no block size, compensation or invert
    /// argument.
    /// </summary>
    public ImageData ConvertToBinaryLocal(ImageData imageData)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.ConvertToBinaryLocal(Utils.ConvertToNativeImage(imageData)!))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }

    /// <summary>
    /// blockSize, compensation and invert are forwarded unchanged, and none is validated here.
    /// </summary>
    public ImageData ConvertToBinaryLocal(ImageData imageData, int blockSize, int compensation, bool invert)
    {
        try
        {
            return Utils.ConvertToMauiImage(_nativeImageProcessor.ConvertToBinaryLocal(Utils.ConvertToNativeImage(imageData)!, blockSize, compensation, invert))!;
        }
        catch (UtilityException e)
        {
            throw new CoreException(e.ErrorCode, e.Message ?? "");
        }
    }
}
