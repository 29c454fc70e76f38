/*
 * Binds a Java photo-output callback interface to .NET, so a managed implementation can receive
 * each photo as a byte array.
 */
using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// Listener for photo output.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dce/PhotoListener", "", "Com.Dynamsoft.Dce.IPhotoListenerInvoker")]
    public interface IPhotoListener : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// Matches the JNI signature ([B)V: it takes one byte array, which may be null, and returns
        /// nothing.
        /// </summary>
        [global::Android.Runtime.Register("photoOutputCallback", "([B)V", "GetPhotoOutputCallback_arrayBHandler:Com.Dynamsoft.Dce.IPhotoListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
        void PhotoOutputCallback (byte[]? p0);
    }
}
