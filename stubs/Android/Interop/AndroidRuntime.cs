// Stands in for Mono.Android's Android.Runtime (JNIEnv, attributes, JavaArray/JavaList, type manager) over the stand-in Java VM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }

	public partial interface IJavaObject : IDisposable { IntPtr Handle { get; } }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed partial class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed partial class AnnotationAttribute : Attribute { public AnnotationAttribute (string javaName) { } }

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Field)]
	public sealed partial class IntDefAttribute : Attribute { public string? Type { get; set; } public string[]? Fields { get; set; } public bool Flag { get; set; } }

	[StructLayout (LayoutKind.Explicit)]
	public partial struct JValue {
		[FieldOffset (0)] internal JniArgumentValue v;
		public JValue (int value) { v = new (value); }
		public JValue (IntPtr value) { v = new (value); }
	}

	public static partial class JNIEnv {
		static readonly List<string> methodIds = new ();

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;
		public static void DeleteLocalRef (IntPtr handle) => JavaVM.DeleteLocalRef (handle);
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static IntPtr NewString (string? text) => JavaVM.Ref (text);
		public static string? GetString (IntPtr value, JniHandleOwnership transfer) { var s = (string?) JavaVM.Deref (value); Done (value, transfer); return s; }
		static void Done (IntPtr h, JniHandleOwnership transfer) { if (transfer == JniHandleOwnership.TransferLocalRef) JavaVM.DeleteLocalRef (h); }

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaPlatform.ClassObject (JavaVM.ClassOf (JavaVM.Deref (jobject))!).Handle;
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.ClassOf (JavaVM.Deref (jobject))?.Name.Replace ('/', '.') ?? "null";
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var o = JavaVM.Deref (obj);
			var name = ((JavaClass) ((JObject) JavaVM.Deref (clazz)!).Native!).Name;
			if (JavaVM.ClassOf (o)?.IsA (name) == true) return true;
			return (o as JObject)?.Peer is IJavaPeerable p && JavaVM.ManagedTypes (name)?.Any (t => t.IsInstanceOfType (p)) == true;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			lock (methodIds) { methodIds.Add (name + "." + signature); return methodIds.Count; }
		}
		static string MethodKey (IntPtr id) { lock (methodIds) return methodIds [(int) id - 1]; }
		static unsafe object? Call (IntPtr obj, IntPtr id, JValue* args)
		{
			var key = MethodKey (id);
			int dot = key.IndexOf ('.');
			var a = JniArgumentValue.Decode (key [(dot + 1)..], (JniArgumentValue*) args);
			return JavaVM.Guard (() => JavaVM.Call (JavaVM.Deref (obj)!, key [..dot], key [(dot + 1)..], a));
		}
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);

		/// <summary>A managed array as a new Java array: primitives are copied; peers and strings become Java references.</summary>
		public static IntPtr NewArray<T> (T[]? array) => array == null ? IntPtr.Zero : JavaVM.Ref (ToJavaArray (array));
		static Array ToJavaArray (Array a) => a.GetType ().GetElementType ()!.IsPrimitive ? (Array) a.Clone () : a.Cast<object?> ().Select (JavaVM.ToJava).ToArray ();

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type)
		{
			if (JavaVM.Deref (array_ptr) is not Array src) return null;
			element_type ??= src.GetType ().GetElementType ()!;
			var dest = Array.CreateInstance (element_type, src.Length);
			CopyArray (array_ptr, dest);
			Done (array_ptr, transfer);
			return dest;
		}

		public static void CopyArray (Array? src, IntPtr dest)
		{
			if (src == null || JavaVM.Deref (dest) is not Array d) return;
			var j = ToJavaArray (src);
			Array.Copy (j, d, Math.Min (j.Length, d.Length));
		}
		public static void CopyArray (IntPtr src, Array? dest)
		{
			if (dest == null || JavaVM.Deref (src) is not Array s) return;
			var et = dest.GetType ().GetElementType ()!;
			if (et.IsPrimitive && s.GetType ().GetElementType () == et) { Array.Copy (s, dest, Math.Min (s.Length, dest.Length)); return; }
			for (int i = 0; i < Math.Min (s.Length, dest.Length); i++)
				dest.SetValue (FromJava (s.GetValue (i), et), i);
		}

		/// <summary>A Java value as a managed value of type t (peers for Java objects).</summary>
		internal static object? FromJava (object? v, Type t)
		{
			if (v == null || t.IsInstanceOfType (v) && v is not JObject) return v;
			if (typeof (IJavaObject).IsAssignableFrom (t)) return Java.Lang.Object.GetObject (JavaVM.Ref (v), JniHandleOwnership.DoNotTransfer, t);
			if (t == typeof (object)) return v is JObject ? Java.Lang.Object.GetObject (JavaVM.Ref (v), JniHandleOwnership.DoNotTransfer) : v;
			return Convert.ChangeType (v, t);
		}
	}

	public partial class JavaArray<T> {
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T[]?) JNIEnv.GetArray (handle, transfer, typeof (T));
		public static IntPtr ToLocalJniHandle (IList<T>? value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}

	/// <summary>java.util.List seen from managed code; the list of the Java-side java/util/ArrayList is copied.</summary>
	public partial class JavaList<T> {
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero) return null;
			var size = (int) JavaVM.Guard (() => JavaVM.Call (JavaVM.Deref (handle)!, "size", "()I"))!;
			return Enumerable.Range (0, size).Select (i => (T) JNIEnv.FromJava (JavaVM.Call (JavaVM.Deref (handle)!, "get", "(I)Ljava/lang/Object;", i), typeof (T))!).ToList ();
		}
		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null) return IntPtr.Zero;
			var l = JavaVM.New ("java/util/ArrayList");
			foreach (var i in items) JavaVM.Call (l, "add", "(Ljava/lang/Object;)Z", JavaVM.ToJava (i));
			return l.Handle;
		}
	}

	/// <summary>java.util.Map seen from managed code; the entries of the Java-side map are copied.</summary>
	public partial class JavaDictionary<K, V> {
		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (JavaVM.Deref (handle) is not JObject map) return null;
			var keys = (JObject) JavaVM.Guard (() => JavaVM.Call (map, "keySet", "()Ljava/util/Set;"))!;
			return ((List<object?>) keys.Native!).ToDictionary (k => (K) JNIEnv.FromJava (k, typeof (K))!,
				k => (V) JNIEnv.FromJava (JavaVM.Call (map, "get", "(Ljava/lang/Object;)Ljava/lang/Object;", k), typeof (V))!);
		}
	}

	public static partial class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static partial class TypeManager {
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups) { }
		public static string? LookupTypeMapping (string[] mappings, string javaType) => null;
	}

	public static partial class AndroidRuntimeInternal { public static void WaitForBridgeProcessing () { } }

	public static partial class AndroidEnvironmentInternal {
		public static void UnhandledException (Exception e) => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e);
	}
}

namespace Java.Interop {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed partial class JavaTypeParametersAttribute : Attribute { public JavaTypeParametersAttribute (string[] typeParameters) { } }

	public static partial class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) return;
			remove (impl);
			if (empty (impl)) { unsetListener (impl); implementor = null; }
		}
	}
}
