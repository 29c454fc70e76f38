// Stands in for Mono.Android's Java.Lang bindings (Object, Throwable, Exception, Enum, Class) over the stand-in Java VM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object ()
		{
			if (handle != IntPtr.Zero) return;
			SetHandle (JavaVM.Guard (() => JavaVM.New ("java/lang/Object").Handle), JniHandleOwnership.TransferLocalRef);
		}
		public Object (IntPtr handle, JniHandleOwnership transfer) { if (handle != IntPtr.Zero) SetHandle (handle, transfer); }

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = value; JavaVM.Link (value, this); }

		~Object () => JavaVM.Release (handle, this);
		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing) { JavaVM.Unlink (handle, this); handle = IntPtr.Zero; }

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) GetObject (handle, transfer, typeof (T));

		/// <summary>The managed peer for a handle: the existing one, or a new one made through its (IntPtr, JniHandleOwnership) constructor.</summary>
		public static IJavaObject? GetObject (IntPtr handle, JniHandleOwnership transfer, Type? type = null)
		{
			if (handle == IntPtr.Zero) return null;
			type ??= typeof (Object);
			if (JavaVM.PeerOf (handle) is IJavaObject p && type.IsInstanceOfType (p)) return p;
			var t = JavaVM.PeerType (JavaVM.Deref (handle), type);
			return (IJavaObject) Activator.CreateInstance (t, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null)!;
		}

		public static implicit operator Object? (int value) => GetObject<Object> (JavaVM.Guard (() => JavaVM.New ("java/lang/Integer", "(I)V", value).Handle), JniHandleOwnership.TransferLocalRef);
		static JObject? JavaValue (Object? value) => value == null ? null : JavaVM.Deref (value.handle) as JObject;
		public static explicit operator float (Object value) => (float) JavaVM.Guard (() => JavaVM.Call (JavaValue (value)!, "floatValue", "()F"))!;

		public override string? ToString () => handle == IntPtr.Zero ? base.ToString () : (string?) JavaVM.Guard (() => JavaVM.Call (JavaVM.Deref (handle)!, "toString", "()Ljava/lang/String;"));
		public override bool Equals (object? obj) => ReferenceEquals (this, obj) || (obj is Object o && handle != IntPtr.Zero
			&& (bool) JavaVM.Guard (() => JavaVM.Call (JavaVM.Deref (handle)!, "equals", "(Ljava/lang/Object;)Z", JavaVM.Deref (o.handle)))!);
		public override int GetHashCode () => handle == IntPtr.Zero ? base.GetHashCode () : (int) JavaVM.Guard (() => JavaVM.Call (JavaVM.Deref (handle)!, "hashCode", "()I"))!;
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base ((string?) (JavaVM.Deref (handle) as JObject)? ["detailMessage"]) { if (handle != IntPtr.Zero) SetHandle (handle, transfer); }

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Throwable);
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = value; JavaVM.Link (value, this); }
		public override string Message => (string?) (JavaVM.Deref (handle) as JObject)? ["detailMessage"] ?? base.Message;
		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing) { JavaVM.Unlink (handle, this); handle = IntPtr.Zero; }
		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : (string) JavaVM.Call (JavaVM.Deref (handle)!, "toString", "()Ljava/lang/String;")!;
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable {
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	internal partial class EnumInvoker : Enum { public EnumInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object {
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public partial interface ICloneable : IJavaObject, IJavaPeerable { }
	[Register ("java/lang/Cloneable", DoNotGenerateAcw = true)]
	internal partial class ICloneableInvoker : Object, ICloneable { public ICloneableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public partial interface IAnnotation : IJavaObject, IJavaPeerable { }
	[Register ("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
	internal partial class IAnnotationInvoker : Java.Lang.Object, IAnnotation { public IAnnotationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Java.IO {
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject, IJavaPeerable { }
	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	internal partial class ISerializableInvoker : Java.Lang.Object, ISerializable { public ISerializableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}
