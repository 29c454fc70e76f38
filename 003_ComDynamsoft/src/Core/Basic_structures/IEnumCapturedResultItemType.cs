using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCapturedResultItemType']"
    [global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumCapturedResultItemType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemTypeInvoker")]
    public interface IEnumCapturedResultItemType : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCapturedResultItemType']/field[@name='CRIT_BARCODE']"
        [Register("CRIT_BARCODE")]
        public const int CritBarcode = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCapturedResultItemType']/field[@name='CRIT_DESKEWED_IMAGE']"
        [Register("CRIT_DESKEWED_IMAGE")]
        public const int CritDeskewedImage = 16;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCapturedResultItemType']/field[@name='CRIT_DETECTED_QUAD']"
        [Register("CRIT_DETECTED_QUAD")]
        public const int CritDetectedQuad = 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCapturedResultItemType']/field[@name='CRIT_ENHANCED_IMAGE']"
        [Register("CRIT_ENHANCED_IMAGE")]
        public const int CritEnhancedImage = 64;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCapturedResultItemType']/field[@name='CRIT_ORIGINAL_IMAGE']"
        [Register("CRIT_ORIGINAL_IMAGE")]
        public const int CritOriginalImage = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCapturedResultItemType']/field[@name='CRIT_PARSED_RESULT']"
        [Register("CRIT_PARSED_RESULT")]
        public const int CritParsedResult = 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCapturedResultItemType']/field[@name='CRIT_TEXT_LINE']"
        [Register("CRIT_TEXT_LINE")]
        public const int CritTextLine = 4;
    }
}
