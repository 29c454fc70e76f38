namespace Dynamsoft.Core.Maui
{
    // Values are the SDK's own (Com.Dynamsoft.Core.Basic_structures.EnumCapturedResultItemType); the wrappers cast native ints to these.
    public enum EnumCapturedResultItemType { OriginalImage = 1, Barcode = 2, TextLine = 4, DetectedQuad = 8, DeskewedImage = 16, ParsedResult = 32, EnhancedImage = 64 }
    public enum EnumImagePixelFormat { }
    public enum EnumColourChannelUsageType { }
    public enum EnumCrossVerificationStatus { }
    public enum EnumGrayscaleTransformationMode { }
    public enum EnumGrayscaleEnhancementMode { }
    public enum EnumImageFileFormat { }
}
