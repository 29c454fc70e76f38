// Stands in for the capture SDK's Java side of com/dynamsoft/dce: the camera enhancer, its view and feedback. No camera is here: no frame is fetched, nothing is shown.
using Java.Interop;

namespace DynamsoftSdk {
	public static partial class JavaSide {
		static void RegisterCamera ()
		{
			JavaVM.Register ("com/dynamsoft/core/basic_structures/ImageSourceAdapter")
				.Method ("clearBuffer.()V", (o, a) => null)
				.Method ("isBufferEmpty.()Z", (o, a) => true);
			JavaVM.Register ("com/dynamsoft/dce/CameraEnhancer", "com/dynamsoft/core/basic_structures/ImageSourceAdapter")
				.Ctor ("(Landroidx/lifecycle/LifecycleOwner;)V", (o, a) => { })
				.Ctor ("(Lcom/dynamsoft/dce/CameraView;Landroidx/lifecycle/LifecycleOwner;)V", (o, a) => { })
				.Method ("setCameraView.(Lcom/dynamsoft/dce/CameraView;)V", (o, a) => null)
				.Method ("open.()V", (o, a) => null)
				.Method ("close.()V", (o, a) => null);

			var view = JavaVM.Register ("com/dynamsoft/dce/CameraView", "android/widget/FrameLayout").Ctor ("(Landroid/content/Context;)V", (o, a) => { });
			foreach (var set in new [] { "setTorchButtonVisible", "setCameraToggleButtonVisible", "setScanLaserVisible", "setScanRegionMaskVisible" })
				view.Method (set + ".(Z)V", (o, a) => null);

			// no speaker or vibrator here: both do nothing
			JavaVM.Register ("com/dynamsoft/dce/Feedback").Method ("beep.()V", (_, a) => null).Method ("vibrate.()V", (_, a) => null);
		}
	}
}
