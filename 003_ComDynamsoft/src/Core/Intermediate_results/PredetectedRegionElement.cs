/*
 * Exposes a Java region element class to C#, so managed code can read its label id, label name and
 * mode name and can set its location quadrilateral. Each managed call packs its arguments into JNI
 * values and invokes the Java method through the shared static `_members` table, which is keyed by
 * method name plus JNI signature. Calls in the other direction, from Java to a method a managed
 * subclass overrides, arrive at the static `n_` functions. Each `n_` function's delegate is built
 * once by the `Get...Handler` method named in the matching Register attribute and is cached in a
 * `cb_` field. The nested CppProxy binds the Java inner class of that name and adds a
 * long-argument constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Intermediate_results {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionElement']"
	[Register ("com/dynamsoft/core/intermediate_results/PredetectedRegionElement", DoNotGenerateAcw=true)]
	public class PredetectedRegionElement : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement {

		/// <summary>
		/// JNI class handle for this Java type. It hides the base type's handle, so code that names
		/// this class gets its own class and not RegionObjectElement's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so inherited binding code resolves its method and
		/// field lookups against this Java class and not the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType report this class's JNI class and managed type to the
		/// base object. The base object uses them to tell this exact binding type apart from
		/// managed subclasses.
		/// </summary>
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
		/// Wraps a Java object that already exists. The runtime uses it when a Java reference of
		/// this class comes back to managed code, and `transfer` says whether the wrapper takes
		/// over the passed reference.
		/// </summary>
		protected PredetectedRegionElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared JNI lookup table for this Java class; every instance call below goes through it.
		/// Its method keys take the form name.signature, so "getLabelId.()I" is a method with no
		/// arguments that returns an int.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/PredetectedRegionElement", typeof (PredetectedRegionElement));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionElement']/constructor[@name='PredetectedRegionElement' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PredetectedRegionElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a nonzero Handle here means a Java
			// object is already attached, and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than this class, so a managed subclass gets its own Java
			// counterpart instead of a plain instance of this class.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The new local reference is handed to the wrapper, which owns the Java object from
			// here on; FinishCreateInstance then runs the Java no-argument constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getLabelId. GetGetLabelIdHandler creates it
		/// on first request and reuses it afterwards, and the other cb_ fields follow the same
		/// pattern.
		/// </summary>
		static Delegate? cb_getLabelId;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionElement']/method[@name='getLabelId' and count(parameter)=0]"
		public virtual unsafe int LabelId {
			// Each access calls the Java getter again, and the managed side keeps no copy of the
			// value.
			[Register ("getLabelId", "()I", "GetGetLabelIdHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getLabelId.()I", this, null); }
		}

		static Delegate? cb_getLabelName;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionElement']/method[@name='getLabelName' and count(parameter)=0]"
		public virtual unsafe string? LabelName {
			// TransferLocalRef lets GetString release the Java string's local reference after
			// copying it into a managed string; a Java null comes back as null.
			[Register ("getLabelName", "()Ljava/lang/String;", "GetGetLabelNameHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLabelName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static Delegate? cb_getModeName;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionElement']/method[@name='getModeName' and count(parameter)=0]"
		public virtual unsafe string? ModeName {
			// Takes the same path as LabelName: each read calls the Java getter and copies the
			// result into a new managed string.
			[Register ("getModeName", "()Ljava/lang/String;", "GetGetModeNameHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getModeName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static Delegate? cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionElement']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.Quadrilateral']]"
		[Register ("setLocation", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I", "GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler")]
		public virtual unsafe int SetLocation (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location)
		{
			// Returns the int result of the Java setLocation unchanged; the Java side defines what
			// it means.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null location is sent as a JNI null reference rather than failing here, so any
				// null handling happens in Java.
				__args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setLocation.(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I", this, __args);
			} finally {
				// Keeps the location wrapper reachable until the Java call returns, so
				// finalization cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (location);
			}
		}

		/// <summary>
		/// Named in LabelId's Register attribute. The runtime calls it when it registers native
		/// methods for a managed subclass, and the delegate it returns routes Java calls to
		/// n_GetLabelId.
		/// </summary>
		static Delegate GetGetLabelIdHandler ()
		{
			if (cb_getLabelId == null)
				cb_getLabelId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLabelId);
			return cb_getLabelId;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed wrapper for the Java `this`
		/// without taking ownership of the caller's reference, then reads LabelId, so a managed
		/// override of the property answers the Java call.
		/// </summary>
		static int n_GetLabelId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.LabelId;
			return __ret;
		}

		static Delegate GetGetLabelNameHandler ()
		{
			if (cb_getLabelName == null)
				cb_getLabelName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLabelName);
			return cb_getLabelName;
		}

		/// <summary>
		/// Returns a newly created Java string holding the managed LabelName, as a local reference
		/// that the Java caller receives as the method result.
		/// </summary>
		static IntPtr n_GetLabelName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LabelName);
		}

		static Delegate GetGetModeNameHandler ()
		{
			if (cb_getModeName == null)
				cb_getModeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModeName);
			return cb_getModeName;
		}

		/// <summary>
		/// Does for ModeName what n_GetLabelName does for LabelName.
		/// </summary>
		static IntPtr n_GetModeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ModeName);
		}

		static Delegate GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler ()
		{
			if (cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ == null)
				cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_);
			return cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
		}

		/// <summary>
		/// Runs when Java invokes setLocation on an object backed by a managed subclass. Both
		/// references stay owned by the Java caller (DoNotTransfer), and a null native_location
		/// becomes a null managed argument.
		/// </summary>
		static int n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_location, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetLocation (location);
			return __ret;
		}

		/// <summary>
		/// Binding for the Java inner class CppProxy, derived from the base element's proxy. It
		/// declares its own class handle, member table and static field, so lookups target this
		/// inner class.
		/// </summary>
		[Register ("com/dynamsoft/core/intermediate_results/PredetectedRegionElement$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement.CppProxy {

			/// <summary>
			/// Reads the Java static int field "a" of this proxy class through JNI on every access;
			/// `new` hides the base proxy's member of the same name.
			/// </summary>
			[Register ("a")]
			public new static int A {
				get { return _members.StaticFields.GetInt32Value ("a.I"); }
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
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
			/// Wraps a Java proxy object that already exists; the runtime uses it and does not
			/// create a new Java object through it.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/PredetectedRegionElement$CppProxy", typeof (CppProxy));

			/// <summary>
			/// Creates a Java proxy by calling its constructor that takes a single long, passing
			/// `instance` unchanged. The Handle check, the GetType argument and the ownership
			/// handover work as in the outer class's public constructor.
			/// </summary>
			[Register (".ctor", "(J)V", "")]
			unsafe protected CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

		}
	}
}
