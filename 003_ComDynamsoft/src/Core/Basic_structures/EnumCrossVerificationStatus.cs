namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumCrossVerificationStatus']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumCrossVerificationStatus")]
    public class EnumCrossVerificationStatusAttribute : global::System.Attribute {
    }
}
