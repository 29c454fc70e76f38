/*
 * Wraps one native deskewed-image result item and exposes its image, source quadrilateral,
 * verification status and transform as MAUI types, converting on every property read.
 */
using Com.Dynamsoft.Ddn;
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Controls.Shapes;

namespace Dynamsoft.DocumentNormalizer.Maui;

public class DeskewedImageResultItem : CapturedResultItem
{
    private readonly Com.Dynamsoft.Ddn.DeskewedImageResultItem _nativeDeskewedImageResultItem;

    public DeskewedImageResultItem(Com.Dynamsoft.Ddn.DeskewedImageResultItem nativeDeskewedImageResultItem) : base(nativeDeskewedImageResultItem)
    {
        _nativeDeskewedImageResultItem = nativeDeskewedImageResultItem;
    }

    public ImageData? ImageData { get => GetImageData(); }

    private ImageData? GetImageData()
    {
        return Utils.ConvertToMauiImage(_nativeDeskewedImageResultItem.ImageData);
    }

    public Quadrilateral SourceDeskewQuad { get => new Quadrilateral(_nativeDeskewedImageResultItem.SourceDeskewQuad!); }

    public EnumCrossVerificationStatus CrossVerificationStatus { get => (EnumCrossVerificationStatus)_nativeDeskewedImageResultItem.CrossVerificationStatus; }

    public Matrix OriginalToLocalMatrix { get => GetOriginalToLocalMatrix(); }

    private Matrix GetOriginalToLocalMatrix()
    {
        var matrixValues = new float[9];
        // When the native matrix is null, GetValues is skipped and all six entries of the result
        // stay zero.
        _nativeDeskewedImageResultItem.OriginalToLocalMatrix?.GetValues(matrixValues);
        // Android's values come row by row, and the affine part is reordered into MAUI's
        // Matrix(m11, m12, m21, m22, offsetX, offsetY), dropping the perspective row: a
        // translation by (10, 20) gives [1,0,10,0,1,20,0,0,1] and becomes Matrix(1,0,0,1,10,20).
        return new Matrix(matrixValues[0], matrixValues[3], matrixValues[1], matrixValues[4], matrixValues[2], matrixValues[5]);
    }
}
