using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumBufferOverflowProtectionMode']"
    [global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumBufferOverflowProtectionMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumBufferOverflowProtectionModeInvoker")]
    public interface IEnumBufferOverflowProtectionMode : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumBufferOverflowProtectionMode']/field[@name='BOPM_BLOCK']"
        [Register("BOPM_BLOCK")]
        public const int BopmBlock = 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumBufferOverflowProtectionMode']/field[@name='BOPM_UPDATE']"
        [Register("BOPM_UPDATE")]
        public const int BopmUpdate = 1;
    }
}
