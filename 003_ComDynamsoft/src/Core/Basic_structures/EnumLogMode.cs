namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumLogMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumLogMode")]
    public class EnumLogModeAttribute : global::System.Attribute {
    }
}
