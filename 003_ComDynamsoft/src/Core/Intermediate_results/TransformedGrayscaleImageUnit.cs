/*
 * Wraps a Java TransformedGrayscaleImageUnit so managed code can read and replace its image data
 * over JNI, and lets Java reach managed overrides of those two calls. The ImageData getter and
 * SetImageData forward through the shared _members table to the Java methods named in their __id
 * strings. In the other direction, Java calls land in the static n_ methods. Their delegates are
 * created on first use by the handlers named in the Register attributes and kept in the cb_
 * fields. The nested CppProxy binds the Java TransformedGrayscaleImageUnit$CppProxy class and
 * keeps its own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Com.Dynamsoft.Core.Intermediate_results
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TransformedGrayscaleImageUnit']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/TransformedGrayscaleImageUnit", DoNotGenerateAcw=true)]
	public class TransformedGrayscaleImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		/// <summary>
		/// Each read calls Java getImageData afresh and wraps the object it returns; a Java null
		/// gives null.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TransformedGrayscaleImageUnit']/method[@name='getImageData' and count(parameter)=0]"
			[Register ("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetImageDataHandler")]
			get {
				const string __id = "getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the call's local reference over to the returned
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Used to wrap an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected TransformedGrayscaleImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the getImageData callback, created on first use by the handler
		/// below.
		/// </summary>
		static Delegate cb_getImageData;
#pragma warning disable 0169
		static Delegate GetGetImageDataHandler ()
		{
			if (cb_getImageData == null)
				cb_getImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageData);
			return cb_getImageData;
		}

		/// <summary>
		/// Runs when Java calls getImageData on an object backed by a managed subclass, so a
		/// managed override of ImageData is what answers.
		/// </summary>
		static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TransformedGrayscaleImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ImageData;
			// Returns a new local reference for Java, or a null handle when ImageData is null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for this Java class; every lookup and call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TransformedGrayscaleImageUnit", typeof (TransformedGrayscaleImageUnit));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TransformedGrayscaleImageUnit.CppProxy']"
		[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/TransformedGrayscaleImageUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {

			/// <summary>
			/// Creates and binds a new Java CppProxy from the long; this is skipped when a handle
			/// is already set, so no second Java object is made.
			/// </summary>
			[Register (".ctor", "(J)V", "")]
			unsafe protected CppProxy (long instance)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(J)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle, as in TextZonesUnit.CppProxy, so construction finishes
				// only once this wrapper holds the handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TransformedGrayscaleImageUnit.CppProxy']/field[@name='a']"
			[global::Android.Runtime.Register ("a")]
			public static int A {
				get {
					// Reads the Java class's static int field a on every access, returning 0 if no
					// int comes back.
					if (_members.StaticFields.GetInt32Value ("a.I") is int __v)
						return __v;
					return default;
				}
			}
			/// <summary>
			/// The nested class keeps its own member table, separate from the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TransformedGrayscaleImageUnit$CppProxy", typeof (CppProxy));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setImageData callback, filled by the handler below on first use.
		/// </summary>
		static Delegate cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_;
#pragma warning restore 0169

		static Delegate GetSetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			if (cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ == null)
				cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		/// <summary>
		/// Java-to-managed path for setImageData. A null Java argument reaches SetImageData as null
		/// despite the `!`, and the int result goes back unchanged.
		/// </summary>
		static int n_SetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TransformedGrayscaleImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetImageData (imageData);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TransformedGrayscaleImageUnit']/method[@name='setImageData' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData']]"
		[Register ("setImageData", "(Lcom/dynamsoft/core/basic_structures/ImageData;)I", "GetSetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
		public virtual unsafe int SetImageData (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData)
		{
			const string __id = "setImageData.(Lcom/dynamsoft/core/basic_structures/ImageData;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps imageData reachable until the JNI call returns, so its handle stays valid
				// for the whole call.
				global::System.GC.KeepAlive (imageData);
			}
		}

	}
}
