/*
 * Java callback interface with a failure method and a success method; each Register attribute
 * binds a C# method to its Java name, its JNI signature and the invoker handler that Java calls
 * through.
 */
using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='CompletionListener']"
    [Register("com/dynamsoft/core/basic_structures/CompletionListener", "", "Com.Dynamsoft.Core.Basic_structures.ICompletionListenerInvoker")]
    public interface ICompletionListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// The signature (ILjava/lang/String;)V means an int and a Java String go in and nothing
        /// comes back.
        /// </summary>
        [Register("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:Com.Dynamsoft.Core.Basic_structures.ICompletionListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
        void OnFailure(int p0, string p1);

        [Register("onSuccess", "()V", "GetOnSuccessHandler:Com.Dynamsoft.Core.Basic_structures.ICompletionListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
        void OnSuccess();

    }
}
