// Stands in for the Java platform classes (java/lang, java/util) inside the stand-in Java VM.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Java.Interop {
	public static partial class JavaPlatform {
		internal static JObject ClassObject (JavaClass c)
		{
			if (c.classObject == null) { var o = JavaVM.Alloc (JavaVM.FindClass ("java/lang/Class")); o.Native = c; c.classObject = o; }
			return c.classObject;
		}

		/// <summary>Java equality and hash codes for keys of Java-side maps.</summary>
		sealed partial class JavaEquality : IEqualityComparer<object?> {
			public static readonly JavaEquality Instance = new ();
			public new bool Equals (object? x, object? y) => x == null ? y == null : y != null && (bool) JavaVM.Call (x, "equals", "(Ljava/lang/Object;)Z", y)!;
			public int GetHashCode (object? o) => o == null ? 0 : (int) JavaVM.Call (o, "hashCode", "()I")!;
		}
		static Dictionary<object, object?> Map (JObject o) => (Dictionary<object, object?>) o.Native!;
		static List<object?> List (JObject o) => (List<object?>) o.Native!;

		internal static void Register ()
		{
			JavaVM.Register ("java/lang/Object")
				.Method ("toString.()Ljava/lang/String;", (o, a) => $"{o!.Class.Name.Replace ('/', '.')}@{RuntimeHelpers.GetHashCode (o):x}")
				.Method ("hashCode.()I", (o, a) => RuntimeHelpers.GetHashCode (o))
				.Method ("equals.(Ljava/lang/Object;)Z", (o, a) => ReferenceEquals (o, a [0]));
			JavaVM.Register ("java/lang/Class");
			JavaVM.Register ("java/lang/String");
			JavaVM.Register ("java/lang/Cloneable", null);
			JavaVM.Register ("java/io/Serializable", null);
			JavaVM.Register ("java/lang/Throwable", "java/lang/Object", "java/io/Serializable")
				.Method ("toString.()Ljava/lang/String;", (o, a) => o!.Class.Name.Replace ('/', '.') + (o ["detailMessage"] is string m ? ": " + m : ""));
			foreach (var (name, super) in new [] { ("java/lang/Exception", "java/lang/Throwable"), ("java/lang/Error", "java/lang/Throwable"),
					("java/lang/RuntimeException", "java/lang/Exception"), ("java/lang/IllegalArgumentException", "java/lang/RuntimeException"),
					("java/lang/UnsupportedOperationException", "java/lang/RuntimeException"), ("java/lang/IndexOutOfBoundsException", "java/lang/RuntimeException"),
					("java/lang/LinkageError", "java/lang/Error"), ("java/lang/NoClassDefFoundError", "java/lang/LinkageError"),
					("java/lang/NoSuchMethodError", "java/lang/LinkageError"), ("java/lang/NoSuchFieldError", "java/lang/LinkageError") })
				JavaVM.Register (name, super);
			JavaVM.Register ("java/lang/Enum", "java/lang/Object", "java/io/Serializable")
				.Method ("toString.()Ljava/lang/String;", (o, a) => o! ["name"]);
			JavaVM.Register ("java/lang/Number")
				.Method ("floatValue.()F", (o, a) => Convert.ToSingle (o!.Native))
				.Method ("hashCode.()I", (o, a) => o!.Native!.GetHashCode ())
				.Method ("equals.(Ljava/lang/Object;)Z", (o, a) => a [0] is JObject b && b.Class == o!.Class && Equals (b.Native, o.Native));
			JavaVM.Register ("java/lang/Integer", "java/lang/Number", "java/lang/Comparable").Ctor ("(I)V", (o, a) => o.Native = a [0]);
			RegisterAndroid ();
			RegisterGraphics ();
			JavaVM.Register ("java/util/Map", null);
			JavaVM.Register ("java/util/AbstractMap", "java/lang/Object", "java/util/Map")
				.Method ("put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", (o, a) => { Map (o!).TryGetValue (a [0]!, out var old); Map (o!) [a [0]!] = a [1]; return old; })
				.Method ("get.(Ljava/lang/Object;)Ljava/lang/Object;", (o, a) => Map (o!).TryGetValue (a [0]!, out var v) ? v : null)
				.Method ("remove.(Ljava/lang/Object;)Ljava/lang/Object;", (o, a) => Map (o!).Remove (a [0]!, out var v) ? v : null)
				.Method ("keySet.()Ljava/util/Set;", (o, a) => NewList ("java/util/HashSet", Map (o!).Keys));
			JavaVM.Register ("java/util/HashMap", "java/util/AbstractMap").Ctor ("()V", (o, a) => o.Native = new Dictionary<object, object?> (JavaEquality.Instance));

			JavaVM.Register ("java/util/Collection", null);
			JavaVM.Register ("java/util/List", null, "java/util/Collection");
			JavaVM.Register ("java/util/Set", null, "java/util/Collection");
			foreach (var l in new [] { "java/util/ArrayList", "java/util/HashSet" })
				JavaVM.Register (l, "java/lang/Object", l == "java/util/ArrayList" ? "java/util/List" : "java/util/Set")
					.Ctor ("()V", (o, a) => o.Native = new List<object?> ())
					.Method ("add.(Ljava/lang/Object;)Z", (o, a) => { List (o!).Add (a [0]); return true; })
					.Method ("get.(I)Ljava/lang/Object;", (o, a) => (int) a [0]! < List (o!).Count ? List (o) [(int) a [0]!] : throw JavaVM.Throw ("java/lang/IndexOutOfBoundsException", $"Index: {a [0]}, Size: {List (o).Count}"))
					.Method ("size.()I", (o, a) => List (o!).Count);
		}

		static JObject NewList (string cls, IEnumerable<object?> items) { var l = JavaVM.New (cls); List (l).AddRange (items); return l; }
	}
}
