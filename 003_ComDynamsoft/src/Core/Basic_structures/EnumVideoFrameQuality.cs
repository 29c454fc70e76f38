namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumVideoFrameQuality']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumVideoFrameQuality")]
    public class EnumVideoFrameQualityAttribute : global::System.Attribute {
    }
}
