namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumColourConversionMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumColourConversionMode")]
    public class EnumColourConversionModeAttribute : global::System.Attribute {
    }
}
