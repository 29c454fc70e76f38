/*
 * Wraps the Java class com/dynamsoft/dbr/intermediate_results/CandidateBarcodeZonesUnit so managed
 * code can read and edit its CandidateBarcodeZone entries through JNI. Each public member packs
 * its arguments into stack-allocated JniArgumentValue slots. It then finds the Java method through
 * the shared _members table, using an id of the form "name.signature", and invokes it virtually.
 * Object arguments cross as raw handles that are kept alive until the call returns, and object
 * results come back as wrappers that take over the returned local reference. Each member also has
 * a static n_ callback and a lazily built delegate, named in its Register attribute, which route
 * calls made from Java into a managed override. Index checks and the meaning of the int results
 * are left to the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr.Intermediate_results;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZonesUnit']"
[global::Android.Runtime.Register("com/dynamsoft/dbr/intermediate_results/CandidateBarcodeZonesUnit", DoNotGenerateAcw=true)]
public partial class CandidateBarcodeZonesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit
{
	/// <summary>
	/// Hides the base class_ref so that code asking this type for its JNI class gets this Java
	/// class rather than the base one. The handle comes from the same _members table that every
	/// call below uses.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the runtime this type's member table, which resolves the methods invoked on this
	/// instance. It must describe this class and not a base or derived one.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members from serialized types may be trimmed if not referenced in source.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this class's Java class and managed type. The
	/// runtime compares them with the instance's actual type to choose between a virtual call and a
	/// non-virtual call to this class's Java implementation. The non-virtual path keeps a managed
	/// override that calls base from looping back into itself.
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
	/// The runtime uses this constructor when it wraps an existing Java object. The transfer
	/// argument decides whether the wrapper takes ownership of javaReference (TransferLocalRef
	/// frees the local reference once the wrapper holds its own) or leaves it with the caller
	/// (DoNotTransfer).
	/// </summary>
	protected CandidateBarcodeZonesUnit (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates a new Java object through its (J)V constructor, passing instance as the Java long.
	/// The base is built with a zero handle so that the Java object can be made here instead.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(J)V", "")]
	unsafe protected CandidateBarcodeZonesUnit (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object already exists and this peer is being attached to
		// it. Going on would create a second Java object.
		if (Handle != IntPtr.Zero)
			return;

		// A single slot, matching the one J parameter in the (J)V signature.
		global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue (instance);
		var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
		// The handle is set between StartCreateInstance and FinishCreateInstance. This ties the
		// managed object to the new Java object before the Java constructor finishes, so a call
		// back into managed code during construction finds this peer. TransferLocalRef makes the
		// wrapper keep its own reference and release the local one.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
	}

	/// <summary>
	/// Cached connector delegate for getCount. It starts null, is created on the first request by
	/// GetGetCountHandler, and is reused after that.
	/// </summary>
	static Delegate? cb_getCount;
#pragma warning disable 0169
	static Delegate GetGetCountHandler ()
	{
		if (cb_getCount is null)
			cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
		return cb_getCount;
	}

	/// <summary>
	/// Entry point for Java calling getCount on an object whose managed type overrides Count. It
	/// finds the existing managed peer for the borrowed handle without taking ownership, then
	/// returns the property's value.
	/// </summary>
	static int n_GetCount (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.Count;
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Nothing is cached, so each read crosses JNI and reflects the Java object's state at that
	/// moment.
	/// </summary>
	public virtual unsafe int Count {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZonesUnit']/method[@name='getCount' and count(parameter)=0]"
		[Register ("getCount", "()I", "GetGetCountHandler")]
		get {
			// The id is the Java method name, a dot, and its JNI signature. It must match the Java
			// method exactly, or the lookup fails when the member is first used. The same rule
			// holds for every id in this class.
			const string __id = "getCount.()I";
			// Passing null as the argument pointer is valid because getCount takes no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Cached delegate for the addCandidateBarcodeZone callback, which takes two object handles and
	/// returns an int. It is built once by the handler below.
	/// </summary>
	static Delegate? cb_addCandidateBarcodeZone_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_;
#pragma warning disable 0169
	static Delegate GetAddCandidateBarcodeZone_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_Handler ()
	{
		if (cb_addCandidateBarcodeZone_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_ is null)
			cb_addCandidateBarcodeZone_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddCandidateBarcodeZone_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_);
		return cb_addCandidateBarcodeZone_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_;
	}

	/// <summary>
	/// Java passes both arguments as borrowed handles, so they are wrapped with DoNotTransfer.
	/// GetObject yields null for a zero handle, so an override can still receive null here despite
	/// the null-forgiving operator.
	/// </summary>
	static int n_AddCandidateBarcodeZone_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_ (nint jnienv, nint native__this, nint native_barcodeZone, nint native_matrixToOriginalImage)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var barcodeZone = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZone> (native_barcodeZone, JniHandleOwnership.DoNotTransfer)!;
		var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.AddCandidateBarcodeZone (barcodeZone, matrixToOriginalImage);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZonesUnit']/method[@name='addCandidateBarcodeZone' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.dbr.intermediate_results.CandidateBarcodeZone'] and parameter[2][@type='android.graphics.Matrix']]"
	[Register ("addCandidateBarcodeZone", "(Lcom/dynamsoft/dbr/intermediate_results/CandidateBarcodeZone;Landroid/graphics/Matrix;)I", "GetAddCandidateBarcodeZone_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_Handler")]
	public virtual unsafe int AddCandidateBarcodeZone (global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZone? barcodeZone, global::Android.Graphics.Matrix? matrixToOriginalImage)
	{
		// The Java method's int result is returned unchanged; its meaning is set on the Java side.
		const string __id = "addCandidateBarcodeZone.(Lcom/dynamsoft/dbr/intermediate_results/CandidateBarcodeZone;Landroid/graphics/Matrix;)I";
		// The try/finally exists so that both argument wrappers stay reachable until the JNI call
		// has returned, even if it throws.
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null argument is sent as a zero handle, which Java sees as null. Otherwise the
			// wrapper's current handle is passed without creating a new reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((barcodeZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeZone).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Only raw handles went to Java. Without KeepAlive, the GC could collect a wrapper
			// during the call and release the reference Java is still using.
			global::System.GC.KeepAlive (barcodeZone);
			global::System.GC.KeepAlive (matrixToOriginalImage);
		}
	}

	/// <summary>
	/// Cached delegate for the getCandidateBarcodeZone callback, which takes an int and returns an
	/// object.
	/// </summary>
	static Delegate? cb_getCandidateBarcodeZone_I;
#pragma warning disable 0169
	static Delegate GetGetCandidateBarcodeZone_IHandler ()
	{
		if (cb_getCandidateBarcodeZone_I is null)
			cb_getCandidateBarcodeZone_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCandidateBarcodeZone_I);
		return cb_getCandidateBarcodeZone_I;
	}

	/// <summary>
	/// The override's result goes back to Java as a new local reference. A null result becomes a
	/// zero handle, which Java reads as null.
	/// </summary>
	static nint n_GetCandidateBarcodeZone_I (nint jnienv, nint native__this, int index)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.GetCandidateBarcodeZone (index);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZonesUnit']/method[@name='getCandidateBarcodeZone' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getCandidateBarcodeZone", "(I)Lcom/dynamsoft/dbr/intermediate_results/CandidateBarcodeZone;", "GetGetCandidateBarcodeZone_IHandler")]
	public virtual unsafe global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZone GetCandidateBarcodeZone (int index)
	{
		const string __id = "getCandidateBarcodeZone.(I)Lcom/dynamsoft/dbr/intermediate_results/CandidateBarcodeZone;";
		global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue (index);
		// Index is sent as a Java int with no range check on the managed side; handling of an
		// out-of-range value is up to Java.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// The wrapper takes over the returned local reference. The null-forgiving operator only
		// silences a warning, so a null from Java is still returned as null.
		return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZone> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Cached delegate for the callback that gives Java the whole zone array.
	/// </summary>
	static Delegate? cb_getCandidateBarcodeZones;
#pragma warning disable 0169
	static Delegate GetGetCandidateBarcodeZonesHandler ()
	{
		if (cb_getCandidateBarcodeZones is null)
			cb_getCandidateBarcodeZones = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCandidateBarcodeZones);
		return cb_getCandidateBarcodeZones;
	}

	static nint n_GetCandidateBarcodeZones (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the managed array returned by the override into a new Java array and returns that
		// array's handle to Java.
		var __ret = JNIEnv.NewArray (__this.GetCandidateBarcodeZones ());
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZonesUnit']/method[@name='getCandidateBarcodeZones' and count(parameter)=0]"
	[Register ("getCandidateBarcodeZones", "()[Lcom/dynamsoft/dbr/intermediate_results/CandidateBarcodeZone;", "GetGetCandidateBarcodeZonesHandler")]
	public virtual unsafe global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZone [] GetCandidateBarcodeZones ()
	{
		const string __id = "getCandidateBarcodeZones.()[Lcom/dynamsoft/dbr/intermediate_results/CandidateBarcodeZone;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// GetArray builds a new managed array with one CandidateBarcodeZone wrapper per Java
		// element and takes over the local reference. The managed array is a copy, so adding or
		// removing zones later does not change its length.
		return (global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZone[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZone));
	}

	/// <summary>
	/// Cached delegate for the removeAllCandidateBarcodeZones callback, which takes no arguments
	/// and returns nothing.
	/// </summary>
	static Delegate? cb_removeAllCandidateBarcodeZones;
#pragma warning disable 0169
	static Delegate GetRemoveAllCandidateBarcodeZonesHandler ()
	{
		if (cb_removeAllCandidateBarcodeZones is null)
			cb_removeAllCandidateBarcodeZones = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllCandidateBarcodeZones);
		return cb_removeAllCandidateBarcodeZones;
	}

	/// <summary>
	/// Forwards a Java call to the managed override; there is no result to pass back.
	/// </summary>
	static void n_RemoveAllCandidateBarcodeZones (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RemoveAllCandidateBarcodeZones ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZonesUnit']/method[@name='removeAllCandidateBarcodeZones' and count(parameter)=0]"
	[Register ("removeAllCandidateBarcodeZones", "()V", "GetRemoveAllCandidateBarcodeZonesHandler")]
	public virtual unsafe void RemoveAllCandidateBarcodeZones ()
	{
		// A void virtual call with no arguments, so there is nothing to marshal or keep alive.
		const string __id = "removeAllCandidateBarcodeZones.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Cached delegate for the removeCandidateBarcodeZone callback, which takes an int and returns
	/// an int.
	/// </summary>
	static Delegate? cb_removeCandidateBarcodeZone_I;
#pragma warning disable 0169
	static Delegate GetRemoveCandidateBarcodeZone_IHandler ()
	{
		if (cb_removeCandidateBarcodeZone_I is null)
			cb_removeCandidateBarcodeZone_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveCandidateBarcodeZone_I);
		return cb_removeCandidateBarcodeZone_I;
	}

	/// <summary>
	/// The index arrives as a plain Java int and reaches the override unchanged.
	/// </summary>
	static int n_RemoveCandidateBarcodeZone_I (nint jnienv, nint native__this, int index)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.RemoveCandidateBarcodeZone (index);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZonesUnit']/method[@name='removeCandidateBarcodeZone' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("removeCandidateBarcodeZone", "(I)I", "GetRemoveCandidateBarcodeZone_IHandler")]
	public virtual unsafe int RemoveCandidateBarcodeZone (int index)
	{
		const string __id = "removeCandidateBarcodeZone.(I)I";
		global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue (index);
		// Java's int result is returned as is, and no index is validated here.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

	/// <summary>
	/// Cached delegate for the setCandidateBarcodeZone callback, which takes an int and two handles
	/// and returns an int.
	/// </summary>
	static Delegate? cb_setCandidateBarcodeZone_ILcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_;
#pragma warning disable 0169
	static Delegate GetSetCandidateBarcodeZone_ILcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_Handler ()
	{
		if (cb_setCandidateBarcodeZone_ILcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_ is null)
			cb_setCandidateBarcodeZone_ILcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetCandidateBarcodeZone_ILcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_);
		return cb_setCandidateBarcodeZone_ILcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_;
	}

	/// <summary>
	/// Wraps the borrowed handles the same way as the add callback, with index first to match the
	/// Java parameter order.
	/// </summary>
	static int n_SetCandidateBarcodeZone_ILcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_ (nint jnienv, nint native__this, int index, nint native_barcodeZone, nint native_matrixToOriginalImage)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var barcodeZone = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZone> (native_barcodeZone, JniHandleOwnership.DoNotTransfer)!;
		var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetCandidateBarcodeZone (index, barcodeZone, matrixToOriginalImage);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZonesUnit']/method[@name='setCandidateBarcodeZone' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.dynamsoft.dbr.intermediate_results.CandidateBarcodeZone'] and parameter[3][@type='android.graphics.Matrix']]"
	[Register ("setCandidateBarcodeZone", "(ILcom/dynamsoft/dbr/intermediate_results/CandidateBarcodeZone;Landroid/graphics/Matrix;)I", "GetSetCandidateBarcodeZone_ILcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZone_Landroid_graphics_Matrix_Handler")]
	public virtual unsafe int SetCandidateBarcodeZone (int index, global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZone? barcodeZone, global::Android.Graphics.Matrix? matrixToOriginalImage)
	{
		const string __id = "setCandidateBarcodeZone.(ILcom/dynamsoft/dbr/intermediate_results/CandidateBarcodeZone;Landroid/graphics/Matrix;)I";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Slot order must follow the signature: the int, then the zone, then the Matrix.
			// Swapping slots would put a handle where Java expects an int.
			__args [0] = new global::Java.Interop.JniArgumentValue (index);
			__args [1] = new global::Java.Interop.JniArgumentValue ((barcodeZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeZone).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Keeps both wrappers alive until the call is over, as AddCandidateBarcodeZone does.
			// Index needs no such step because it is a plain value.
			global::System.GC.KeepAlive (barcodeZone);
			global::System.GC.KeepAlive (matrixToOriginalImage);
		}
	}

	/// <summary>
	/// Per-type table that binds the JNI class name to this managed type and caches the method
	/// lookups keyed by the ids above. Every member of the class reaches Java through it.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members from serialized types may be trimmed if not referenced in source.")]
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/CandidateBarcodeZonesUnit", typeof (CandidateBarcodeZonesUnit));
}
