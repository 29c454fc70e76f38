namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumImageFileFormat']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumImageFileFormat")]
    public class EnumImageFileFormatAttribute : global::System.Attribute {
    }
}
