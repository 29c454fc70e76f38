/*
 * Exposes a Java result unit that holds one `DeformationResistedBarcode` to .NET through JNI.
 * Managed code can read that barcode, or set it together with an Android Matrix and get back the
 * int that Java returns. Both members forward to Java by name plus JNI signature through the
 * static `_members` table, and they wrap the results. In the other direction, static `n_`
 * callbacks let Java calls reach the managed virtual members, so a managed override answers Java
 * callers. Their delegates are created on first request and cached. The nested `CppProxy` wraps
 * the Java nested class of that name with its own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr.Intermediate_results;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DeformationResistedBarcodeImageUnit']"
[Register ("com/dynamsoft/dbr/intermediate_results/DeformationResistedBarcodeImageUnit", DoNotGenerateAcw=true)]
public partial class DeformationResistedBarcodeImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
	/// <summary>
	/// JNI class handle for this Java class. `new` hides the base's `class_ref`.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the runtime this class's member table, so lookups use this Java class and not
	/// `IntermediateResultUnit`.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "trim-static-public-method-addition",
	                                                                         Justification="Changes to the JniPeerType member-set can be safely applied.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override unsafe Java.Interop.JniPeerMembers JniPeerMembers {
		[global::System.Diagnostics.CodeAnalysis.RequiresDynamicCodeAttribute ("This type may not work with some linker modes, which can remove needed metadata. Use `__typeof(T)` instead of `typeof(T)`.")]
		get {
			return _members;
		}
	}

	/// <summary>
	/// `ThresholdClass` and `ThresholdType` report this class's Java class and managed type, so
	/// runtime code that consults them works with this class instead of the base.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; `transfer` decides whether this wrapper takes ownership of
	/// it.
	/// </summary>
	protected DeformationResistedBarcodeImageUnit (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// This constructor is public, unlike the protected one in `DecodedBarcodesUnit`, so any caller
	/// can create a new Java object from a long `instance` that is passed through unchanged.
	/// </summary>
	[Register (".ctor", "(J)V", "")]
	[global::System.Diagnostics.CodeAnalysis.RequiresUnreferencedCodeAttribute ("The native constructor RegisterAttribute.ctor(long) maybe not be preserved when trimming. Use System.RuntimeTypeHandle.GetObject() to create instances of this type instead.")]
	public unsafe DeformationResistedBarcodeImageUnit (long instance)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero `Handle` means this wrapper is already bound to a Java object, so a second
		// one is not created.
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (instance);
		// `GetType()` makes a managed subclass create its own Java type. Setting the handle before
		// `FinishCreateInstance` ties the Java object to this instance before its constructor
		// runs, and the wrapper takes over the local reference.
		var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
	}

	/// <summary>
	/// Caches the callback delegate for `getDeformationResistedBarcode` once it is built.
	/// </summary>
	static Delegate? cb_getDeformationResistedBarcode;
#pragma warning disable 0169
	/// <summary>
	/// The `Register` attribute on the property getter names this handler. It builds the delegate
	/// on the first request and returns the cached one after that.
	/// </summary>
	static Delegate GetGetDeformationResistedBarcodeHandler ()
	{
		if (cb_getDeformationResistedBarcode == null)
			cb_getDeformationResistedBarcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeformationResistedBarcode);
		return cb_getDeformationResistedBarcode;
	}

	/// <summary>
	/// Finds the managed peer of the Java receiver without taking its reference and reads the
	/// virtual property. It returns a new local reference, or zero for null, to the JNI caller.
	/// </summary>
	static IntPtr n_GetDeformationResistedBarcode (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcodeImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeformationResistedBarcode);
	}
#pragma warning restore 0169

	/// <summary>
	/// The property has the same name as its type. Inside this class, `DeformationResistedBarcode`
	/// alone refers to the property, which is why the type is always written fully qualified.
	/// </summary>
	public unsafe virtual global::Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcode? DeformationResistedBarcode {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DeformationResistedBarcodeImageUnit']/method[@name='getDeformationResistedBarcode' and count(parameter)=0]"
		[Register ("getDeformationResistedBarcode", "()Lcom/dynamsoft/dbr/intermediate_results/DeformationResistedBarcode;", "GetGetDeformationResistedBarcodeHandler")]
		get {
			const string __id = "getDeformationResistedBarcode.()Lcom/dynamsoft/dbr/intermediate_results/DeformationResistedBarcode;";
			try {
				// The receiver is called virtually for this exact class and non-virtually for a
				// managed subclass, so an override calling `base` does not loop back through Java.
				// The result wrapper takes over the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static Delegate? cb_setDeformationResistedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcode_Landroid_graphics_Matrix_;
#pragma warning disable 0169
	static Delegate GetSetDeformationResistedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcode_Landroid_graphics_Matrix_Handler ()
	{
		if (cb_setDeformationResistedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcode_Landroid_graphics_Matrix_ == null)
			cb_setDeformationResistedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcode_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetDeformationResistedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcode_Landroid_graphics_Matrix_);
		return cb_setDeformationResistedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcode_Landroid_graphics_Matrix_;
	}

	/// <summary>
	/// Wraps the receiver, barcode and matrix without taking ownership, since the JNI caller owns
	/// those references, then runs the virtual setter.
	/// </summary>
	static int n_SetDeformationResistedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcode_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode, IntPtr native_matrixToOriginalImage)
	{
		global::Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcodeImageUnit? __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcodeImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcode? barcode = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcode> (native_barcode, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer)!;
		// The int from the managed method, or from its override, goes back to Java unchanged.
		int __ret = __this.SetDeformationResistedBarcode (barcode, matrixToOriginalImage);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DeformationResistedBarcodeImageUnit']/method[@name='setDeformationResistedBarcode' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.dbr.intermediate_results.DeformationResistedBarcode'] and parameter[2][@type='android.graphics.Matrix']]"
	[Register ("setDeformationResistedBarcode", "(Lcom/dynamsoft/dbr/intermediate_results/DeformationResistedBarcode;Landroid/graphics/Matrix;)I", "GetSetDeformationResistedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcode_Landroid_graphics_Matrix_Handler")]
	public unsafe virtual int SetDeformationResistedBarcode (global::Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcode? barcode, global::Android.Graphics.Matrix? matrixToOriginalImage)
	{
		const string __id = "setDeformationResistedBarcode.(Lcom/dynamsoft/dbr/intermediate_results/DeformationResistedBarcode;Landroid/graphics/Matrix;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null barcode or matrix becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			__args [1] = new JniArgumentValue (matrixToOriginalImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
			// Returns Java's int result as-is; this side adds no meaning to it.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Keeps both wrappers reachable until the Java call returns, since `__args` holds only
			// their raw handles and a collected wrapper could release its reference mid-call.
			global::System.GC.KeepAlive (barcode);
			global::System.GC.KeepAlive (matrixToOriginalImage);
		}
	}

	/// <summary>
	/// Binds this managed type to its Java class by JNI name for every lookup above.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/DeformationResistedBarcodeImageUnit", typeof (DeformationResistedBarcodeImageUnit));

	// The following are fields from: com.dynamsoft.dbr.intermediate_results.DeformationResistedBarcodeImageUnit.CppProxy

	[global::Android.Runtime.Register ("com/dynamsoft/dbr/intermediate_results/DeformationResistedBarcodeImageUnit$CppProxy", DoNotGenerateAcw=true)]
	public new partial class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {
		/// <summary>
		/// Returns the JNI class handle of the nested Java class
		/// `DeformationResistedBarcodeImageUnit$CppProxy`, not the outer one, because the nested
		/// class has its own `_members`.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "trim-static-public-method-addition",
		                                                                         Justification="Changes to the JniPeerType member-set can be safely applied.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override unsafe Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.RequiresDynamicCodeAttribute ("This type may not work with some linker modes, which can remove needed metadata. Use `__typeof(T)` instead of `typeof(T)`.")]
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CppProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(J)V", "")]
		[global::System.Diagnostics.CodeAnalysis.RequiresUnreferencedCodeAttribute ("The native constructor RegisterAttribute.ctor(long) maybe not be preserved when trimming. Use System.RuntimeTypeHandle.GetObject() to create instances of this type instead.")]
		protected unsafe CppProxy (long instance)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the outer constructor: an already-bound wrapper creates no new Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Member table for the nested Java class, kept separate from the outer class's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/DeformationResistedBarcodeImageUnit$CppProxy", typeof (CppProxy));
	}
}
