/*
 * Binds a Java per-frame callback interface to .NET. The Register attributes route each Java call
 * through the named invoker type to a managed implementation.
 */
using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// Listener for processing single frame.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dce/VideoFrameListener", "", "Com.Dynamsoft.Dce.IVideoFrameListenerInvoker")]
    public interface IVideoFrameListener : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// Matches the JNI signature taking an ImageData object and a Java long (J). The ImageData
        /// argument may be null.
        /// </summary>
        [global::Android.Runtime.Register("onFrameOutput", "(Lcom/dynamsoft/core/basic_structures/ImageData;J)V", "GetOnFrameOutput_Lcom_dynamsoft_core_basic_structures_ImageData_JHandler:Com.Dynamsoft.Dce.IVideoFrameListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
        void OnFrameOutput (global::Com.Dynamsoft.Core.Basic_structures.ImageData? p0, long p1);
    }
}
