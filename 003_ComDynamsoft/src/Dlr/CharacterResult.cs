/*
 * Wraps a Java CharacterResult holding three candidate characters (H, M, L), an int confidence for
 * each, and a Quadrilateral location, all exposed as read-write properties. Getters and setters
 * forward to the Java getX and setX methods through the shared _members table, so the values live
 * only in the Java object. Each Get…Handler lazily builds and caches a delegate to an n_ method,
 * through which Java can call back in. That n_ method looks up the managed peer and goes through
 * the same property. Managed code can create the Java object empty or with all seven values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dlr {
	/// <summary>
	/// <para>Character recognition result class.CharacterR includes bead value, bead location, character value and confidence. It provides methods to get recognition result.</para>
	/// </summary>
	/// <java-name>
	/// com/dynamsoft/dlr/CharacterResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/dynamsoft/dlr/CharacterResult", DoNotGenerateAcw=true)]
	public class CharacterResult : global::Java.Lang.Object {
		/// <summary>
		/// Keyed on the Java class name; both constructors and all accessors look up and cache
		/// their Java IDs in this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/CharacterResult", typeof (CharacterResult));

		/// <summary>
		/// JNI handle of the Java class, read from the same member table as the accessors use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		#pragma warning disable CS0809, CS0672

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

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

		#pragma warning restore CS0809, CS0672

		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor; transfer says
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		protected CharacterResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dlr']/class[@name='CharacterResult']/constructor[@name='CharacterResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CharacterResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing this.GetType() lets a managed subclass be created as its own Java-side type
			// rather than as plain CharacterResult.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef gives the new local reference to the wrapper, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Uses the same signature as StartCreateInstance and must follow SetHandle, because it
			// works on the now-bound instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dlr']/class[@name='CharacterResult']/constructor[@name='CharacterResult' and count(parameter)=7 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='char'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='com.dynamsoft.core.basic_structures.Quadrilateral']]"
		[global::Android.Runtime.Register (".ctor", "(CCCIIILcom/dynamsoft/core/basic_structures/Quadrilateral;)V", "")]
		public unsafe CharacterResult (char characterH, char characterM, char characterL, int characterHConfidence, int characterMConfidence, int characterLConfidence, global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the empty constructor: if a Java object is already bound, nothing is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slot order must match the descriptor CCCIIIL: the three characters, then their
				// three confidences in H, M, L order, then the location.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (characterH);
				__args [1] = new JniArgumentValue (characterM);
				__args [2] = new JniArgumentValue (characterL);
				__args [3] = new JniArgumentValue (characterHConfidence);
				__args [4] = new JniArgumentValue (characterMConfidence);
				__args [5] = new JniArgumentValue (characterLConfidence);
				// A null location is sent as a zero handle, which Java receives as null.
				__args [6] = new JniArgumentValue (location == null ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(CCCIIILcom/dynamsoft/core/basic_structures/Quadrilateral;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(CCCIIILcom/dynamsoft/core/basic_structures/Quadrilateral;)V", this, __args);
			} finally {
				// Keeps location reachable until the Java constructor has returned, so its handle
				// stays valid; this runs even if creation throws.
				global::System.GC.KeepAlive (location);
			}
		}

		/// <summary>
		/// Each cb_ field starts null and is filled on the first request to its Get…Handler, which
		/// returns that same delegate afterwards.
		/// </summary>
		static Delegate cb_getCharacterH;
		static Delegate GetGetCharacterHHandler ()
		{
			if (cb_getCharacterH == null)
				cb_getCharacterH = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n_GetCharacterH);
			return cb_getCharacterH;
		}

		/// <summary>
		/// Java-to-managed path for getCharacterH. It finds the peer without taking ownership of
		/// native__this and reads CharacterH, so a managed override supplies the answer.
		/// </summary>
		static char n_GetCharacterH (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CharacterH;
		}

		static Delegate cb_setCharacterH_C;
		static Delegate GetSetCharacterH_CHandler ()
		{
			if (cb_setCharacterH_C == null)
				cb_setCharacterH_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_SetCharacterH_C);
			return cb_setCharacterH_C;
		}

		/// <summary>
		/// Java-to-managed path for setCharacterH; assigning the property runs the managed setter,
		/// including any override.
		/// </summary>
		static void n_SetCharacterH_C (IntPtr jnienv, IntPtr native__this, char characterH)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CharacterH = characterH;
		}

		/// <summary>
		/// No value is held in the wrapper: each read and write makes a separate JNI call on the
		/// Java object.
		/// </summary>
		public virtual unsafe char CharacterH {
			[global::Android.Runtime.Register ("getCharacterH", "()C", "GetGetCharacterHHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualCharMethod ("getCharacterH.()C", this, null);
			}
			[global::Android.Runtime.Register ("setCharacterH", "(C)V", "GetSetCharacterH_CHandler")]
			set {
				// One-slot argument buffer on the stack; the char is passed by value, so nothing
				// needs to be kept alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacterH.(C)V", this, __args);
			}
		}

		static Delegate cb_getCharacterHConfidence;
		static Delegate GetGetCharacterHConfidenceHandler ()
		{
			if (cb_getCharacterHConfidence == null)
				cb_getCharacterHConfidence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCharacterHConfidence);
			return cb_getCharacterHConfidence;
		}

		static int n_GetCharacterHConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CharacterHConfidence;
		}

		static Delegate cb_setCharacterHConfidence_I;
		static Delegate GetSetCharacterHConfidence_IHandler ()
		{
			if (cb_setCharacterHConfidence_I == null)
				cb_setCharacterHConfidence_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCharacterHConfidence_I);
			return cb_setCharacterHConfidence_I;
		}

		static void n_SetCharacterHConfidence_I (IntPtr jnienv, IntPtr native__this, int characterHConfidence)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CharacterHConfidence = characterHConfidence;
		}

		/// <summary>
		/// No range is checked here; whatever int is assigned reaches setCharacterHConfidence
		/// unchanged, including negative values.
		/// </summary>
		public virtual unsafe int CharacterHConfidence {
			[global::Android.Runtime.Register ("getCharacterHConfidence", "()I", "GetGetCharacterHConfidenceHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCharacterHConfidence.()I", this, null);
			}
			[global::Android.Runtime.Register ("setCharacterHConfidence", "(I)V", "GetSetCharacterHConfidence_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacterHConfidence.(I)V", this, __args);
			}
		}

		static Delegate cb_getCharacterL;
		static Delegate GetGetCharacterLHandler ()
		{
			if (cb_getCharacterL == null)
				cb_getCharacterL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n_GetCharacterL);
			return cb_getCharacterL;
		}

		static char n_GetCharacterL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as n_GetCharacterH, for the L candidate.
			return __this.CharacterL;
		}

		static Delegate cb_setCharacterL_C;
		static Delegate GetSetCharacterL_CHandler ()
		{
			if (cb_setCharacterL_C == null)
				cb_setCharacterL_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_SetCharacterL_C);
			return cb_setCharacterL_C;
		}

		static void n_SetCharacterL_C (IntPtr jnienv, IntPtr native__this, char characterL)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CharacterL = characterL;
		}

		public virtual unsafe char CharacterL {
			[global::Android.Runtime.Register ("getCharacterL", "()C", "GetGetCharacterLHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualCharMethod ("getCharacterL.()C", this, null);
			}
			[global::Android.Runtime.Register ("setCharacterL", "(C)V", "GetSetCharacterL_CHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacterL.(C)V", this, __args);
			}
		}

		static Delegate cb_getCharacterLConfidence;
		static Delegate GetGetCharacterLConfidenceHandler ()
		{
			if (cb_getCharacterLConfidence == null)
				cb_getCharacterLConfidence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCharacterLConfidence);
			return cb_getCharacterLConfidence;
		}

		/// <summary>
		/// Reads through the managed property, so a subclass override of CharacterLConfidence is
		/// what Java receives.
		/// </summary>
		static int n_GetCharacterLConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CharacterLConfidence;
		}

		static Delegate cb_setCharacterLConfidence_I;
		static Delegate GetSetCharacterLConfidence_IHandler ()
		{
			if (cb_setCharacterLConfidence_I == null)
				cb_setCharacterLConfidence_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCharacterLConfidence_I);
			return cb_setCharacterLConfidence_I;
		}

		static void n_SetCharacterLConfidence_I (IntPtr jnienv, IntPtr native__this, int characterLConfidence)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CharacterLConfidence = characterLConfidence;
		}

		/// <summary>
		/// Like CharacterHConfidence, the value passes straight through with no managed validation.
		/// </summary>
		public virtual unsafe int CharacterLConfidence {
			[global::Android.Runtime.Register ("getCharacterLConfidence", "()I", "GetGetCharacterLConfidenceHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCharacterLConfidence.()I", this, null);
			}
			[global::Android.Runtime.Register ("setCharacterLConfidence", "(I)V", "GetSetCharacterLConfidence_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacterLConfidence.(I)V", this, __args);
			}
		}

		static Delegate cb_getCharacterM;
		static Delegate GetGetCharacterMHandler ()
		{
			if (cb_getCharacterM == null)
				cb_getCharacterM = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n_GetCharacterM);
			return cb_getCharacterM;
		}

		/// <summary>
		/// Same pattern as n_GetCharacterH, for the M candidate.
		/// </summary>
		static char n_GetCharacterM (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CharacterM;
		}

		static Delegate cb_setCharacterM_C;
		static Delegate GetSetCharacterM_CHandler ()
		{
			if (cb_setCharacterM_C == null)
				cb_setCharacterM_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_SetCharacterM_C);
			return cb_setCharacterM_C;
		}

		static void n_SetCharacterM_C (IntPtr jnienv, IntPtr native__this, char characterM)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CharacterM = characterM;
		}

		/// <summary>
		/// The H, M and L character properties are independent, so setting one leaves the other two
		/// and all confidences unchanged.
		/// </summary>
		public virtual unsafe char CharacterM {
			[global::Android.Runtime.Register ("getCharacterM", "()C", "GetGetCharacterMHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualCharMethod ("getCharacterM.()C", this, null);
			}
			[global::Android.Runtime.Register ("setCharacterM", "(C)V", "GetSetCharacterM_CHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacterM.(C)V", this, __args);
			}
		}

		static Delegate cb_getCharacterMConfidence;
		static Delegate GetGetCharacterMConfidenceHandler ()
		{
			if (cb_getCharacterMConfidence == null)
				cb_getCharacterMConfidence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCharacterMConfidence);
			return cb_getCharacterMConfidence;
		}

		static int n_GetCharacterMConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CharacterMConfidence;
		}

		static Delegate cb_setCharacterMConfidence_I;
		static Delegate GetSetCharacterMConfidence_IHandler ()
		{
			if (cb_setCharacterMConfidence_I == null)
				cb_setCharacterMConfidence_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCharacterMConfidence_I);
			return cb_setCharacterMConfidence_I;
		}

		static void n_SetCharacterMConfidence_I (IntPtr jnienv, IntPtr native__this, int characterMConfidence)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CharacterMConfidence = characterMConfidence;
		}

		/// <summary>
		/// The getter and setter each make a separate Java call, so a read right after a write
		/// returns whatever the Java setter stored.
		/// </summary>
		public virtual unsafe int CharacterMConfidence {
			[global::Android.Runtime.Register ("getCharacterMConfidence", "()I", "GetGetCharacterMConfidenceHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCharacterMConfidence.()I", this, null);
			}
			[global::Android.Runtime.Register ("setCharacterMConfidence", "(I)V", "GetSetCharacterMConfidence_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacterMConfidence.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getLocation callback; it is created by GetGetLocationHandler on
		/// first use.
		/// </summary>
		static Delegate cb_getLocation;
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Hands Java a new local reference to the managed Location; a null Location becomes a zero
		/// handle.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}

		static Delegate cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
#pragma warning disable 0169
		static Delegate GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler ()
		{
			if (cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ == null)
				cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_);
			return cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
		}

		/// <summary>
		/// Java-to-managed path for setLocation; both handles are only borrowed, hence
		/// DoNotTransfer.
		/// </summary>
		static void n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			global::Com.Dynamsoft.Dlr.CharacterResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_location yields null here; the ! only silences the nullable warning,
			// so Location can be set to null.
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_location, JniHandleOwnership.DoNotTransfer)!;
			__this.Location = location;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable in both directions: the getter may return null, and the setter accepts null and
		/// passes it to Java.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Location {
			[global::Android.Runtime.Register ("getLocation", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
				// TransferLocalRef gives the returned local reference to the wrapper; every read
				// calls Java again.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLocation", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)V", "GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler")] set {
				const string __id = "setLocation.(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to object? makes the null test a plain reference check; null goes
					// to Java as a zero handle.
					__args [0] = new JniArgumentValue ((object?) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until setLocation has returned, so its handle is not
					// released during the call.
					GC.KeepAlive (value);
				}
			}
		}

	}
}
