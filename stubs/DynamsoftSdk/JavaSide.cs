// Stands in for the capture SDK's Java side: registers its classes with the stand-in Java VM (call JavaSide.Register () once at start).
using System;
using System.Linq;
using System.Threading.Tasks;
using Java.Interop;

namespace DynamsoftSdk {
	public static partial class JavaSide {
		static readonly Lazy<bool> registered = new (() => { RegisterCore (); RegisterLicense (); RegisterRouter (); RegisterCamera (); return true; });
		public static void Register () => _ = registered.Value;

		internal static int Int (JObject o, string field) => (int) (o [field] ?? 0);
		internal static JObject Point (int x, int y) => JavaVM.New ("android/graphics/Point", "(II)V", x, y);
		/// <summary>A Java exception of the SDK (CoreException or a subclass) carrying an error code of EnumErrorCode.</summary>
		internal static JavaException Error (string cls, int code, string message) => new (JavaVM.New (cls, "(ILjava/lang/String;)V", code, message));
		/// <summary>Listener callbacks come later, from a worker thread, as the SDK's do.</summary>
		internal static void Later (JObject? listener, string name, string sig, params object? [] args)
		{
			if (listener != null) Task.Run (() => listener.Call (name, sig, args));
		}
	}
}
