using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumBinarizationMode']"
    [global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumBinarizationMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumBinarizationModeInvoker")]
    public interface IEnumBinarizationMode : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumBinarizationMode']/field[@name='BM_AUTO']"
        [Register("BM_AUTO")]
        public const int BmAuto = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumBinarizationMode']/field[@name='BM_LOCAL_BLOCK']"
        [Register("BM_LOCAL_BLOCK")]
        public const int BmLocalBlock = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumBinarizationMode']/field[@name='BM_REV']"
        [Register("BM_REV")]
        public const int BmRev = -2147483648;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumBinarizationMode']/field[@name='BM_SKIP']"
        [Register("BM_SKIP")]
        public const int BmSkip = 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumBinarizationMode']/field[@name='BM_THRESHOLD']"
        [Register("BM_THRESHOLD")]
        public const int BmThreshold = 4;
    }
}
