namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumPDFReadingMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumPDFReadingMode")]
    public class EnumPDFReadingModeAttribute : global::System.Attribute {
    }
}
