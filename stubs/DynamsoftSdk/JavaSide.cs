// Stands in for the capture SDK's Java side: registers its classes with the stand-in Java VM (call JavaSide.Register () once at start).
using System.Linq;
using Java.Interop;

namespace DynamsoftSdk {
	public static partial class JavaSide {
		static bool registered;
		public static void Register ()
		{
			if (registered) return;
			registered = true;
			RegisterCore ();
		}

		internal static int Int (JObject o, string field) => (int) (o [field] ?? 0);
		internal static JObject Point (int x, int y) => JavaVM.New ("android/graphics/Point", "(II)V", x, y);
	}
}
