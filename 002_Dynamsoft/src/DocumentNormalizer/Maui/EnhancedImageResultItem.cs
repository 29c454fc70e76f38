/*
 * Wraps one native enhanced-image result item, converting its image and original-to-local
 * transform into MAUI types each time they are read.
 */
using Com.Dynamsoft.Ddn;
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Controls.Shapes;

namespace Dynamsoft.DocumentNormalizer.Maui;

public class EnhancedImageResultItem : CapturedResultItem
{
    private readonly Com.Dynamsoft.Ddn.EnhancedImageResultItem _nativeEnhancedImageResultItem;

    public EnhancedImageResultItem(Com.Dynamsoft.Ddn.EnhancedImageResultItem nativeEnhancedImageResultItem) : base(nativeEnhancedImageResultItem)
    {
        _nativeEnhancedImageResultItem = nativeEnhancedImageResultItem;
    }

    public ImageData? ImageData { get => GetImageData(); }

    private ImageData? GetImageData()
    {
        return Utils.ConvertToMauiImage(_nativeEnhancedImageResultItem.ImageData);
    }

    public Matrix OriginalToLocalMatrix { get => GetOriginalToLocalMatrix(); }

    /// <summary>
    /// Maps Android's row-major values v0..v5 to Matrix(m11=v0, m12=v3, m21=v1, m22=v4, offsetX=v2,
    /// offsetY=v5) and drops the perspective row; a null native matrix yields all zeros.
    /// </summary>
    private Matrix GetOriginalToLocalMatrix()
    {
        var matrixValues = new float[9];
        _nativeEnhancedImageResultItem.OriginalToLocalMatrix?.GetValues(matrixValues);
        return new Matrix(matrixValues[0], matrixValues[3], matrixValues[1], matrixValues[4], matrixValues[2], matrixValues[5]);
    }
}
