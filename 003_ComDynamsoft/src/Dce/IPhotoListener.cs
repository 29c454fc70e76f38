/*
 * Exposes a Java photo-output listener to .NET in both directions. IPhotoListener is the managed
 * form of the Java interface, and its Register attribute names IPhotoListenerInvoker as the
 * wrapper used when a Java implementation reaches managed code. Calls from .NET into such a Java
 * object go through the invoker's PhotoOutputCallback. That method looks up the Java method ID
 * once, then copies the byte array out to a JNI array and back again. Calls from Java into a
 * managed implementation enter through n_PhotoOutputCallback_arrayB, whose delegate is built
 * lazily by the handler getter named in the interface method's Register attribute.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='PhotoListener']"
	[Register ("com/dynamsoft/dce/PhotoListener", "", "Com.Dynamsoft.Dce.IPhotoListenerInvoker")]
	public partial interface IPhotoListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='PhotoListener']/method[@name='photoOutputCallback' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("photoOutputCallback", "([B)V", "GetPhotoOutputCallback_arrayBHandler:Com.Dynamsoft.Dce.IPhotoListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
		void PhotoOutputCallback (byte[]? p0);

	}

	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper being generated for this class, because it
	/// only wraps existing Java objects that implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/dce/PhotoListener", DoNotGenerateAcw=true)]
	internal class IPhotoListenerInvoker : global::Java.Lang.Object, IPhotoListener {
		/// <summary>
		/// Caches JNI type data for the Java interface type; java_class_ref and JniPeerMembers both
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/PhotoListener", typeof (IPhotoListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface. The
		/// constructor takes it, method lookup and ThresholdClass use it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IPhotoListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPhotoListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a Java object that does not
		/// implement the interface is rejected with InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dynamsoft.dce.PhotoListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after the delete, so a second Dispose call does not delete the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPhotoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid after this JNI frame ends, and then the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_photoOutputCallback_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, named in the interface method's Register attribute, to
		/// get the native entry point; the delegate is created on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetPhotoOutputCallback_arrayBHandler ()
		{
			if (cb_photoOutputCallback_arrayB is null)
				cb_photoOutputCallback_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PhotoOutputCallback_arrayB);
			return cb_photoOutputCallback_arrayB;
		}

		/// <summary>
		/// Java enters here when it calls photoOutputCallback on a managed implementation. The code
		/// finds the managed peer, copies the Java byte array into a managed array and calls the
		/// interface method. It then copies the managed array back, so changes the handler makes
		/// reach the Java array.
		/// </summary>
		static void n_PhotoOutputCallback_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dynamsoft.Dce.IPhotoListener __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.IPhotoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PhotoOutputCallback (p0);
			if (p0 is not null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per invoker instance on the first call and looked up on the object's runtime
		/// class held in class_ref.
		/// </summary>
		IntPtr id_photoOutputCallback_arrayB;
		public unsafe void PhotoOutputCallback (byte[]? p0)
		{
			if (id_photoOutputCallback_arrayB == IntPtr.Zero)
				id_photoOutputCallback_arrayB = JNIEnv.GetMethodID (class_ref, "photoOutputCallback", "([B)V");
			// The managed bytes go into a new Java array for the call. Afterwards they are copied
			// back, so edits made on the Java side show in p0, and the local array reference is
			// freed.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_photoOutputCallback_arrayB, __args);
			if (p0 is not null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
