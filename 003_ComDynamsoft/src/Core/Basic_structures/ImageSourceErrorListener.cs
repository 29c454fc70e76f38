using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='ImageSourceErrorListener']"
    [Register("com/dynamsoft/core/basic_structures/ImageSourceErrorListener", "", "Com.Dynamsoft.Core.Basic_structures.IImageSourceErrorListenerInvoker")]
    public interface IImageSourceErrorListener : IJavaObject
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='ImageSourceErrorListener']/method[@name='onErrorReceived' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.CoreException']]"
        [Register("onErrorReceived", "(Lcom/dynamsoft/core/basic_structures/CoreException;)V", "GetOnErrorReceived_Lcom_dynamsoft_core_basic_structures_CoreException_Handler:Com.Dynamsoft.Core.Basic_structures.IImageSourceErrorListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
        void OnErrorReceived(global::Com.Dynamsoft.Core.Basic_structures.CoreException? p0);
    }
}
