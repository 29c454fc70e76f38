/*
 * Wraps the Java class com/dynamsoft/dbr/intermediate_results/ComplementedBarcodeImageUnit. It
 * exposes an ImageData and a Quadrilateral location read from Java, and a SetLocation call that
 * sends a Quadrilateral together with an Android Matrix. Each member finds its Java method through
 * the shared _members table by a name-and-signature id and invokes it virtually. Returned objects
 * are wrapped with ownership of the local reference, and arguments cross as raw handles kept alive
 * until the call ends. Paired n_ callbacks and cached delegates route Java calls to managed
 * overrides of these members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr.Intermediate_results;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='ComplementedBarcodeImageUnit']"
[global::Android.Runtime.Register("com/dynamsoft/dbr/intermediate_results/ComplementedBarcodeImageUnit", DoNotGenerateAcw=true)]
public partial class ComplementedBarcodeImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit
{
	/// <summary>
	/// Returns this class's JNI class handle, hiding the one from the base class.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Member table the runtime uses to resolve methods for this type.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members from serialized types may be trimmed if not referenced in source.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The threshold members let the runtime tell whether the instance is exactly this type or a
	/// managed subclass. That decides between virtual and non-virtual Java dispatch.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members from serialized types may be trimmed if not referenced in source.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Attaches to an existing Java object; ownership of javaReference follows the transfer
	/// argument.
	/// </summary>
	protected ComplementedBarcodeImageUnit (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates the Java object from a long through (J)V, but only if no handle exists yet.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(J)V", "")]
	unsafe protected ComplementedBarcodeImageUnit (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue (instance);
		var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
		// Setting the handle before FinishCreateInstance ties this peer to the Java object before
		// its constructor completes.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
	}

	/// <summary>
	/// Cached delegate for getImageData, created on the first request and reused afterwards.
	/// </summary>
	static Delegate? cb_getImageData;
#pragma warning disable 0169
	static Delegate GetGetImageDataHandler ()
	{
		if (cb_getImageData is null)
			cb_getImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageData);
		return cb_getImageData;
	}

	/// <summary>
	/// Returns the managed property's value to Java as a new local reference, or a zero handle when
	/// it is null.
	/// </summary>
	static nint n_GetImageData (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.ComplementedBarcodeImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.ImageData;
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls getImageData on every access with nothing cached, so each read crosses JNI.
	/// </summary>
	public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ImageData {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='ComplementedBarcodeImageUnit']/method[@name='getImageData' and count(parameter)=0]"
		[Register ("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetImageDataHandler")]
		get {
			const string __id = "getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// No null-forgiving operator is used here, which matches the nullable return type: a
			// null from Java becomes null. The wrapper owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for getLocation, created on first use.
	/// </summary>
	static Delegate? cb_getLocation;
#pragma warning disable 0169
	static Delegate GetGetLocationHandler ()
	{
		if (cb_getLocation is null)
			cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
		return cb_getLocation;
	}

	/// <summary>
	/// Same pattern as n_GetImageData: it finds the peer for the borrowed handle and returns the
	/// location as a new local reference.
	/// </summary>
	static nint n_GetLocation (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.ComplementedBarcodeImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.Location;
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Location {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='ComplementedBarcodeImageUnit']/method[@name='getLocation' and count(parameter)=0]"
		[Register ("getLocation", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "GetGetLocationHandler")]
		get {
			const string __id = "getLocation.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The wrapper takes ownership of the returned local reference, and a null Java result
			// maps to null.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for the setLocation callback, which takes two handles and returns an int.
	/// </summary>
	static Delegate? cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Landroid_graphics_Matrix_;
#pragma warning disable 0169
	static Delegate GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Landroid_graphics_Matrix_Handler ()
	{
		if (cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Landroid_graphics_Matrix_ is null)
			cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Landroid_graphics_Matrix_);
		return cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Landroid_graphics_Matrix_;
	}

	/// <summary>
	/// Both Java arguments are borrowed, so they are wrapped without taking ownership. A zero
	/// handle gives the override null.
	/// </summary>
	static int n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Landroid_graphics_Matrix_ (nint jnienv, nint native__this, nint native_location, nint native_matrixToOriginalImage)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.ComplementedBarcodeImageUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var location = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_location, JniHandleOwnership.DoNotTransfer)!;
		var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetLocation (location, matrixToOriginalImage);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='ComplementedBarcodeImageUnit']/method[@name='setLocation' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.Quadrilateral'] and parameter[2][@type='android.graphics.Matrix']]"
	[Register ("setLocation", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;Landroid/graphics/Matrix;)I", "GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Landroid_graphics_Matrix_Handler")]
	public virtual unsafe int SetLocation (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location, global::Android.Graphics.Matrix? matrixToOriginalImage)
	{
		// The id must equal the Java name plus its JNI signature, with the Quadrilateral before
		// the Matrix.
		const string __id = "setLocation.(Lcom/dynamsoft/core/basic_structures/Quadrilateral;Landroid/graphics/Matrix;)I";
		// The try/finally only keeps the argument wrappers alive until Java returns.
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null location or matrix is sent as a zero handle, so Java receives null for it.
			__args [0] = new global::Java.Interop.JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
			// Returns the Java method's int result unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Without these calls, the GC could collect a wrapper while Java is still using its
			// handle.
			global::System.GC.KeepAlive (location);
			global::System.GC.KeepAlive (matrixToOriginalImage);
		}
	}

	/// <summary>
	/// Per-type table that maps the JNI class name to this managed type and caches the method ids
	/// used above.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members from serialized types may be trimmed if not referenced in source.")]
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/ComplementedBarcodeImageUnit", typeof (ComplementedBarcodeImageUnit));
}
