namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumTransformMatrixType']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumTransformMatrixType")]
    public class EnumTransformMatrixTypeAttribute : global::System.Attribute {
    }
}
