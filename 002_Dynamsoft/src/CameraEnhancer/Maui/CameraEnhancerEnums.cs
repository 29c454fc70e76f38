namespace Dynamsoft.CameraEnhancer.Maui
{
    // No binding constant gives the camera positions; the two named here are the ones SelectCamera skips.
    public enum EnumCameraPosition { CP_BACK_ULTRA_WIDE = 2, CP_BACK_DUAL_WIDE_AUTO = 3 }
    public enum EnumFocusMode { }
    public enum EnumResolution { RESOLUTION_4K }
    public enum EnumEnhancedFeatures { }
    public enum EnumDrawingLayerId { }
    public enum EnumDrawingStyleId { }
    public enum EnumDrawingItemMediaType { }
}
