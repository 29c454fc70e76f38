namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumScaleUpMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumScaleUpMode")]
    public class EnumScaleUpModeAttribute : global::System.Attribute {
    }
}
