/*
 * Binds the Java ScaledColourImageUnit, a subclass of IntermediateResultUnit, so .NET code can
 * read and replace its image data through JNI. ImageData and SetImageData call the Java virtual
 * methods by signature through this class's own _members table. The n_ methods and their cached
 * handler delegates let Java reach overrides in managed subclasses. The nested CppProxy extends
 * the base unit's proxy and reads one static int field through A.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Dynamsoft.Core.Basic_structures;

namespace Com.Dynamsoft.Core.Intermediate_results
{

	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/ScaledColourImageUnit", DoNotGenerateAcw=true)]
	public class ScaledColourImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit
	{

		/// <summary>
		/// Mirrors the Java nested class ScaledColourImageUnit$CppProxy and keeps the base proxy's
		/// constructor shape.
		/// </summary>
		[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/ScaledColourImageUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy
		{
			/// <summary>
			/// Keyed on the nested Java class name, so this table is distinct from the outer unit's
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/ScaledColourImageUnit$CppProxy", typeof (CppProxy));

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

			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "(J)V", "")]
			unsafe protected CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means Java is activating an existing object, so no new Java
				// instance is constructed.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order
				// so the peer is bound before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

			[global::Android.Runtime.RegisterAttribute ("a")]
			public static int A {
				// Reads the static Java int field a on every access; no setter is bound.
				get { return _members.StaticFields.GetInt32Value ("a.I"); }
			}
		}

		/// <summary>
		/// Lookup table for the outer Java class, shared by ImageData and SetImageData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/ScaledColourImageUnit", typeof (ScaledColourImageUnit));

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
		/// Only the wrapping constructor is bound, so managed code gets instances of this unit from
		/// Java rather than creating them.
		/// </summary>
		protected ScaledColourImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached getImageData callback delegate, created once by GetGetImageDataHandler.
		/// </summary>
		static Delegate? cb_getImageData;
		static Delegate GetGetImageDataHandler ()
		{
			if (cb_getImageData == null)
				cb_getImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageData);
			return cb_getImageData;
		}

		static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer without taking ownership of native__this and hands Java a new
			// local reference to the image data.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<ScaledColourImageUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ImageData);
		}

		/// <summary>
		/// Declared separately from the base unit so that calls resolve through this class's own
		/// method IDs; a null Java result gives null.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ImageData {
			[global::Android.Runtime.Register ("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetImageDataHandler")]
			get {
				const string __id = "getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the setImageData callback, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_;
		#pragma warning disable 0169
		static Delegate GetSetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			if (cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ == null)
				cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		static int n_SetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
		{
			// Both incoming references stay owned by the JNI caller, hence DoNotTransfer for each
			// conversion.
			var __this = global::Java.Lang.Object.GetObject<ScaledColourImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null image from Java arrives as null; the ! only silences the nullable check, and
			// SetImageData accepts null.
			var imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer)!;
			// Hands the int from the managed override back to Java unchanged.
			int __ret = __this.SetImageData (imageData);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='ScaledColourImageUnit']/method[@name='setImageData' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData']]"
		[global::Android.Runtime.Register ("setImageData", "(Lcom/dynamsoft/core/basic_structures/ImageData;)I", "GetSetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
		public virtual unsafe int SetImageData (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData)
		{
			// Passes the image as the only JNI argument and returns Java's int result as is; what
			// each result value means is decided on the Java side.
			const string __id = "setImageData.(Lcom/dynamsoft/core/basic_structures/ImageData;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null image is sent as a null JNI reference rather than a handle.
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps imageData reachable until the Java call returns, so its handle cannot be
				// collected mid-call.
				global::System.GC.KeepAlive (imageData);
			}
		}

	}
}
