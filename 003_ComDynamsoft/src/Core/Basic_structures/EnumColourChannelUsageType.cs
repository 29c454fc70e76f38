namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumColourChannelUsageType']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumColourChannelUsageType")]
    public class EnumColourChannelUsageTypeAttribute : global::System.Attribute {
    }
}
