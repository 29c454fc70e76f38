/*
 * Wraps a Java object that implements CameraStateListener so .NET code can call it through the
 * ICameraStateListener interface. The constructor checks the handle's Java class and keeps a
 * global reference to the object's actual class. OnCameraStateChanged looks up the method id on
 * that class once, then makes a JNI void call with the int state. Dispose releases the global
 * class reference. The static n_ methods handle the opposite direction, resolving a Java caller's
 * this to its managed peer and forwarding the callback.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Dynamsoft.Dce {
	[global::Android.Runtime.Register ("com/dynamsoft/dce/CameraStateListener", DoNotGenerateAcw=true)]
	internal class ICameraStateListenerInvoker : global::Java.Lang.Object, global::Com.Dynamsoft.Dce.ICameraStateListener {

		/// <summary>
		/// Bound to the Java interface name; Validate checks incoming handles against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/CameraStateListener", typeof (ICameraStateListenerInvoker));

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
		/// Global reference to the wrapped object's runtime class rather than the interface.
		/// ThresholdClass returns it, and it stays valid across JNI frames until Dispose deletes
		/// it.
		/// </summary>
		IntPtr class_ref;

		public static new ICameraStateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.ICameraStateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface is rejected with an InvalidCastException that names its class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dynamsoft.dce.CameraStateListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one and the
			// local is deleted, so the class stays usable after the constructor returns.
			var lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ()]
		static void n_OnCameraStateChanged_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Waits for pending GC bridge work before touching managed peers. Any exception is
			// routed to the runtime's handler so it does not propagate into the Java caller.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnCameraStateChanged_I (jnienv, native__this, p0);
			} catch (global::System.Exception e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (e);
			}
		}

		static Delegate? cb_OnCameraStateChanged_I;
		static Delegate GetOnCameraStateChanged_IHandler ()
		{
			// ??= creates the wrapper on first request and reuses it afterwards.
			return cb_OnCameraStateChanged_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnCameraStateChanged_I);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		static unsafe void n_OnCameraStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dynamsoft.Dce.ICameraStateListener? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ICameraStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraStateChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id cached per instance and resolved lazily on the first call, against class_ref
		/// rather than the interface class.
		/// </summary>
		IntPtr id_onCameraStateChanged_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='CameraStateListener']/method[@name='onCameraStateChanged' and count(parameter)=1 and parameter[1][@type='int'] and parameter[1][@name='p0']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		public unsafe void OnCameraStateChanged ([global::Android.Runtime.IntDefAttribute (Type = "Com.Dynamsoft.Dce.IEnumCameraState", Fields = new string[] {"Opening","Opened","Closing","Closed"})] int p0)
		{
			if (id_onCameraStateChanged_I == IntPtr.Zero)
				id_onCameraStateChanged_I = JNIEnv.GetMethodID (class_ref, "onCameraStateChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCameraStateChanged_I, __args);
		}
	}
}
