/*
 * Wraps a Java intermediate result that holds a single ImageData, with a getter and an
 * int-returning setter for it. Managed reads and writes go through the _members table to the Java
 * getImageData and setImageData methods. The static n_ callbacks, handed to the runtime by the
 * Get…Handler methods named in the Register attributes, let Java calls reach managed overrides of
 * ImageData and SetImageData. A nested CppProxy peer, built from a long, derives from the base
 * unit's proxy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Intermediate_results {
	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/TextRemovedBinaryImageUnit", DoNotGenerateAcw=true)]
	public class TextRemovedBinaryImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextRemovedBinaryImageUnit']/method[@name='getImageData' and count(parameter)=0]"
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData ImageData {
			// The attribute sits on the getter because getImageData is the Java method, and
			// GetGetImageDataHandler supplies the callback for overrides.
			[global::Android.Runtime.Register ("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetImageDataHandler")]
			get {
				const string __id = "getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over and release the local reference
					// Java returned.
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Delegate cache for the getImageData callback, filled the first time the runtime asks for
		/// it.
		/// </summary>
		static Delegate? cb_getImageData;
		static Delegate GetGetImageDataHandler ()
		{
			if (cb_getImageData is null)
				cb_getImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageData);
			return cb_getImageData;
		}

		static IntPtr n_GetImageData (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextRemovedBinaryImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override decides what Java receives;
			// ToLocalJniHandle then gives Java a local reference to it.
			var __ret = __this.ImageData;
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextRemovedBinaryImageUnit']/method[@name='setImageData' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData']]"
		[global::Android.Runtime.Register ("setImageData", "(Lcom/dynamsoft/core/basic_structures/ImageData;)I", "GetSetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
		public virtual unsafe int SetImageData (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData)
		{
			const string __id = "setImageData.(Lcom/dynamsoft/core/basic_structures/ImageData;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (imageData is null ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps imageData reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (imageData);
			}
		}
		
		static Delegate? cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_;
		static Delegate GetSetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			if (cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ is null)
				cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		static int n_SetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ (nint jnienv, nint native__this, nint native_imageData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextRemovedBinaryImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is not marked non-null here: a null Java argument stays null and goes to
			// SetImageData, whose parameter is nullable.
			var imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetImageData (imageData);
			return __ret;
		}

		/// <summary>
		/// Per-class lookup table shared by every instance; it resolves the "name.signature" ids
		/// above against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TextRemovedBinaryImageUnit", typeof (TextRemovedBinaryImageUnit));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer sets whether the
		/// wrapper owns the handle.
		/// </summary>
		protected TextRemovedBinaryImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Peer for the Java inner class TextRemovedBinaryImageUnit$CppProxy; it derives from the
		/// base unit's CppProxy, not from the outer class.
		/// </summary>
		[global::Android.Runtime.Register("com/dynamsoft/core/intermediate_results/TextRemovedBinaryImageUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TextRemovedBinaryImageUnit$CppProxy", typeof (CppProxy));

			// The following are fields from: com.dynamsoft.core.intermediate_results.TextRemovedBinaryImageUnit.CppProxy
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextRemovedBinaryImageUnit.CppProxy']/field[@name='a']"
			[Register ("a")]
			public static new int A {
				get {
					const string __id = "a.I";
					// The Java static int field is read on every access; nothing is cached on the
					// managed side.
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				}
			}

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already attached, so a single managed wrapper
				// never gets two Java objects.
				if (PeerReference.IsValid)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// SetHandle must run between StartCreateInstance and FinishCreateInstance, so the
				// peer is registered and owns its local reference before the Java constructor
				// finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

		}
	}
}
