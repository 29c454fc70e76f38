/*
 * Exposes a Java barcode result object to managed code. Each property getter, and GetBytes, calls
 * the Java method with the same JNI name and signature on the wrapped object, then converts the
 * result: objects become managed peers, and strings and arrays are converted from JNI references.
 * In the other direction, each getter has a static connector (the GetGet…Handler methods) that
 * lazily builds a delegate to a static n_ callback. That callback finds the managed peer for the
 * Java object and returns the managed value re-encoded for JNI, which is how Java reaches a
 * managed override. All lookups go through the shared static _members table, keyed by
 * "name.signature" strings. The nested CppProxy type repeats the same peer plumbing for the Java
 * inner class of that name and binds no methods of its own.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/BarcodeResultItem", DoNotGenerateAcw=true)]
	public class BarcodeResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='getAngle' and count(parameter)=0]"
		public virtual unsafe int Angle {
			// Ties this getter to Java's getAngle with JNI signature ()I, which returns an int. It
			// also names GetGetAngleHandler as the connector the runtime calls to get the native
			// method Java invokes when a managed subclass overrides Angle.
			[Register ("getAngle", "()I", "GetGetAngleHandler")]
			get {
				// Key into the _members method cache: the Java method name, a dot, then the JNI
				// signature. It must match the Java class exactly, or the method lookup fails at
				// call time.
				const string __id = "getAngle.()I";
				// Calls the Java getter on the wrapped object. When this instance is a managed
				// subclass, Java.Interop makes the call non-virtually on this Java class, so an
				// override that reads base.Angle reaches the Java code instead of calling itself
				// again.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='getConfidence' and count(parameter)=0]"
		public virtual unsafe int Confidence {
			// Same pattern as Angle, bound to getConfidence and returning an int.
			[Register ("getConfidence", "()I", "GetGetConfidenceHandler")]
			get {
				const string __id = "getConfidence.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='getDetails' and count(parameter)=0]"
		public virtual unsafe global::Com.Dynamsoft.Dbr.BarcodeDetails? Details {
			[Register ("getDetails", "()Lcom/dynamsoft/dbr/BarcodeDetails;", "GetGetDetailsHandler")]
			get {
				const string __id = "getDetails.()Lcom/dynamsoft/dbr/BarcodeDetails;";
				// Object results come back as a JNI local reference that this getter now owns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the existing managed peer for that Java object or creates a
				// BarcodeDetails wrapper, and TransferLocalRef lets it release the local reference
				// afterwards; a null Java result gives a zero handle and so null here.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='getFormat' and count(parameter)=0]"
		public virtual unsafe long Format {
			[Register ("getFormat", "()J", "GetGetFormatHandler")]
			get {
				const string __id = "getFormat.()J";
				// getFormat returns a Java long (J), so the value is read through the 64-bit call
				// and keeps all its bits.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='getFormatString' and count(parameter)=0]"
		public virtual unsafe string? FormatString {
			[Register ("getFormatString", "()Ljava/lang/String;", "GetGetFormatStringHandler")]
			get {
				const string __id = "getFormatString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString turns the Java string into a managed string and releases the local
				// reference; a null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='isDPM' and count(parameter)=0]"
		public virtual unsafe bool IsDPM {
			[Register ("isDPM", "()Z", "GetIsDPMHandler")]
			get {
				const string __id = "isDPM.()Z";
				// A Java boolean (Z) maps straight to bool, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='isMirrored' and count(parameter)=0]"
		public virtual unsafe bool IsMirrored {
			[Register ("isMirrored", "()Z", "GetIsMirroredHandler")]
			get {
				const string __id = "isMirrored.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='getLocation' and count(parameter)=0]"
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Location {
			[Register ("getLocation", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same wrapping as Details: the Quadrilateral peer is found or created from the
				// returned reference, which is then released.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='getModuleSize' and count(parameter)=0]"
		public virtual unsafe int ModuleSize {
			[Register ("getModuleSize", "()I", "GetGetModuleSizeHandler")]
			get {
				const string __id = "getModuleSize.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='getText' and count(parameter)=0]"
		public virtual unsafe string? Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Text uses the same conversion as FormatString, so a null Java text reads as
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the delegate that Java calls in place of getAngle when a managed subclass
		/// overrides Angle; it stays null until the connector first asks for it.
		/// </summary>
		static Delegate? cb_getAngle;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Angle; the runtime finds it by that name,
		/// so renaming it breaks the native method registration.
		/// </summary>
		static Delegate GetGetAngleHandler ()
		{
			// The delegate is created on the first request and reused on later ones.
			if (cb_getAngle == null)
				cb_getAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAngle);
			return cb_getAngle;
		}

		/// <summary>
		/// Entry point Java reaches: jnienv is the JNI environment and native__this is the Java
		/// object whose getAngle was called.
		/// </summary>
		static int n_GetAngle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is a reference owned by the JNI caller, so the
			// lookup must not release it.
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so a managed override of Angle decides the value Java sees.
			return __this.Angle;
		}
#pragma warning restore 0169

		static Delegate? cb_getConfidence;
#pragma warning disable 0169
		static Delegate GetGetConfidenceHandler ()
		{
			if (cb_getConfidence == null)
				cb_getConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConfidence);
			return cb_getConfidence;
		}

		static int n_GetConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same callback shape as n_GetAngle, returning the managed Confidence.
			return __this.Confidence;
		}
#pragma warning restore 0169

		static Delegate? cb_getDetails;
#pragma warning disable 0169
		static Delegate GetGetDetailsHandler ()
		{
			if (cb_getDetails == null)
				cb_getDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetails);
			return cb_getDetails;
		}

		static IntPtr n_GetDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the Java object behind Details, or
			// zero when Details is null, and JNI hands it back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Details);
		}
#pragma warning restore 0169

		static Delegate? cb_getFormat;
#pragma warning disable 0169
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFormat);
			return cb_getFormat;
		}
		
		static long n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A long passes through JNI unchanged as a Java long.
			return __this.Format;
		}
#pragma warning restore 0169

		static Delegate? cb_getFormatString;
#pragma warning disable 0169
		static Delegate GetGetFormatStringHandler ()
		{
			if (cb_getFormatString == null)
				cb_getFormatString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormatString);
			return cb_getFormatString;
		}

		static IntPtr n_GetFormatString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string from the managed value; a null FormatString becomes
			// a null Java reference.
			return JNIEnv.NewString (__this.FormatString);
		}
#pragma warning restore 0169

		static Delegate? cb_isDPM;
#pragma warning disable 0169
		static Delegate GetIsDPMHandler ()
		{
			if (cb_isDPM == null)
				cb_isDPM = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDPM);
			return cb_isDPM;
		}

		static bool n_IsDPM (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A bool result goes back to Java as a Java boolean.
			return __this.IsDPM;
		}
#pragma warning restore 0169

		static Delegate? cb_isMirrored;
#pragma warning disable 0169
		static Delegate GetIsMirroredHandler ()
		{
			if (cb_isMirrored == null)
				cb_isMirrored = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMirrored);
			return cb_isMirrored;
		}

		static bool n_IsMirrored (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMirrored;
		}
#pragma warning restore 0169

		static Delegate? cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetDetails, applied to the Quadrilateral from Location.
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		static Delegate? cb_getModuleSize;
#pragma warning disable 0169
		static Delegate GetGetModuleSizeHandler ()
		{
			if (cb_getModuleSize == null)
				cb_getModuleSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetModuleSize);
			return cb_getModuleSize;
		}

		static int n_GetModuleSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ModuleSize;
		}
#pragma warning restore 0169

		static Delegate? cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same as n_GetFormatString, so a null Text reaches Java as null.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the others, this callback backs the GetBytes method rather than a property; its
		/// connector is named on the Register attribute of GetBytes below.
		/// </summary>
		static Delegate? cb_getBytes;
#pragma warning disable 0169
		static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes == null)
				cb_getBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytes);
			return cb_getBytes;
		}

		static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.BarcodeResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java byte[] from whatever the managed GetBytes returns, so an
			// override of GetBytes feeds Java callers; null becomes a null reference.
			return JNIEnv.NewArray (__this.GetBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']/method[@name='getBytes' and count(parameter)=0]"
		[Register ("getBytes", "()[B", "GetGetBytesHandler")]
		public virtual unsafe byte[]? GetBytes ()
		{
			// ()[B is the JNI signature of a method with no arguments that returns a byte array.
			const string __id = "getBytes.()[B";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray reads the Java byte[] into a managed byte[] with element type byte and
			// releases the local reference; a null Java array gives null.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Shared by every member of this class: it maps the JNI class name to this managed type
		/// and caches the Java class and the method IDs that the __id strings look up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/BarcodeResultItem", typeof (BarcodeResultItem));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes base-class code resolve methods against
			// BarcodeResultItem rather than CapturedResultItem.
			get { return _members; }
		}
		/// <summary>
		/// JNI handle of the Java class; new hides the base class's class_ref, which refers to the
		/// parent class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base Java.Lang.Object machinery which Java
			// class and managed type this binding stands for, so it can tell whether an instance
			// is a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// takes ownership of javaReference.
		/// </summary>
		protected BarcodeResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds to the Java constructor that takes one long ((J)V); it is protected, so only
		/// subclasses create instances through it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		protected unsafe BarcodeResultItem (long instance)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java created
			// it first and this peer is being attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(J)V";
			// One JNI argument slot on the stack carries instance as a Java long for the duration
			// of the call.
			var __jniArgs = stackalloc JniArgumentValue [1];
			__jniArgs [0] = new JniArgumentValue (instance);
			// Produces the Java object for GetType(). For a managed subclass, that is the
			// subclass's own Java class rather than BarcodeResultItem.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __jniArgs);
			// The peer must hold the handle before FinishCreateInstance runs, so Java callbacks
			// made during construction can find this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the constructor call in the case where StartCreateInstance only allocated
			// the object, which is the managed-subclass case.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __jniArgs);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem.CppProxy']"
		[global::Android.Runtime.Register ("com/dynamsoft/dbr/BarcodeResultItem$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CppProxy {
			/// <summary>
			/// CppProxy has its own table bound to the Java inner class BarcodeResultItem$CppProxy,
			/// so its handles and lookups are kept apart from the outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/BarcodeResultItem$CppProxy", typeof (CppProxy));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// Hides the class_ref of CapturedResultItem.CppProxy with this inner class's own
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java CppProxy object, in the same way as the outer class's handle
			/// constructor.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Same construction steps as the outer long constructor: skip if a handle exists,
			/// create the object for GetType(), bind the handle, then finish the constructor call,
			/// all against the CppProxy Java class.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(J)V";
				var __jniArgs = stackalloc JniArgumentValue [1];
				__jniArgs [0] = new JniArgumentValue (instance);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __jniArgs);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __jniArgs);
			}
		}
	}
}
