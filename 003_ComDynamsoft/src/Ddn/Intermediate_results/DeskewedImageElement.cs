/*
 * Wraps a Java deskewed-image element so that managed code can read its source quadrilateral and
 * set its image data. Each call goes through the _members JNI table. The static n_ methods and
 * their cached cb_ delegates carry calls the other way, letting Java reach a managed override of
 * SourceDeskewQuad or SetImageData. The nested CppProxy wraps a second Java class and adds only
 * constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DeskewedImageElement']"
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/DeskewedImageElement", DoNotGenerateAcw=true)]
	public class DeskewedImageElement : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement {
		/// <summary>
		/// Holds the JNI class reference and cached method IDs for this Java class. The __id
		/// strings below must match its Java signatures exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/DeskewedImageElement", typeof (DeskewedImageElement));

		/// <summary>
		/// Hides the base class_ref with this class's own handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These tell the runtime which Java class and managed type this wrapper level stands for.
		/// That lets the virtual calls below fall back to a non-virtual Java call for managed
		/// subclasses, so an override is not entered again.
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
		/// Wraps an existing Java object. transfer decides whether the wrapper owns the reference
		/// or only borrows it.
		/// </summary>
		protected DeskewedImageElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DeskewedImageElement']/constructor[@name='DeskewedImageElement' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeskewedImageElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already attached a Java object, constructing another would
			// duplicate it, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;
	
			// The Java constructor takes no arguments, so null is passed. GetType() lets a managed
			// subclass get its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegates for the two overridable members, created on the first request by their
		/// handler methods.
		/// </summary>
		static Delegate cb_getSourceDeskewQuad;
		static Delegate cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_;
#pragma warning disable 0169
		static Delegate GetGetSourceDeskewQuadHandler ()
		{
			// Wraps n_GetSourceDeskewQuad in a delegate only once; later requests return the
			// cached delegate.
			if (cb_getSourceDeskewQuad == null)
				cb_getSourceDeskewQuad = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSourceDeskewQuad);
			return cb_getSourceDeskewQuad;
		}

		static IntPtr n_GetSourceDeskewQuad (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls getSourceDeskewQuad on an object whose managed type overrides
			// SourceDeskewQuad. The peer is looked up without taking ownership of native__this.
			global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the quadrilateral for the Java caller, or zero when
			// the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.SourceDeskewQuad);
		}

		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? SourceDeskewQuad {
			[global::Android.Runtime.Register ("getSourceDeskewQuad", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "GetGetSourceDeskewQuadHandler")]
			get {
				const string __id = "getSourceDeskewQuad.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
				// There are no arguments, so null is passed. The call goes through
				// InvokeVirtualObjectMethod, which returns a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the local reference. A null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetSetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			if (cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ == null)
				cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		static int n_SetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
		{
			global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// imageData is borrowed from the Java caller (DoNotTransfer). A zero handle reaches
			// the override as null.
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetImageData (imageData);
			return __ret;
		}

		[global::Android.Runtime.Register ("setImageData", "(Lcom/dynamsoft/core/basic_structures/ImageData;)I", "GetSetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
		public virtual unsafe int SetImageData (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData)
		{
			const string __id = "setImageData.(Lcom/dynamsoft/core/basic_structures/ImageData;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null imageData is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// The int from Java's setImageData is returned unchanged; this wrapper does not
				// interpret it.
				return __rm;
			} finally {
				// Keeps the imageData wrapper alive until Java returns, so its handle cannot be
				// released during the call, even if the call throws.
				GC.KeepAlive (imageData);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DeskewedImageElement']/class[@name='CppProxy']"
		[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/DeskewedImageElement$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement.CppProxy {
			/// <summary>
			/// Separate _members for the nested Java class DeskewedImageElement$CppProxy. It hides
			/// the outer field within CppProxy.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/DeskewedImageElement$CppProxy", typeof (CppProxy));

			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java CppProxy object. It is protected, so only subclasses and the
			/// runtime use it.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DeskewedImageElement']/class[@name='CppProxy']/constructor[@name='DeskewedImageElement.CppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips building a second Java object when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// The long instance value is passed unchanged as the only argument to the Java
				// constructor (J)V.
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance, in the same order as the
				// outer constructor, so callbacks made during construction can find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

		}
	}
}
