/*
 * Exposes a Java captured-result object to C#, including optional per-kind result objects
 * (barcodes, parsed data, processed documents, recognized text lines) and the raw item array. Each
 * property forwards through the shared _members table to a Java getter and wraps the returned
 * reference. Static n_ callbacks let Java calls reach overridden managed members. The two
 * constructors either create a fresh Java object or return at once when a handle already exists.
 * The six-argument form converts managed strings and arrays to JNI references and releases them
 * after the Java constructor runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr;

[global::Android.Runtime.Register ("com/dynamsoft/cvr/CapturedResult", DoNotGenerateAcw=true)]
public class CapturedResult : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase {

	/// <summary>
	/// Resolves every method id and constructor signature in this class against the Java class
	/// named here.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CapturedResult", typeof (CapturedResult));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Runtime entry point for wrapping an existing Java reference. The two public-facing
	/// constructors below instead pass IntPtr.Zero to the base so they can build the Java object
	/// themselves.
	/// </summary>
	protected CapturedResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>Default constructor that maps to the Java constructor "CapturedResult()".</summary>
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/constructor[@name='CapturedResult' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe CapturedResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// When the runtime builds this peer for a Java object that already exists, Handle is
		// already set. Returning here prevents a second Java instance from being created.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		try {
			// The three steps must run in this order: StartCreateInstance allocates the Java
			// object, SetHandle binds and takes ownership of its local reference, and only then
			// does FinishCreateInstance run the Java constructor on the bound peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

	/// <summary>Constructs a new <c>CapturedResult</c>.</summary>
	[Register (".ctor", "(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/ImageTag;[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;[FILjava/lang/String;)V", "")]
	protected unsafe CapturedResult (string? originalImageHashId, global::Com.Dynamsoft.Core.Basic_structures.ImageTag? originalImageTag, global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]? items, float[]? matrixValues, int errorCode, string? errorMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// The string and array conversions happen before the try, so each must succeed before any
		// cleanup runs. A null managed value yields IntPtr.Zero, which the finally block's null
		// checks account for.
		var native_originalImageHashId = JNIEnv.NewString (originalImageHashId);
		var native_items = JNIEnv.NewArray (items);
		var native_matrixValues = JNIEnv.NewArray (matrixValues);
		var native_errorMessage = JNIEnv.NewString (errorMessage);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (native_originalImageHashId);
			// An ImageTag is already a Java object, so its existing handle is passed directly and
			// no new reference is created or freed for it.
			__args [1] = new JniArgumentValue (originalImageTag == null ? IntPtr.Zero : ((global::Java.Lang.Object) originalImageTag).Handle);
			__args [2] = new JniArgumentValue (native_items);
			__args [3] = new JniArgumentValue (native_matrixValues);
			// errorCode is a primitive and is stored by value, like the int in the other setters.
			__args [4] = new JniArgumentValue (errorCode);
			__args [5] = new JniArgumentValue (native_errorMessage);
			// The constructor is selected by its full JNI signature. The argument order in __args
			// must match "(String, ImageTag, CapturedResultItem[], float[], int, String)".
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/ImageTag;[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;[FILjava/lang/String;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/ImageTag;[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;[FILjava/lang/String;)V", this, __args);
		} finally {
			// Each temporary local reference is deleted whether or not construction throws, so
			// repeated construction does not exhaust the JNI local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_originalImageHashId);
			if (items != null) {
				// Before freeing the Java copy of the items array, its contents are copied back
				// into the caller's managed array, so changes made by the Java constructor become
				// visible there.
				JNIEnv.CopyArray (native_items, items);
				JNIEnv.DeleteLocalRef (native_items);
			}
			if (matrixValues != null) {
				JNIEnv.CopyArray (native_matrixValues, matrixValues);
				JNIEnv.DeleteLocalRef (native_matrixValues);
			}
			JNIEnv.DeleteLocalRef (native_errorMessage);
			// Keeps the managed arguments reachable until the Java call has finished, so their
			// handles stay valid while Java reads them.
			global::System.GC.KeepAlive (originalImageTag);
			global::System.GC.KeepAlive (items);
			global::System.GC.KeepAlive (matrixValues);
		}
	}

	/// <summary>
	/// Lazy cache for the barcode-result callback delegate. Each cb_ field below follows the same
	/// create-once pattern.
	/// </summary>
	static Delegate? cb_getDecodedBarcodesResult;
#pragma warning disable 0169
	static Delegate GetGetDecodedBarcodesResultHandler ()
	{
		if (cb_getDecodedBarcodesResult is null)
			cb_getDecodedBarcodesResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDecodedBarcodesResult);
		return cb_getDecodedBarcodesResult;
	}

	static IntPtr n_GetDecodedBarcodesResult (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Goes through the virtual property, so a managed override decides what Java receives. A
		// null result becomes a null JNI handle.
		return JNIEnv.ToLocalJniHandle (__this.DecodedBarcodesResult);
	}
#pragma warning restore 0169

	/// <summary>
	/// Each read calls Java again. A null return usually means the capture produced nothing of this
	/// kind, but that depends on the Java side.
	/// </summary>
	public unsafe virtual global::Com.Dynamsoft.Dbr.DecodedBarcodesResult? DecodedBarcodesResult {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getDecodedBarcodesResult' and count(parameter)=0]"
		[Register ("getDecodedBarcodesResult", "()Lcom/dynamsoft/dbr/DecodedBarcodesResult;", "GetGetDecodedBarcodesResultHandler")]
		get {
			const string __id = "getDecodedBarcodesResult.()Lcom/dynamsoft/dbr/DecodedBarcodesResult;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The wrapper takes ownership of the returned local reference, so callers need not
			// release it.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.DecodedBarcodesResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}
	}

	static Delegate? cb_getParsedResult;
#pragma warning disable 0169
	static Delegate GetGetParsedResultHandler ()
	{
		if (cb_getParsedResult is null)
			cb_getParsedResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParsedResult);
		return cb_getParsedResult;
	}

	static IntPtr n_GetParsedResult (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same bridging as the barcode callback, here for the parsed result.
		return JNIEnv.ToLocalJniHandle (__this.ParsedResult);
	}
#pragma warning restore 0169

	public unsafe virtual global::Com.Dynamsoft.Dcp.ParsedResult? ParsedResult {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getParsedResult' and count(parameter)=0]"
		[Register ("getParsedResult", "()Lcom/dynamsoft/dcp/ParsedResult;", "GetGetParsedResultHandler")]
		get {
			const string __id = "getParsedResult.()Lcom/dynamsoft/dcp/ParsedResult;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same ownership transfer as the barcode getter. Only the result type differs.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dcp.ParsedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}
	}

	static Delegate? cb_getProcessedDocumentResult;
#pragma warning disable 0169
	static Delegate GetGetProcessedDocumentResultHandler ()
	{
		if (cb_getProcessedDocumentResult is null)
			cb_getProcessedDocumentResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProcessedDocumentResult);
		return cb_getProcessedDocumentResult;
	}

	static IntPtr n_GetProcessedDocumentResult (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a fresh local handle for Java, leaving the managed wrapper alive and owned by
		// C#.
		return JNIEnv.ToLocalJniHandle (__this.ProcessedDocumentResult);
	}
#pragma warning restore 0169

	public unsafe virtual global::Com.Dynamsoft.Ddn.ProcessedDocumentResult? ProcessedDocumentResult {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getProcessedDocumentResult' and count(parameter)=0]"
		[Register ("getProcessedDocumentResult", "()Lcom/dynamsoft/ddn/ProcessedDocumentResult;", "GetGetProcessedDocumentResultHandler")]
		get {
			const string __id = "getProcessedDocumentResult.()Lcom/dynamsoft/ddn/ProcessedDocumentResult;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.ProcessedDocumentResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}
	}

	static Delegate? cb_getRecognizedTextLinesResult;
#pragma warning disable 0169
	static Delegate GetGetRecognizedTextLinesResultHandler ()
	{
		if (cb_getRecognizedTextLinesResult is null)
			cb_getRecognizedTextLinesResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecognizedTextLinesResult);
		return cb_getRecognizedTextLinesResult;
	}

	static IntPtr n_GetRecognizedTextLinesResult (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Passes the text-line result from the managed property back to Java as a new local
		// reference.
		return JNIEnv.ToLocalJniHandle (__this.RecognizedTextLinesResult);
	}
#pragma warning restore 0169

	public unsafe virtual global::Com.Dynamsoft.Dlr.RecognizedTextLinesResult? RecognizedTextLinesResult {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getRecognizedTextLinesResult' and count(parameter)=0]"
		[Register ("getRecognizedTextLinesResult", "()Lcom/dynamsoft/dlr/RecognizedTextLinesResult;", "GetGetRecognizedTextLinesResultHandler")]
		get {
			const string __id = "getRecognizedTextLinesResult.()Lcom/dynamsoft/dlr/RecognizedTextLinesResult;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.RecognizedTextLinesResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}
	}

	static Delegate? cb_getItems;
#pragma warning disable 0169
	static Delegate GetGetItemsHandler ()
	{
		if (cb_getItems is null)
			cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
		return cb_getItems;
	}

	static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewArray builds a new Java array from the managed items, so Java receives a copy and not
		// the managed array itself.
		return JNIEnv.NewArray (__this.GetItems ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getItems' and count(parameter)=0]"
	[Register ("getItems", "()[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;", "GetGetItemsHandler")]
	public unsafe virtual global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[] GetItems ()
	{
		const string __id = "getItems.()[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray turns the returned Java array into a managed CapturedResultItem array and
			// takes over its local reference. The null-forgiving operator assumes Java never
			// returns null here, even though the shown code does not check for it.
			return (global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem))!;
		} finally {
		}
	}

}
