// Stands in for the capture SDK's Java side of com/dynamsoft/dce: the camera enhancer (a device: open/close, view, frame buffer), its view and feedback.
using System.Collections.Generic;
using Java.Interop;

namespace DynamsoftSdk {
	public static partial class JavaSide {
		static void RegisterCamera ()
		{
			static List<object?> Buffer (JObject o) => (List<object?>) (o.Native ??= new List<object?> ());
			JavaVM.Register ("com/dynamsoft/core/basic_structures/ImageSourceAdapter")
				.Method ("clearBuffer.()V", (o, a) => { Buffer (o!).Clear (); return null; })
				.Method ("isBufferEmpty.()Z", (o, a) => Buffer (o!).Count == 0);
			JavaVM.Register ("com/dynamsoft/dce/CameraEnhancer", "com/dynamsoft/core/basic_structures/ImageSourceAdapter")
				.Ctor ("(Landroidx/lifecycle/LifecycleOwner;)V", (o, a) => o ["lifecycleOwner"] = a [0])
				.Ctor ("(Lcom/dynamsoft/dce/CameraView;Landroidx/lifecycle/LifecycleOwner;)V", (o, a) => { o ["cameraView"] = a [0]; o ["lifecycleOwner"] = a [1]; })
				.Method ("getCameraView.()Lcom/dynamsoft/dce/CameraView;", (o, a) => o! ["cameraView"])
				.Method ("setCameraView.(Lcom/dynamsoft/dce/CameraView;)V", (o, a) => { o! ["cameraView"] = a [0]; return null; })
				.Method ("open.()V", (o, a) => { o! ["opened"] = true; return null; })
				.Method ("close.()V", (o, a) => { o! ["opened"] = false; return null; });

			var view = JavaVM.Register ("com/dynamsoft/dce/CameraView", "android/widget/FrameLayout").Ctor ("(Landroid/content/Context;)V", (o, a) => o ["context"] = a [0]);
			foreach (var (get, set, field, initial) in new [] { ("getTorchButtonVisible", "setTorchButtonVisible", "torchButtonVisible", false),
					("getCameraToggleButtonVisible", "setCameraToggleButtonVisible", "cameraToggleButtonVisible", false),
					("isScanLaserVisible", "setScanLaserVisible", "scanLaserVisible", false), ("isScanRegionMaskVisible", "setScanRegionMaskVisible", "scanRegionMaskVisible", true) })
				view.Method (get + ".()Z", (o, a) => o! [field] ?? initial).Method (set + ".(Z)V", (o, a) => { o! [field] = a [0]; return null; });

			// no speaker or vibrator here: both do nothing
			JavaVM.Register ("com/dynamsoft/dce/Feedback").Method ("beep.()V", (_, a) => null).Method ("vibrate.()V", (_, a) => null);
		}
	}
}
