/*
 * Wraps a Java class so managed code can read and replace a unit's deskewed image element, and so
 * Java calls on a managed subclass reach its C# overrides. Every member resolves through the
 * static _members table, which is keyed by the Java class name. Calls from managed code look up
 * Java methods by name plus JNI signature. The n_ callbacks, returned by the handler methods named
 * in each Register attribute, send calls from Java back into the virtual C# members. The nested
 * CppProxy repeats this pattern for the Java inner class and adds a static factory that takes a
 * long.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DeskewedImageUnit']"
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/DeskewedImageUnit", DoNotGenerateAcw=true)]
	public class DeskewedImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		/// <summary>
		/// One peer-member table per class. The Java class name here must match the Register
		/// attribute, because every JNI constructor and method lookup in this class goes through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/DeskewedImageUnit", typeof (DeskewedImageUnit));

		/// <summary>
		/// Hides the base class_ref with new, so code in this assembly gets the handle of this Java
		/// class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this class's Java handle and managed type so the
		/// binding runtime can compare them with a subclass's when it chooses how to dispatch a
		/// virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value says whether this wrapper takes
		/// over the JNI reference or only borrows it.
		/// </summary>
		protected DeskewedImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DeskewedImageUnit']/constructor[@name='DeskewedImageUnit' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe DeskewedImageUnit (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer created from the Java side already has a handle, and returning early keeps it
			// instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(J)V";
			var jniArgs = stackalloc JniArgumentValue [1];
			jniArgs [0] = new JniArgumentValue (instance);
			// The Java object is created in two calls around SetHandle, and this order must stay.
			// The local reference is taken over before FinishCreateInstance, which works on this
			// already registered peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), jniArgs);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
	_members.InstanceMethods.FinishCreateInstance (__id, this, jniArgs);
		}

		/// <summary>
		/// Built on the first request for the handler and reused afterwards, so each call after
		/// that returns the same delegate.
		/// </summary>
		static Delegate? cb_getDeskewedImage;
#pragma warning disable 0169
		static Delegate GetGetDeskewedImageHandler ()
		{
			if (cb_getDeskewedImage == null)
				cb_getDeskewedImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeskewedImage);
			return cb_getDeskewedImage;
		}

		/// <summary>
		/// Runs when Java calls getDeskewedImage on a managed subclass. It finds the existing peer
		/// without taking ownership of the reference, reads the possibly overridden DeskewedImage,
		/// and returns a new local reference, or zero when the property is null.
		/// </summary>
		static IntPtr n_GetDeskewedImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DeskewedImage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DeskewedImageUnit']/method[@name='getDeskewedImage' and count(parameter)=0]"
		[Register ("getDeskewedImage", "()Lcom/dynamsoft/ddn/intermediate_results/DeskewedImageElement;", "GetGetDeskewedImageHandler")]
		public virtual unsafe global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageElement? DeskewedImage {
			get {
				const string __id = "getDeskewedImage.()Lcom/dynamsoft/ddn/intermediate_results/DeskewedImageElement;";
				// The local reference returned by the Java getter goes to GetObject with
				// TransferLocalRef, so the wrapper takes it over. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageElement> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_setDeskewedImage_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageElement_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetSetDeskewedImage_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageElement_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setDeskewedImage_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageElement_Landroid_graphics_Matrix_ == null)
				cb_setDeskewedImage_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageElement_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetDeskewedImage_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageElement_Landroid_graphics_Matrix_);
			return cb_setDeskewedImage_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageElement_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Both arguments are borrowed with DoNotTransfer because Java still owns those references.
		/// The null-forgiving operators only affect compiler warnings, so a null from Java reaches
		/// SetDeskewedImage as null. Its int result goes back to Java unchanged.
		/// </summary>
		static int n_SetDeskewedImage_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageElement_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_matrixToOriginalImage)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var element = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageElement> (native_element, JniHandleOwnership.DoNotTransfer);
			var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDeskewedImage (element!, matrixToOriginalImage!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DeskewedImageUnit']/method[@name='setDeskewedImage' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.ddn.intermediate_results.DeskewedImageElement'] and parameter[2][@type='android.graphics.Matrix']]"
		[Register ("setDeskewedImage", "(Lcom/dynamsoft/ddn/intermediate_results/DeskewedImageElement;Landroid/graphics/Matrix;)I", "GetSetDeskewedImage_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageElement_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int SetDeskewedImage (global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageElement? element, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			try {
				const string __id = "setDeskewedImage.(Lcom/dynamsoft/ddn/intermediate_results/DeskewedImageElement;Landroid/graphics/Matrix;)I";
				var jniArgs = stackalloc JniArgumentValue [2];
				// A null argument becomes a zero handle, which Java receives as null.
				jniArgs [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				jniArgs [1] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, jniArgs);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the Java call returns, so their handles stay
				// valid while Java is using them.
				GC.KeepAlive (element);
				GC.KeepAlive (matrixToOriginalImage);
			}
		}

		/// <summary>
		/// Binds the Java inner class DeskewedImageUnit$CppProxy on top of the base unit's
		/// CppProxy. It has its own peer-member table so that lookups hit the inner class and not
		/// the outer one.
		/// </summary>
		[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/DeskewedImageUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/DeskewedImageUnit$CppProxy", typeof (CppProxy));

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

			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DeskewedImageUnit.CppProxy']/constructor[@name='DeskewedImageUnit.CppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: no second Java object is made when this
				// peer already has a handle. The constructor is protected, so only subclasses
				// reach it.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(J)V";
				var jniArgs = stackalloc JniArgumentValue [1];
				jniArgs [0] = new JniArgumentValue (instance);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), jniArgs);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
	_members.InstanceMethods.FinishCreateInstance (__id, this, jniArgs);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DeskewedImageUnit.CppProxy']/method[@name='a' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("a", "(J)Lcom/dynamsoft/ddn/intermediate_results/DeskewedImageUnit$CppProxy;", "")]
			public static unsafe global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageUnit.CppProxy? A (long p0)
			{
				// Calls the static Java method a with p0 and wraps the returned object as
				// CppProxy, taking over its local reference. A null result gives null.
				const string __id = "a.(J)Lcom/dynamsoft/ddn/intermediate_results/DeskewedImageUnit$CppProxy;";
				var jniArgs = stackalloc JniArgumentValue [1];
				jniArgs [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, jniArgs);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageUnit.CppProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
