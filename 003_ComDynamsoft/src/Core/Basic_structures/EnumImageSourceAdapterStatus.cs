namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumImageSourceAdapterStatus']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumImageSourceAdapterStatus")]
    public class EnumImageSourceAdapterStatusAttribute : global::System.Attribute {
    }
}
