using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCornerType']"
    [global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumCornerType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumCornerTypeInvoker")]
    public interface IEnumCornerType : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCornerType']/field[@name='CT_CROSS_INTERSECTED']"
        [Register("CT_CROSS_INTERSECTED")]
        public const int CtCrossIntersected = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCornerType']/field[@name='CT_NORMAL_INTERSECTED']"
        [Register("CT_NORMAL_INTERSECTED")]
        public const int CtNormalIntersected = 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCornerType']/field[@name='CT_NOT_INTERSECTED']"
        [Register("CT_NOT_INTERSECTED")]
        public const int CtNotIntersected = 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCornerType']/field[@name='CT_T_INTERSECTED']"
        [Register("CT_T_INTERSECTED")]
        public const int CtTIntersected = 1;
    }
}
