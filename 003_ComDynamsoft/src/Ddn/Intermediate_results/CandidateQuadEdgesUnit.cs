/*
 * Wraps the Java class CandidateQuadEdgesUnit so managed code can count, read, add, replace and
 * remove its Edge entries, each added or set together with an optional android.graphics.Matrix.
 * Each public member builds a JNI argument array, calls the Java method by its name-and-signature
 * id through the static _members table, and converts the reply back to managed types. Each virtual
 * member also has a static n_ callback and a lazily cached delegate, named in its Register
 * attribute, through which Java reaches a managed override. The object arguments of the add and
 * set calls are kept alive with GC.KeepAlive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results;

[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/CandidateQuadEdgesUnit", DoNotGenerateAcw=true)]
public partial class CandidateQuadEdgesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {

	/// <summary>
	/// This is the JNI member table for the Java class named here; every __id in this class is
	/// resolved against it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/CandidateQuadEdgesUnit", typeof (CandidateQuadEdgesUnit));

	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this binding level's Java class and managed type to
	/// the Java.Lang.Object base.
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
	/// Wraps a Java object that already exists; the runtime uses it when a Java
	/// CandidateQuadEdgesUnit has to appear as a managed object.
	/// </summary>
	protected CandidateQuadEdgesUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit']/constructor[@name='CandidateQuadEdgesUnit' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register (".ctor", "(J)V", "")]
	public unsafe CandidateQuadEdgesUnit (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The object is already bound to a Java object, for example when Java constructed it and
		// the runtime attached this peer, so no second Java instance is made.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(J)V";

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (instance);
		// The order matters. SetHandle takes over the local reference from StartCreateInstance
		// before FinishCreateInstance completes the (J)V construction on it, and GetType() lets a
		// subclass get a Java object of its own type.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	/// <summary>
	/// Holds the cached delegate for Java-to-managed calls of getCount. It is built on the first
	/// request and reused afterwards.
	/// </summary>
	static Delegate? cb_getCount;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on Count names this method. The runtime finds it by that string, so
	/// renaming it without updating the attribute breaks dispatch to managed overrides.
	/// </summary>
	static Delegate GetGetCountHandler ()
	{
		if (cb_getCount is null)
			cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
		return cb_getCount;
	}

	/// <summary>
	/// Runs when Java calls getCount on an object bound to a managed subclass. It uses
	/// DoNotTransfer because the caller keeps ownership of native__this.
	/// </summary>
	static int n_GetCount (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Count;
	}
#pragma warning restore 0169

	/// <summary>
	/// Nothing is cached here; every read is a fresh JNI call to getCount.
	/// </summary>
	public virtual unsafe int Count {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit']/method[@name='getCount' and count(parameter)=0]"
		[Register ("getCount", "()I", "GetGetCountHandler")]
		get {
			const string __id = "getCount.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Holds the cached delegate for addCandidateQuadEdge, created once in the handler below.
	/// </summary>
	static Delegate? cb_addCandidateQuadEdge_Lcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_;
#pragma warning disable 0169
	/// <summary>
	/// The delegate type _JniMarshal_PPLL_I matches the shape of the n_ method: the env and this
	/// pointers, two object references, and an int result.
	/// </summary>
	static Delegate GetAddCandidateQuadEdge_Lcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_Handler ()
	{
		if (cb_addCandidateQuadEdge_Lcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_ is null)
			cb_addCandidateQuadEdge_Lcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddCandidateQuadEdge_Lcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_);
		return cb_addCandidateQuadEdge_Lcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_;
	}

	/// <summary>
	/// Wraps the Java edge and matrix without taking ownership, because Java owns references passed
	/// into a native call. A zero handle becomes a null managed argument, so an override sees
	/// exactly what Java passed.
	/// </summary>
	static int n_AddCandidateQuadEdge_Lcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edge, IntPtr native_matrixToOriginalImage)
	{
		global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Dynamsoft.Core.Basic_structures.Edge? edge = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Edge> (native_edge, JniHandleOwnership.DoNotTransfer);
		global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.AddCandidateQuadEdge (edge, matrixToOriginalImage);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit']/method[@name='addCandidateQuadEdge' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.Edge'] and parameter[2][@type='android.graphics.Matrix']]"
	[Register ("addCandidateQuadEdge", "(Lcom/dynamsoft/core/basic_structures/Edge;Landroid/graphics/Matrix;)I", "GetAddCandidateQuadEdge_Lcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_Handler")]
	public virtual unsafe int AddCandidateQuadEdge (global::Com.Dynamsoft.Core.Basic_structures.Edge? edge, global::Android.Graphics.Matrix? matrixToOriginalImage)
	{
		// The name and signature must match the Java declaration exactly: Edge and Matrix objects
		// in, int (I) out. Any mismatch makes the lookup fail at runtime.
		const string __id = "addCandidateQuadEdge.(Lcom/dynamsoft/core/basic_structures/Edge;Landroid/graphics/Matrix;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null edge or matrix is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue (edge == null ? IntPtr.Zero : ((global::Java.Lang.Object) edge).Handle);
			__args [1] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
			// The int from Java is returned unchanged; this code gives it no meaning of its own.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Keeps both wrappers reachable until the Java call has returned, so their handles
			// stay valid while Java uses them. Because it sits in finally, this also holds when
			// the call throws.
			global::System.GC.KeepAlive (edge);
			global::System.GC.KeepAlive (matrixToOriginalImage);
		}
	}

	static Delegate? cb_getCandidateQuadEdge_I;
#pragma warning disable 0169
	static Delegate GetGetCandidateQuadEdge_IHandler ()
	{
		if (cb_getCandidateQuadEdge_I is null)
			cb_getCandidateQuadEdge_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCandidateQuadEdge_I);
		return cb_getCandidateQuadEdge_I;
	}

	/// <summary>
	/// ToLocalJniHandle gives Java a new local reference to the Edge returned by the managed
	/// override, or zero when the override returns null.
	/// </summary>
	static IntPtr n_GetCandidateQuadEdge_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetCandidateQuadEdge (index));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit']/method[@name='getCandidateQuadEdge' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getCandidateQuadEdge", "(I)Lcom/dynamsoft/core/basic_structures/Edge;", "GetGetCandidateQuadEdge_IHandler")]
	public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Edge? GetCandidateQuadEdge (int index)
	{
		// The signature (I)L...Edge; means one int index in and one Edge object out. No index
		// check is done here; the index goes to Java as given.
		const string __id = "getCandidateQuadEdge.(I)Lcom/dynamsoft/core/basic_structures/Edge;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (index);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// With TransferLocalRef the wrapper takes over the returned local reference; an empty
		// handle yields null.
		return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Edge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_getCandidateQuadEdges;
#pragma warning disable 0169
	static Delegate GetGetCandidateQuadEdgesHandler ()
	{
		if (cb_getCandidateQuadEdges is null)
			cb_getCandidateQuadEdges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCandidateQuadEdges);
		return cb_getCandidateQuadEdges;
	}

	static IntPtr n_GetCandidateQuadEdges (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// NewArray turns the managed Edge array into a new Java array and returns its handle to
		// the Java caller.
		return JNIEnv.NewArray (__this.GetCandidateQuadEdges ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit']/method[@name='getCandidateQuadEdges' and count(parameter)=0]"
	[Register ("getCandidateQuadEdges", "()[Lcom/dynamsoft/core/basic_structures/Edge;", "GetGetCandidateQuadEdgesHandler")]
	public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Edge?[]? GetCandidateQuadEdges ()
	{
		const string __id = "getCandidateQuadEdges.()[Lcom/dynamsoft/core/basic_structures/Edge;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// GetArray copies the Java Edge[] into a managed array and, with TransferLocalRef, takes
		// over the local reference. A null Java array gives null, and individual entries may be
		// null.
		return (global::Com.Dynamsoft.Core.Basic_structures.Edge?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Core.Basic_structures.Edge));
	}

	static Delegate? cb_removeAllCandidateQuadEdges;
#pragma warning disable 0169
	static Delegate GetRemoveAllCandidateQuadEdgesHandler ()
	{
		if (cb_removeAllCandidateQuadEdges is null)
			cb_removeAllCandidateQuadEdges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllCandidateQuadEdges);
		return cb_removeAllCandidateQuadEdges;
	}

	/// <summary>
	/// Runs when Java calls removeAllCandidateQuadEdges on an object bound to a managed subclass;
	/// it forwards to the virtual method.
	/// </summary>
	static void n_RemoveAllCandidateQuadEdges (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.RemoveAllCandidateQuadEdges ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit']/method[@name='removeAllCandidateQuadEdges' and count(parameter)=0]"
	[Register ("removeAllCandidateQuadEdges", "()V", "GetRemoveAllCandidateQuadEdgesHandler")]
	public virtual unsafe void RemoveAllCandidateQuadEdges ()
	{
		const string __id = "removeAllCandidateQuadEdges.()V";
		// This is a void call with no arguments, so a null argument pointer is passed.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_removeCandidateQuadEdge_I;
#pragma warning disable 0169
	static Delegate GetRemoveCandidateQuadEdge_IHandler ()
	{
		if (cb_removeCandidateQuadEdge_I is null)
			cb_removeCandidateQuadEdge_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveCandidateQuadEdge_I);
		return cb_removeCandidateQuadEdge_I;
	}

	/// <summary>
	/// Forwards the Java-supplied index unchanged and returns the override's int result to Java.
	/// </summary>
	static int n_RemoveCandidateQuadEdge_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.RemoveCandidateQuadEdge (index);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit']/method[@name='removeCandidateQuadEdge' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("removeCandidateQuadEdge", "(I)I", "GetRemoveCandidateQuadEdge_IHandler")]
	public virtual unsafe int RemoveCandidateQuadEdge (int index)
	{
		const string __id = "removeCandidateQuadEdge.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (index);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

	static Delegate? cb_setCandidateQuadEdge_ILcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_;
#pragma warning disable 0169
	/// <summary>
	/// The delegate type _JniMarshal_PPILL_I lists the env and this pointers, the int index, two
	/// object references and an int result. That is the same order as the parameters of
	/// n_SetCandidateQuadEdge.
	/// </summary>
	static Delegate GetSetCandidateQuadEdge_ILcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_Handler ()
	{
		if (cb_setCandidateQuadEdge_ILcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_ is null)
			cb_setCandidateQuadEdge_ILcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetCandidateQuadEdge_ILcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_);
		return cb_setCandidateQuadEdge_ILcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_;
	}

	/// <summary>
	/// Unwraps edge and matrix the same way as the add callback, without taking ownership, and
	/// passes the index straight through.
	/// </summary>
	static int n_SetCandidateQuadEdge_ILcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_edge, IntPtr native_matrixToOriginalImage)
	{
		global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Dynamsoft.Core.Basic_structures.Edge? edge = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Edge> (native_edge, JniHandleOwnership.DoNotTransfer);
		global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.SetCandidateQuadEdge (index, edge, matrixToOriginalImage);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit']/method[@name='setCandidateQuadEdge' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.dynamsoft.core.basic_structures.Edge'] and parameter[3][@type='android.graphics.Matrix']]"
	[Register ("setCandidateQuadEdge", "(ILcom/dynamsoft/core/basic_structures/Edge;Landroid/graphics/Matrix;)I", "GetSetCandidateQuadEdge_ILcom_dynamsoft_core_basic_structures_Edge_Landroid_graphics_Matrix_Handler")]
	public virtual unsafe int SetCandidateQuadEdge (int index, global::Com.Dynamsoft.Core.Basic_structures.Edge? edge, global::Android.Graphics.Matrix? matrixToOriginalImage)
	{
		// The signature is int, Edge, Matrix in and int out. Positions 0, 1 and 2 of __args must
		// follow that order, or Java reads the wrong value types.
		const string __id = "setCandidateQuadEdge.(ILcom/dynamsoft/core/basic_structures/Edge;Landroid/graphics/Matrix;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (index);
			// A null edge or matrix becomes IntPtr.Zero, which Java sees as null.
			__args [1] = new JniArgumentValue (edge == null ? IntPtr.Zero : ((global::Java.Lang.Object) edge).Handle);
			__args [2] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Both wrappers stay reachable until Java returns, even when the call throws, so their
			// handles are not released mid-call.
			global::System.GC.KeepAlive (edge);
			global::System.GC.KeepAlive (matrixToOriginalImage);
		}
	}
}
