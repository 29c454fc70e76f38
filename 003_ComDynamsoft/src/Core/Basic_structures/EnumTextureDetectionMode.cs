namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumTextureDetectionMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumTextureDetectionMode")]
    public class EnumTextureDetectionModeAttribute : global::System.Attribute {
    }
}
