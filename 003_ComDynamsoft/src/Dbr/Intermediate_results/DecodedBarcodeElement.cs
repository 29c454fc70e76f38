/*
 * Exposes a Java class to managed code as a peer object whose members are read and written by
 * calls through JNI. Each property or method looks up its Java method by name and signature
 * through the shared static _members table and invokes it virtually on the Java object behind this
 * peer. For each Java method there is also a static n_ callback and a handler getter that caches
 * its delegate; together they let Java code reach managed overrides in subclasses. Constructors
 * create the Java object only when the peer has no handle yet, then bind the two. The nested
 * CppProxy repeats this pattern for a nested Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr.Intermediate_results {
	/// <summary>
	/// Maps this managed type to the named Java class, and DoNotGenerateAcw tells the build not to
	/// emit a Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/intermediate_results/DecodedBarcodeElement", DoNotGenerateAcw=true)]
	public class DecodedBarcodeElement : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement {
		/// <summary>
		/// Returns the JNI class reference from this type's own _members; 'new' hides the base
		/// class_ref so code in this class resolves against this Java class and not the base's.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members are preserved by _members instance")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Members are preserved by _members instance")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members are preserved by _members instance")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Members are preserved by _members instance")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members are preserved by _members instance")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Members are preserved by _members instance")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected DecodedBarcodeElement (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DecodedBarcodeElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given a zero handle, so a non-zero Handle here means the peer was
			// already bound, for instance when Java built the object first and then activated this
			// managed peer; creating a second Java object would be wrong, so the constructor
			// stops.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance allocates a Java object of the runtime class matching GetType()
			// through the no-argument constructor, so a managed subclass gets its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle has to be set before FinishCreateInstance runs the Java constructor, so
			// that any callback made during construction finds this peer. TransferLocalRef lets
			// the peer take ownership of the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		protected unsafe DecodedBarcodeElement (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(J)V";
			// The argument buffer is stack memory, valid only for the duration of this constructor
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the getAngle callback; it stays null until the runtime first asks for
		/// the handler, and is then reused.
		/// </summary>
		static Delegate? cb_getAngle;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Angle; the runtime calls it when it registers native
		/// methods for a managed subclass, and CreateDelegate wraps n_GetAngle so that managed
		/// exceptions are marshaled back to Java.
		/// </summary>
		static Delegate GetGetAngleHandler ()
		{
			if (cb_getAngle == null)
				cb_getAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAngle);
			return cb_getAngle;
		}

		/// <summary>
		/// Entry point when Java calls getAngle on an object whose peer is managed. It resolves the
		/// peer from native__this with DoNotTransfer because the reference belongs to the JNI
		/// caller, then reads Angle, which runs any managed override.
		/// </summary>
		static int n_GetAngle (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Angle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; each read calls Java getAngle() again and nothing is cached on the managed
		/// side.
		/// </summary>
		public virtual unsafe int Angle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='getAngle' and count(parameter)=0]"
			[Register ("getAngle", "()I", "GetGetAngleHandler")]
			get {
				// The id combines the Java method name with its JNI signature (here no arguments,
				// returns int) and is the key used to look up and cache the method ID.
				const string __id = "getAngle.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getConfidence;
#pragma warning disable 0169
		static Delegate GetGetConfidenceHandler ()
		{
			if (cb_getConfidence == null)
				cb_getConfidence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConfidence);
			return cb_getConfidence;
		}

		/// <summary>
		/// Java-to-managed callback for getConfidence; it reads the managed Confidence property of
		/// the resolved peer.
		/// </summary>
		static int n_GetConfidence (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Confidence;
		}
#pragma warning restore 0169

		static Delegate? cb_setConfidence_I;
#pragma warning disable 0169
		static Delegate GetSetConfidence_IHandler ()
		{
			if (cb_setConfidence_I == null)
				cb_setConfidence_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetConfidence_I);
			return cb_setConfidence_I;
		}

		/// <summary>
		/// Java-to-managed callback for setConfidence; it forwards the int unchanged to the managed
		/// setter.
		/// </summary>
		static void n_SetConfidence_I (nint jnienv, nint native__this, int confidence)
		{
			global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Confidence = confidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write; both accessors go straight to the Java getter and setter, so the value lives
		/// only in the Java object.
		/// </summary>
		public virtual unsafe int Confidence {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='getConfidence' and count(parameter)=0]"
			[Register ("getConfidence", "()I", "GetGetConfidenceHandler")]
			get {
				const string __id = "getConfidence.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='setConfidence' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setConfidence", "(I)V", "GetSetConfidence_IHandler")]
			set {
				const string __id = "setConfidence.(I)V";

				// One int argument is boxed into a stack-allocated JNI argument slot for the void
				// setter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getDetails;
#pragma warning disable 0169
		static Delegate GetGetDetailsHandler ()
		{
			if (cb_getDetails == null)
				cb_getDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetails);
			return cb_getDetails;
		}

		/// <summary>
		/// ToLocalJniHandle gives the Java caller a fresh local reference to the Java object behind
		/// the returned managed peer.
		/// </summary>
		static nint n_GetDetails (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a managed peer for the Java BarcodeDetails object reported by getDetails.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Dbr.BarcodeDetails? Details {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='getDetails' and count(parameter)=0]"
			[Register ("getDetails", "()Lcom/dynamsoft/dbr/BarcodeDetails;", "GetGetDetailsHandler")]
			get {
				const string __id = "getDetails.()Lcom/dynamsoft/dbr/BarcodeDetails;";
				// TransferLocalRef hands ownership of the returned local reference to GetObject,
				// so it is released once the peer exists; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.BarcodeDetails> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getFormat;
#pragma warning disable 0169
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFormat);
			return cb_getFormat;
		}

		/// <summary>
		/// Java-to-managed callback for getFormat; the value is a 64-bit long, matching the J in
		/// the signature.
		/// </summary>
		static long n_GetFormat (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Format;
		}
#pragma warning restore 0169

		static Delegate? cb_setFormat_J;
#pragma warning disable 0169
		static Delegate GetSetFormat_JHandler ()
		{
			if (cb_setFormat_J == null)
				cb_setFormat_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFormat_J);
			return cb_setFormat_J;
		}

		/// <summary>
		/// Java-to-managed callback for setFormat; the long is passed through to the managed setter
		/// unchanged.
		/// </summary>
		static void n_SetFormat_J (nint jnienv, nint native__this, long format)
		{
			global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Format = format;
		}
#pragma warning restore 0169

		/// <summary>
		/// A 64-bit value read from and written to Java getFormat/setFormat; the managed side does
		/// not interpret it.
		/// </summary>
		public virtual unsafe long Format {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='getFormat' and count(parameter)=0]"
			[Register ("getFormat", "()J", "GetGetFormatHandler")]
			get {
				const string __id = "getFormat.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='setFormat' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setFormat", "(J)V", "GetSetFormat_JHandler")]
			set {
				const string __id = "setFormat.(J)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getFormatString;
#pragma warning disable 0169
		static Delegate GetGetFormatStringHandler ()
		{
			if (cb_getFormatString == null)
				cb_getFormatString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatString);
			return cb_getFormatString;
		}

		/// <summary>
		/// Java-to-managed callback; NewString turns the managed FormatString into a new Java
		/// string reference for the caller.
		/// </summary>
		static nint n_GetFormatString (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.FormatString);
		}
#pragma warning restore 0169

		public virtual unsafe string? FormatString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='getFormatString' and count(parameter)=0]"
			[Register ("getFormatString", "()Ljava/lang/String;", "GetGetFormatStringHandler")]
			get {
				const string __id = "getFormatString.()Ljava/lang/String;";
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference afterwards.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isDPM;
#pragma warning disable 0169
		static Delegate GetIsDPMHandler ()
		{
			if (cb_isDPM == null)
				cb_isDPM = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDPM);
			return cb_isDPM;
		}

		/// <summary>
		/// Java-to-managed callback for isDPM; it returns the managed IsDPM value as a JNI boolean.
		/// </summary>
		static bool n_IsDPM (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.IsDPM;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; each read calls Java isDPM().
		/// </summary>
		public virtual unsafe bool IsDPM {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='isDPM' and count(parameter)=0]"
			[Register ("isDPM", "()Z", "GetIsDPMHandler")]
			get {
				const string __id = "isDPM.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_isMirrored;
#pragma warning disable 0169
		static Delegate GetIsMirroredHandler ()
		{
			if (cb_isMirrored == null)
				cb_isMirrored = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMirrored);
			return cb_isMirrored;
		}

		/// <summary>
		/// Java-to-managed callback for isMirrored; it returns the managed IsMirrored value.
		/// </summary>
		static bool n_IsMirrored (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.IsMirrored;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; each read calls Java isMirrored().
		/// </summary>
		public virtual unsafe bool IsMirrored {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='isMirrored' and count(parameter)=0]"
			[Register ("isMirrored", "()Z", "GetIsMirroredHandler")]
			get {
				const string __id = "isMirrored.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getModuleSize;
#pragma warning disable 0169
		static Delegate GetGetModuleSizeHandler ()
		{
			if (cb_getModuleSize == null)
				cb_getModuleSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetModuleSize);
			return cb_getModuleSize;
		}

		/// <summary>
		/// Java-to-managed callback for getModuleSize; it returns the managed ModuleSize as an int.
		/// </summary>
		static int n_GetModuleSize (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ModuleSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int taken from Java getModuleSize() on each access.
		/// </summary>
		public virtual unsafe int ModuleSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='getModuleSize' and count(parameter)=0]"
			[Register ("getModuleSize", "()I", "GetGetModuleSizeHandler")]
			get {
				const string __id = "getModuleSize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Java-to-managed callback for getText; the managed string is converted into a new Java
		/// string handle.
		/// </summary>
		static nint n_GetText (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Text);
		}
#pragma warning restore 0169

		static Delegate? cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		static void n_SetText_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_text)
		{
			// The peer is resolved first; the string argument is then converted with
			// DoNotTransfer, because its reference is owned by the JNI caller and must not be
			// released here.
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? text = global::Android.Runtime.JNIEnv.GetString (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Text = text;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write; reads copy the Java string into managed memory, and writes create a
		/// temporary Java string.
		/// </summary>
		public virtual unsafe string? Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// NewString creates a local reference that Java does not free, so the finally
				// block deletes it even when the Java call throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getBytes;
#pragma warning disable 0169
		static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes == null)
				cb_getBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBytes);
			return cb_getBytes;
		}

		static nint n_GetBytes (nint jnienv, nint native__this)
		{
			// Java-to-managed callback for getBytes; NewArray copies the managed byte array into a
			// new Java byte array for the caller.
			return global::Android.Runtime.JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.GetBytes ());
		}
#pragma warning restore 0169

		static Delegate? cb_getExtendedBarcodeResults;
#pragma warning disable 0169
		static Delegate GetGetExtendedBarcodeResultsHandler ()
		{
			if (cb_getExtendedBarcodeResults == null)
				cb_getExtendedBarcodeResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtendedBarcodeResults);
			return cb_getExtendedBarcodeResults;
		}

		static nint n_GetExtendedBarcodeResults (nint jnienv, nint native__this)
		{
			// Java-to-managed callback; NewArray builds a Java object array from the managed
			// ExtendedBarcodeResult peers.
			return global::Android.Runtime.JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.GetExtendedBarcodeResults ());
		}
#pragma warning restore 0169

		static Delegate? cb_setBytes_arrayB;
#pragma warning disable 0169
		static Delegate GetSetBytes_arrayBHandler ()
		{
			if (cb_setBytes_arrayB == null)
				cb_setBytes_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBytes_arrayB);
			return cb_setBytes_arrayB;
		}

		static void n_SetBytes_arrayB (nint jnienv, nint native__this, nint native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java byte array is copied into a new managed array, and DoNotTransfer leaves the
			// caller's reference alone.
			byte[]? bytes = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bytes, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBytes (bytes);
			// After the managed SetBytes returns, any changes it made to the array are copied back
			// into the caller's Java array; a null array skips this step.
			if (bytes != null)
				global::Android.Runtime.JNIEnv.CopyArray (bytes, native_bytes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='getBytes' and count(parameter)=0]"
		[Register ("getBytes", "()[B", "GetGetBytesHandler")]
		public virtual unsafe byte[] GetBytes ()
		{
			const string __id = "getBytes.()[B";
			// The Java byte[] is copied element by element into a new managed array, so later
			// edits to the result do not reach the Java object.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='getExtendedBarcodeResults' and count(parameter)=0]"
		[Register ("getExtendedBarcodeResults", "()[Lcom/dynamsoft/dbr/intermediate_results/ExtendedBarcodeResult;", "GetGetExtendedBarcodeResultsHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dbr.Intermediate_results.ExtendedBarcodeResult[] GetExtendedBarcodeResults ()
		{
			const string __id = "getExtendedBarcodeResults.()[Lcom/dynamsoft/dbr/intermediate_results/ExtendedBarcodeResult;";
			// GetArray builds a managed array of peers from the Java object array and releases the
			// returned local reference.
			return (global::Com.Dynamsoft.Dbr.Intermediate_results.ExtendedBarcodeResult[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dbr.Intermediate_results.ExtendedBarcodeResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='setBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBytes", "([B)V", "GetSetBytes_arrayBHandler")]
		public virtual unsafe void SetBytes (byte[]? bytes)
		{
			const string __id = "setBytes.([B)V";
			// The managed bytes are copied into a new Java array; the Java method sees that copy,
			// not the managed buffer.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null input produces a Java array, so copy-back and cleanup run only
				// then; the copy-back makes any changes Java made to its array visible in the
				// caller's managed array.
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}

				// Keeps the managed array reachable until the Java call and the copy-back are
				// done.
				global::System.GC.KeepAlive (bytes);
			}
		}

		static Delegate? cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
#pragma warning disable 0169
		static Delegate GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler ()
		{
			if (cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ == null)
				cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_);
			return cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
		}

		/// <summary>
		/// Java-to-managed callback for setLocation: it resolves both the peer and the
		/// Quadrilateral argument without taking ownership, and returns the int produced by the
		/// managed SetLocation to Java.
		/// </summary>
		static int n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ (nint jnienv, nint native__this, nint native_location)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_location, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SetLocation (location);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodeElement']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.Quadrilateral']]"
		[Register ("setLocation", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I", "GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler")]
		public virtual unsafe int SetLocation (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location)
		{
			const string __id = "setLocation.(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) location) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the location wrapper alive until the call has returned, so its handle
				// cannot be released while Java is still using it.
				global::System.GC.KeepAlive (location);
			}
		}

		/// <summary>
		/// Shared, static table binding the Java class name to this managed type; every property,
		/// method, constructor and class_ref above resolves through it, and it caches method IDs
		/// keyed by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/DecodedBarcodeElement", typeof (DecodedBarcodeElement));

		/// <summary>
		/// Binds the nested Java class DecodedBarcodeElement$CppProxy, which extends the base
		/// class's CppProxy; only its constructors and type plumbing are bound here.
		/// </summary>
		[global::Android.Runtime.Register ("com/dynamsoft/dbr/intermediate_results/DecodedBarcodeElement$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement.CppProxy {
			/// <summary>
			/// Hides the outer class_ref so that this nested type reports the nested Java class.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members are preserved by _members instance")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Members are preserved by _members instance")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members are preserved by _members instance")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Members are preserved by _members instance")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members are preserved by _members instance")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Members are preserved by _members instance")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java $CppProxy object; transfer decides ownership of the
			/// reference.
			/// </summary>
			protected CppProxy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A peer that is already bound must not create a second Java object, so the
				// constructor returns early.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// Creates the nested Java object through its (J)V constructor, then sets the
				// handle before FinishCreateInstance runs it, in the same order as the outer
				// constructors.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// Separate table for the nested class; sharing the outer _members would resolve
			/// members against the wrong Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/DecodedBarcodeElement$CppProxy", typeof (CppProxy));
		}
	}
}
