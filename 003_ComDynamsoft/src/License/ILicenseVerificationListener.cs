/*
 * Binds a Java license-verification callback interface to .NET, so managed code can receive the
 * result of a license check.
 */
using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.License
{
    [global::Android.Runtime.Register("com/dynamsoft/license/LicenseVerificationListener", "", "Com.Dynamsoft.License.ILicenseVerificationListenerInvoker")]
    public interface ILicenseVerificationListener : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// Matches the JNI signature (ZLjava/lang/Exception;)V: it takes a Java boolean and a Java
        /// exception, which may be null.
        /// </summary>
        [global::Android.Runtime.Register("onLicenseVerified", "(ZLjava/lang/Exception;)V", "GetOnLicenseVerified_ZLjava_lang_Exception_Handler:Com.Dynamsoft.License.ILicenseVerificationListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
        void OnLicenseVerified (bool p0, global::Java.Lang.Exception? p1);
    }
}
