/*
 * Wraps a Java object that reports details of a one-dimensional barcode, so C# code can read them
 * through a managed peer derived from BarcodeDetails. Each value can be reached from two
 * directions. The public getter calls the Java method through the static _members table, keyed by
 * method name plus JNI signature. A matching static n_ callback, reached through a lazily built
 * and cached delegate, answers when Java calls that method on a managed subclass instance. The
 * pattern ranges come back as wrapped Android.Util.Range objects and the byte results as managed
 * arrays, and nothing is stored on the managed side, so every read makes a fresh JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr {

	/// <summary>
	/// DoNotGenerateAcw=true stops the build from generating a Java callable wrapper for this type,
	/// so it binds the existing Java class named here; that name must stay in step with the one
	/// passed to _members at the end of the class.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/OneDCodeDetails", DoNotGenerateAcw=true)]
	public class OneDCodeDetails : global::Com.Dynamsoft.Dbr.BarcodeDetails {

		/// <summary>
		/// Static and shared by every instance; it stays null until the runtime first asks for the
		/// handler, then holds the same delegate from then on.
		/// </summary>
		static Delegate? cb_getEndPatternRange;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on EndPatternRange, so renaming it means changing that string as well.
		/// </summary>
		static Delegate GetGetEndPatternRangeHandler ()
		{
			if (cb_getEndPatternRange == null)
				cb_getEndPatternRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndPatternRange);
			return cb_getEndPatternRange;
		}

		/// <summary>
		/// Java-to-managed path: DoNotTransfer leaves native__this owned by the Java caller, and
		/// ToLocalJniHandle hands back a new local reference for Java to own; the ! assumes the
		/// handle maps to a managed OneDCodeDetails.
		/// </summary>
		static IntPtr n_GetEndPatternRange (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.OneDCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EndPatternRange);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass can override it; the n_ callback above reads this property, so
		/// such an override is also what Java callers get.
		/// </summary>
		public virtual unsafe global::Android.Util.Range? EndPatternRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='OneDCodeDetails']/method[@name='getEndPatternRange' and count(parameter)=0]"
			[Register ("getEndPatternRange", "()Landroid/util/Range;", "GetGetEndPatternRangeHandler")]
			get {
				// The key must match the Java method exactly: "()Landroid/util/Range;" means no
				// arguments and an android.util.Range result, and with any mismatch the Java
				// method is not found.
				const string __id = "getEndPatternRange.()Landroid/util/Range;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives the local reference from the call to the wrapper, which takes
			// charge of releasing it; the nullable type allows for a Java null.
			return global::Java.Lang.Object.GetObject<global::Android.Util.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same cached-delegate and callback pair as for EndPatternRange, here serving the middle
		/// range.
		/// </summary>
		static Delegate? cb_getMiddlePatternRange;
#pragma warning disable 0169
		static Delegate GetGetMiddlePatternRangeHandler ()
		{
			if (cb_getMiddlePatternRange == null)
				cb_getMiddlePatternRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMiddlePatternRange);
			return cb_getMiddlePatternRange;
		}

		static IntPtr n_GetMiddlePatternRange (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.OneDCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MiddlePatternRange);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getter on each access; a caller that needs the value repeatedly can keep
		/// the returned Range itself.
		/// </summary>
		public virtual unsafe global::Android.Util.Range? MiddlePatternRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='OneDCodeDetails']/method[@name='getMiddlePatternRange' and count(parameter)=0]"
			[Register ("getMiddlePatternRange", "()Landroid/util/Range;", "GetGetMiddlePatternRangeHandler")]
			get {
				const string __id = "getMiddlePatternRange.()Landroid/util/Range;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Util.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern again, for the start range; each of the three range getters keeps its own
		/// cached delegate.
		/// </summary>
		static Delegate? cb_getStartPatternRange;
#pragma warning disable 0169
		static Delegate GetGetStartPatternRangeHandler ()
		{
			if (cb_getStartPatternRange == null)
				cb_getStartPatternRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartPatternRange);
			return cb_getStartPatternRange;
		}

		static IntPtr n_GetStartPatternRange (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.OneDCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartPatternRange);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Util.Range? StartPatternRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='OneDCodeDetails']/method[@name='getStartPatternRange' and count(parameter)=0]"
			[Register ("getStartPatternRange", "()Landroid/util/Range;", "GetGetStartPatternRangeHandler")]
			get {
				const string __id = "getStartPatternRange.()Landroid/util/Range;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Util.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The array getters differ from the range ones only in conversion: the callback turns the
		/// managed byte[] into a Java array with JNIEnv.NewArray instead of returning an object
		/// handle.
		/// </summary>
		static Delegate? cb_getCheckDigitBytes;
#pragma warning disable 0169
		static Delegate GetGetCheckDigitBytesHandler ()
		{
			if (cb_getCheckDigitBytes == null)
				cb_getCheckDigitBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCheckDigitBytes);
			return cb_getCheckDigitBytes;
		}

		static IntPtr n_GetCheckDigitBytes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.OneDCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetCheckDigitBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='OneDCodeDetails']/method[@name='getCheckDigitBytes' and count(parameter)=0]"
		[Register ("getCheckDigitBytes", "()[B", "GetGetCheckDigitBytesHandler")]
		public virtual unsafe byte[]? GetCheckDigitBytes ()
		{
			// "()[B" declares a Java byte[] result with no arguments.
			const string __id = "getCheckDigitBytes.()[B";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The element type passed here must agree with the [B in the signature, and the local
			// reference to the Java array is handed over under TransferLocalRef.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getStartCharsBytes;
#pragma warning disable 0169
		static Delegate GetGetStartCharsBytesHandler ()
		{
			if (cb_getStartCharsBytes == null)
				cb_getStartCharsBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartCharsBytes);
			return cb_getStartCharsBytes;
		}

		static IntPtr n_GetStartCharsBytes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.OneDCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetStartCharsBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='OneDCodeDetails']/method[@name='getStartCharsBytes' and count(parameter)=0]"
		[Register ("getStartCharsBytes", "()[B", "GetGetStartCharsBytesHandler")]
		public virtual unsafe byte[]? GetStartCharsBytes ()
		{
			// Same key shape as GetCheckDigitBytes; only the Java method name differs, so a typo
			// here reaches a different or missing method.
			const string __id = "getStartCharsBytes.()[B";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getStopCharsBytes;
#pragma warning disable 0169
		static Delegate GetGetStopCharsBytesHandler ()
		{
			if (cb_getStopCharsBytes == null)
				cb_getStopCharsBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStopCharsBytes);
			return cb_getStopCharsBytes;
		}

		static IntPtr n_GetStopCharsBytes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.OneDCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetStopCharsBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='OneDCodeDetails']/method[@name='getStopCharsBytes' and count(parameter)=0]"
		[Register ("getStopCharsBytes", "()[B", "GetGetStopCharsBytesHandler")]
		public virtual unsafe byte[]? GetStopCharsBytes ()
		{
			const string __id = "getStopCharsBytes.()[B";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// new hides the inherited class_ref, so code in this type resolves to this Java class
		/// rather than the BarcodeDetails one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class code this type's member table, so calls made through the base resolve
		/// against this Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the base class which Java class and
		/// managed type this wrapper binds, for comparison with an instance's actual type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is required for types deriving from Com.Dynamsoft.Dbr.OneDCodeDetails
		protected OneDCodeDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once when the type initializes; every getter above looks up its Java method
		/// through it, and the JNI class name must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dynamsoft/dbr/OneDCodeDetails", typeof (OneDCodeDetails));
	}
}
