namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/annotation[@name='EnumGrayscaleEnhancementMode']"
    [global::Android.Runtime.Annotation ("com.dynamsoft.core.basic_structures.EnumGrayscaleEnhancementMode")]
    public class EnumGrayscaleEnhancementModeAttribute : global::System.Attribute {
    }
}
