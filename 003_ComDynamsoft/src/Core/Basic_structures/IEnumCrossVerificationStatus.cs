using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCrossVerificationStatus']"
    [global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumCrossVerificationStatus", "", "Com.Dynamsoft.Core.Basic_structures.IEnumCrossVerificationStatusInvoker")]
    public interface IEnumCrossVerificationStatus : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCrossVerificationStatus']/field[@name='CVS_FAILED']"
        [Register("CVS_FAILED")]
        public const int CvsFailed = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCrossVerificationStatus']/field[@name='CVS_NOT_VERIFIED']"
        [Register("CVS_NOT_VERIFIED")]
        public const int CvsNotVerified = 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumCrossVerificationStatus']/field[@name='CVS_PASSED']"
        [Register("CVS_PASSED")]
        public const int CvsPassed = 1;
    }
}
