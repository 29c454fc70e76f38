namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumBufferOverflowProtectionMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumBufferOverflowProtectionMode")]
    public class EnumBufferOverflowProtectionModeAttribute : global::System.Attribute {
    }
}
