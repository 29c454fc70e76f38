/*
 * Exposes a Java barcode-element class to managed code and lets Java calls reach managed
 * overrides. Each property or method getter sends a JNI call through the shared static member
 * table `_members`, using a method id such as "getAngle.()I". Calls go the other way through the
 * static `n_*` callbacks: each finds the managed peer for the Java `this` and calls the matching
 * virtual member. The `Get*Handler` methods build those callbacks lazily and are named in the
 * `Register` attributes. The nested `CppProxy` repeats the peer plumbing for a second Java class
 * and only adds a constructor that takes a long.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr.Intermediate_results {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']"
	[Register ("com/dynamsoft/dbr/intermediate_results/LocalizedBarcodeElement", DoNotGenerateAcw=true)]
	public class LocalizedBarcodeElement : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement {
		/// <summary>
		/// The `new` modifier hides the base class's `class_ref`, so this level returns the JNI
		/// class handle of LocalizedBarcodeElement rather than that of RegionObjectElement.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object machinery which member table to use for this level, so
		/// method-id lookups resolve against LocalizedBarcodeElement's Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Type.IsInstanceOfType(Object)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types and members the loaded assembly depends on might be removed.", Justification = "It is expected that ManagedPeerType+ThresholdType is preserved when using [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Like `ThresholdType` below, this reads from `_members`, so it describes
		/// LocalizedBarcodeElement even when the runtime object is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that was registered with `_members`, which is
		/// `typeof(LocalizedBarcodeElement)`, not `GetType()`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. It only
		/// passes the handle and ownership to the base, and no Java constructor runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Type.IsInstanceOfType(Object)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types and members the loaded assembly depends on might be removed.", Justification = "It is expected that ManagedPeerType+ThresholdType is preserved when using [Register]")]

		protected LocalizedBarcodeElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One static table per class holds this class's JNI name and managed type. Every method-id
		/// string in this class is resolved through it, and the resulting method ids are cached
		/// there.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/LocalizedBarcodeElement", typeof (LocalizedBarcodeElement));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']/constructor[@name='LocalizedBarcodeElement' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocalizedBarcodeElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a derived constructor or the runtime has already attached a
			// Java object. Going on would create and attach a second instance.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// `GetType()` is passed so that, when a managed subclass is being built, the runtime
			// can use that subclass's Java type instead of this one.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference from `StartCreateInstance` is handed over to this object.
			// `FinishCreateInstance` then runs the Java "()V" constructor on the stored handle, so
			// start, set and finish must stay in this order.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']/constructor[@name='LocalizedBarcodeElement' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe LocalizedBarcodeElement (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same guard as in the no-argument constructor, so an already-attached Java object
			// is never replaced.
			if (Handle != IntPtr.Zero)
				return;

			// There is one slot for the single long argument. The slot count and the jlong type
			// must match the "(J)V" signature, or the JNI call reads the wrong arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Stays null until Java first asks for the handler, and after that holds the same delegate
		/// for every later request.
		/// </summary>
		static Delegate? cb_getAngle;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on `Angle`. It gives the runtime the callback to bind
		/// when a managed subclass overrides `Angle` and Java calls `getAngle`.
		/// </summary>
		static Delegate GetGetAngleHandler ()
		{
			if (cb_getAngle == null)
				cb_getAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAngle);
			return cb_getAngle;
		}

		/// <summary>
		/// Uses DoNotTransfer because the JNI caller still owns `native__this`. It reads the
		/// virtual `Angle`, so a managed override answers instead of the Java method.
		/// </summary>
		static int n_GetAngle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.LocalizedBarcodeElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Angle;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']/method[@name='getAngle' and count(parameter)=0]"
		public virtual unsafe int Angle {
			[Register ("getAngle", "()I", "GetGetAngleHandler")]
			get {

				const string __id = "getAngle.()I";
				// Looks up "getAngle.()I" in `_members` and calls it virtually on this object's
				// Java handle, returning the jint unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Caches the callback delegate for `getConfidence`, built on first request in the same way
		/// as `cb_getAngle`.
		/// </summary>
		static Delegate? cb_getConfidence;
#pragma warning disable 0169
		static Delegate GetGetConfidenceHandler ()
		{
			if (cb_getConfidence == null)
				cb_getConfidence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConfidence);
			return cb_getConfidence;
		}

		/// <summary>
		/// Java reaches a managed `Confidence` override through here, using the same peer lookup as
		/// `n_GetAngle`.
		/// </summary>
		static int n_GetConfidence (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.LocalizedBarcodeElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Confidence;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']/method[@name='getConfidence' and count(parameter)=0]"
		public virtual unsafe int Confidence {
			[Register ("getConfidence", "()I", "GetGetConfidenceHandler")]
			get {

				const string __id = "getConfidence.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Caches the callback delegate for `getModuleSize`.
		/// </summary>
		static Delegate? cb_getModuleSize;
#pragma warning disable 0169
		static Delegate GetGetModuleSizeHandler ()
		{
			if (cb_getModuleSize == null)
				cb_getModuleSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetModuleSize);
			return cb_getModuleSize;
		}

		/// <summary>
		/// Java reaches a managed `ModuleSize` override through here.
		/// </summary>
		static int n_GetModuleSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.LocalizedBarcodeElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ModuleSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']/method[@name='getModuleSize' and count(parameter)=0]"
		public virtual unsafe int ModuleSize {
			[Register ("getModuleSize", "()I", "GetGetModuleSizeHandler")]
			get {

				const string __id = "getModuleSize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Unlike the int getters, this delegate uses the `_J` marshal shape because
		/// `getPossibleFormats` returns a Java long.
		/// </summary>
		static Delegate? cb_getPossibleFormats;
#pragma warning disable 0169
		static Delegate GetGetPossibleFormatsHandler ()
		{
			if (cb_getPossibleFormats == null)
				cb_getPossibleFormats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPossibleFormats);
			return cb_getPossibleFormats;
		}

		static long n_GetPossibleFormats (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.LocalizedBarcodeElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PossibleFormats;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter has its own cached delegate, so `PossibleFormats` registers two handlers, one
		/// for each accessor.
		/// </summary>
		static Delegate? cb_setPossibleFormats_J;
#pragma warning disable 0169
		static Delegate GetSetPossibleFormats_JHandler ()
		{
			if (cb_setPossibleFormats_J == null)
				cb_setPossibleFormats_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPossibleFormats_J);
			return cb_setPossibleFormats_J;
		}

		/// <summary>
		/// Java's `setPossibleFormats` arrives here and is sent to the managed setter, so an
		/// override of the setter sees the value.
		/// </summary>
		static void n_SetPossibleFormats_J (IntPtr jnienv, IntPtr native__this, long possibleFormats)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.LocalizedBarcodeElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PossibleFormats = possibleFormats;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']/method[@name='getPossibleFormats' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']/method[@name='setPossibleFormats' and count(parameter)=1 and parameter[1][@type='long']]"
		public virtual unsafe long PossibleFormats {
			[Register ("getPossibleFormats", "()J", "GetGetPossibleFormatsHandler")]
			get {

				const string __id = "getPossibleFormats.()J";
				// The 64-bit value is returned as-is. Any bit meaning of the formats is left to
				// the Java side.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setPossibleFormats", "(J)V", "GetSetPossibleFormats_JHandler")]
			set {
				const string __id = "setPossibleFormats.(J)V";
				// The value is packed as a jlong to match "(J)V". Nothing checks the range before
				// the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getPossibleFormatsString;
#pragma warning disable 0169
		static Delegate GetGetPossibleFormatsStringHandler ()
		{
			if (cb_getPossibleFormatsString == null)
				cb_getPossibleFormatsString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPossibleFormatsString);
			return cb_getPossibleFormatsString;
		}

		/// <summary>
		/// `NewString` builds a Java string from the managed result and returns its handle to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetPossibleFormatsString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.LocalizedBarcodeElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PossibleFormatsString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']/method[@name='getPossibleFormatsString' and count(parameter)=0]"
		public virtual unsafe string? PossibleFormatsString {
			[Register ("getPossibleFormatsString", "()Ljava/lang/String;", "GetGetPossibleFormatsStringHandler")]
			get {

				const string __id = "getPossibleFormatsString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` converts the result and releases the local reference. A null
				// Java string becomes a null managed string, which is why the type is `string?`.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Both `this` and the Quadrilateral argument are wrapped without taking ownership. The int
		/// from the managed `SetLocation` goes back to Java unchanged.
		/// </summary>
		static int n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.LocalizedBarcodeElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var location = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_location, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetLocation (location);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.Quadrilateral']]"
		[Register ("setLocation", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I", "GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler")]
		public virtual unsafe int SetLocation (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `location` is sent as `IntPtr.Zero`, so the Java method receives null.
				// Otherwise only the raw handle of the wrapped object is passed.
				__args [0] = new JniArgumentValue (location == null ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				const string __id = "setLocation.(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Only a raw handle crossed into Java, so this keeps `location` reachable until
				// the call returns. Without it, the object could be collected and its handle
				// released during the call.
				GC.KeepAlive (location);
			}
		}

		/// <summary>
		/// Binds the Java class LocalizedBarcodeElement$CppProxy. The `new` modifier hides the
		/// base's nested CppProxy, and the base type is RegionObjectElement.CppProxy rather than
		/// the outer class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Type.IsInstanceOfType(Object)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types and members the loaded assembly depends on might be removed.", Justification = "It is expected that ManagedPeerType+ThresholdType is preserved when using [Register]")]
		[Register ("com/dynamsoft/dbr/intermediate_results/LocalizedBarcodeElement$CppProxy", DoNotGenerateAcw=true)]
		new public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement.CppProxy {
			/// <summary>
			/// Returns the JNI class handle for the `$CppProxy` Java class, hiding the base proxy's
			/// `class_ref`.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points lookups at the proxy's own member table, which is separate from the outer
			/// class's `_members`.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reads from the proxy's `_members`, so it names the `$CppProxy` Java class even for
			/// subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns `typeof(CppProxy)` from the proxy's member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java proxy object without running any Java constructor.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The proxy's own table. Method ids resolved through it belong to `$CppProxy`, not to
			/// the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/LocalizedBarcodeElement$CppProxy", typeof (CppProxy));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='LocalizedBarcodeElement']/constructor[@name='LocalizedBarcodeElement.CppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle is already set, as the outer constructors do.
				if (Handle != IntPtr.Zero)
					return;

				// The long is passed as the single jlong argument of the proxy's "(J)V" Java
				// constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				JniObjectReference o;
				// Starts creating the Java proxy object for the runtime type reported by
				// `GetType()`.
				o = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the handle stored just before, keeping the same
				// start, set, finish order as the outer class.
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}
		}
	}
}
