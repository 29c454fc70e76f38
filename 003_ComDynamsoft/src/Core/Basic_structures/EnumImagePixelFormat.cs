namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumImagePixelFormat']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumImagePixelFormat")]
    public class EnumImagePixelFormatAttribute : global::System.Attribute {
    }
}
