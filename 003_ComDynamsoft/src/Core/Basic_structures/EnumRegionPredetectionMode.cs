namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumRegionPredetectionMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumRegionPredetectionMode")]
    public class EnumRegionPredetectionModeAttribute : global::System.Attribute {
    }
}
