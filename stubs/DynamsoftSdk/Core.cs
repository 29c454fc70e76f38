// Stands in for the capture SDK's Java side of com/dynamsoft/core/basic_structures.
using System;
using System.Linq;
using Java.Interop;

namespace DynamsoftSdk {
	public static partial class JavaSide {
		const string P = "Landroid/graphics/Point;";

		static void RegisterCore ()
		{
			static JObject [] Points (JObject q) => ((object? []) q ["points"]!).Cast<JObject> ().ToArray ();
			JavaVM.Register ("com/dynamsoft/core/basic_structures/Quadrilateral")
				.Ctor ("()V", (o, a) => o ["points"] = new object? [] { Point (0, 0), Point (0, 0), Point (0, 0), Point (0, 0) })
				.Ctor ($"({P}{P}{P}{P})V", (o, a) => o ["points"] = a.ToArray ())
				.Method ("getArea.()I", (o, a) => {
					var p = Points (o!);
					long twice = 0;
					for (int i = 0; i < 4; i++)
						twice += (long) Int (p [i], "x") * Int (p [(i + 1) % 4], "y") - (long) Int (p [(i + 1) % 4], "x") * Int (p [i], "y");
					return (int) (Math.Abs (twice) / 2);
				})
				.Method ("getBoundingRect.()Landroid/graphics/Rect;", (o, a) => {
					var p = Points (o!);
					return JavaVM.New ("android/graphics/Rect", "(IIII)V", p.Min (q => Int (q, "x")), p.Min (q => Int (q, "y")), p.Max (q => Int (q, "x")), p.Max (q => Int (q, "y")));
				})
				.Method ($"isPointInQuadrilateral.({P})Z", (o, a) => {
					// inside when the point is on the same side of all four edges (convex quadrilateral)
					var p = Points (o!);
					var t = (JObject) a [0]!;
					int pos = 0, neg = 0;
					for (int i = 0; i < 4; i++) {
						var (s, e) = (p [i], p [(i + 1) % 4]);
						long c = (long) (Int (e, "x") - Int (s, "x")) * (Int (t, "y") - Int (s, "y")) - (long) (Int (e, "y") - Int (s, "y")) * (Int (t, "x") - Int (s, "x"));
						if (c > 0) pos++; else if (c < 0) neg++;
					}
					return pos == 0 || neg == 0;
				});
		}
	}
}
