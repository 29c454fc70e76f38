/*
 * Wraps one native detected-quadrilateral result item, reading its location, boundary confidence
 * and cross-verification status from the native object on each access.
 */
using Com.Dynamsoft.Ddn;
using Dynamsoft.Core.Maui;

namespace Dynamsoft.DocumentNormalizer.Maui;

public class DetectedQuadResultItem : CapturedResultItem
{
    public DetectedQuadResultItem(Com.Dynamsoft.Ddn.DetectedQuadResultItem nativeDetectedQuadResultItem) : base(nativeDetectedQuadResultItem) 
    {
        _nativeDetectedQuadResultItem = nativeDetectedQuadResultItem;
    }
    private readonly Com.Dynamsoft.Ddn.DetectedQuadResultItem _nativeDetectedQuadResultItem;

    /// <summary>
    /// Builds a new Quadrilateral from the native location on every read.
    /// </summary>
    public Quadrilateral Location { get => new Quadrilateral(_nativeDetectedQuadResultItem.Location); }

    public int ConfidenceAsDocumentBoundary { get => _nativeDetectedQuadResultItem.ConfidenceAsDocumentBoundary; }

    /// <summary>
    /// The native integer status is cast directly, so its values must match
    /// EnumCrossVerificationStatus.
    /// </summary>
    public EnumCrossVerificationStatus CrossVerificationStatus { get => (EnumCrossVerificationStatus)_nativeDetectedQuadResultItem.CrossVerificationStatus; }
}
