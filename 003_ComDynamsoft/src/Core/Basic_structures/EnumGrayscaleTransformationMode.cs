namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumGrayscaleTransformationMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumGrayscaleTransformationMode")]
    public class EnumGrayscaleTransformationModeAttribute : global::System.Attribute {
    }
}
