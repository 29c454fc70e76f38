using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourConversionMode']"
    [global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumColourConversionMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumColourConversionModeInvoker")]
    public interface IEnumColourConversionMode : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourConversionMode']/field[@name='CICM_GENERAL']"
        [Register("CICM_GENERAL")]
        public const int CicmGeneral = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourConversionMode']/field[@name='CICM_HSV']"
        [Register("CICM_HSV")]
        public const int CicmHsv = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourConversionMode']/field[@name='CICM_REV']"
        [Register("CICM_REV")]
        public const int CicmRev = -2147483648;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourConversionMode']/field[@name='CICM_SKIP']"
        [Register("CICM_SKIP")]
        public const int CicmSkip = 0;
    }
}
