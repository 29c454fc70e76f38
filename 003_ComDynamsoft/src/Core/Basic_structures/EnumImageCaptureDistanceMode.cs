namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumImageCaptureDistanceMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumImageCaptureDistanceMode")]
    public class EnumImageCaptureDistanceModeAttribute : global::System.Attribute {
    }
}
