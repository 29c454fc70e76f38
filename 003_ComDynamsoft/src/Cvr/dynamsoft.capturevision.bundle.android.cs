/*
 * Connects a Java result-receiver interface and a Java capture-state listener to .NET for Android,
 * in both directions. Calls coming from Java land in static n_ callbacks, or in their
 * UnmanagedCallersOnly _mm_wrapper twins. These look up the managed peer for the raw JNI handles
 * and call the matching interface method. Calls made from .NET on an invoker go the other way,
 * through JNI method invocation on the wrapped Java object. Each Get…Handler method builds and
 * caches the delegate that a Register connector string names, while
 * ICaptureStateListenerImplementor turns the listener callback into an EventHandler raise carrying
 * the integer state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {
	/// <summary>
	/// The third Register argument names the invoker class, which is used to wrap a Java object
	/// that reaches .NET without an existing managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CapturedResultReceiver", "", "Com.Dynamsoft.Cvr.ICapturedResultReceiverInvoker")]
	public interface ICapturedResultReceiver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The third argument marks the peer type as an interface; the default method bodies below
		/// use this member table to resolve and cache Java method IDs.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CapturedResultReceiver", typeof (ICapturedResultReceiver), true);

		/// <summary>
		/// Entry point for Java calling onCapturedResultReceived. DoNotTransfer leaves both JNI
		/// references owned by the calling Java frame, so these lookups never delete them.
		/// </summary>
		private static void n_OnCapturedResultReceived_Lcom_dynamsoft_cvr_CapturedResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Cvr.ICapturedResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The trailing ! only quiets the nullable check and does not test anything; a null
			// Java argument still reaches the interface method as null.
			var result = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Cvr.CapturedResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
			// If the managed implementer overrides this method, its code runs; otherwise the
			// default body below forwards the call back to Java.
			__this.OnCapturedResultReceived (result);
		}

		/// <summary>
		/// The third Register argument is the connector: the runtime calls the named handler getter
		/// in the given type and assembly to get the delegate for this Java method.
		/// </summary>
		[global::Android.Runtime.Register ("onCapturedResultReceived", "(Lcom/dynamsoft/cvr/CapturedResult;)V", "GetOnCapturedResultReceived_Lcom_dynamsoft_cvr_CapturedResult_Handler:Com.Dynamsoft.Cvr.ICapturedResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnCapturedResultReceived (Com.Dynamsoft.Cvr.CapturedResult result)
		{
			// The name-plus-signature string is the key JniPeerMembers uses to find and cache the
			// jmethodID.
			const string __id = "onCapturedResultReceived.(Lcom/dynamsoft/cvr/CapturedResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument goes to Java as a zero reference, which Java sees as null.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// A virtual invocation, so the Java object's own override of
				// onCapturedResultReceived runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call returns, so it cannot be
				// collected (and its handle released) while Java still holds the raw pointer
				// passed in __args.
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Same Java-to-.NET path as the captured-result callback, with the argument resolved as a
		/// DecodedBarcodesResult peer.
		/// </summary>
		private static void n_OnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Cvr.ICapturedResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var result = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.DecodedBarcodesResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDecodedBarcodesReceived (result);
		}

		[global::Android.Runtime.Register ("onDecodedBarcodesReceived", "(Lcom/dynamsoft/dbr/DecodedBarcodesResult;)V", "GetOnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_Handler:Com.Dynamsoft.Cvr.ICapturedResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnDecodedBarcodesReceived (Com.Dynamsoft.Dbr.DecodedBarcodesResult result)
		{
			// The signature string must match the Java method exactly, or the lookup in
			// InvokeVirtualVoidMethod fails at run time.
			const string __id = "onDecodedBarcodesReceived.(Lcom/dynamsoft/dbr/DecodedBarcodesResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Java-to-.NET entry for onOriginalImageResultReceived; neither handle is owned or freed
		/// here.
		/// </summary>
		private static void n_OnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Cvr.ICapturedResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var result = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOriginalImageResultReceived (result);
		}

		[global::Android.Runtime.Register ("onOriginalImageResultReceived", "(Lcom/dynamsoft/core/basic_structures/OriginalImageResultItem;)V", "GetOnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_Handler:Com.Dynamsoft.Cvr.ICapturedResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnOriginalImageResultReceived (Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem result)
		{
			// Forwards to Java with the same one-argument pattern: null becomes a zero reference,
			// and the wrapper is kept alive across the call.
			const string __id = "onOriginalImageResultReceived.(Lcom/dynamsoft/core/basic_structures/OriginalImageResultItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Java-to-.NET entry for onParsedResultsReceived, resolving the argument as a ParsedResult
		/// peer.
		/// </summary>
		private static void n_OnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Cvr.ICapturedResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var result = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dcp.ParsedResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.OnParsedResultsReceived (result);
		}

		[global::Android.Runtime.Register ("onParsedResultsReceived", "(Lcom/dynamsoft/dcp/ParsedResult;)V", "GetOnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_Handler:Com.Dynamsoft.Cvr.ICapturedResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnParsedResultsReceived (Com.Dynamsoft.Dcp.ParsedResult result)
		{
			// Key for the cached jmethodID of onParsedResultsReceived in _members.
			const string __id = "onParsedResultsReceived.(Lcom/dynamsoft/dcp/ParsedResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Java-to-.NET entry for onProcessedDocumentResultReceived.
		/// </summary>
		private static void n_OnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Cvr.ICapturedResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var result = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Ddn.ProcessedDocumentResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProcessedDocumentResultReceived (result);
		}

		[global::Android.Runtime.Register ("onProcessedDocumentResultReceived", "(Lcom/dynamsoft/ddn/ProcessedDocumentResult;)V", "GetOnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_Handler:Com.Dynamsoft.Cvr.ICapturedResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnProcessedDocumentResultReceived (Com.Dynamsoft.Ddn.ProcessedDocumentResult result)
		{
			// Key for the cached jmethodID of onProcessedDocumentResultReceived.
			const string __id = "onProcessedDocumentResultReceived.(Lcom/dynamsoft/ddn/ProcessedDocumentResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Java-to-.NET entry for onRecognizedTextLinesReceived; this is the last of the six result
		/// callbacks.
		/// </summary>
		private static void n_OnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Cvr.ICapturedResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var result = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dlr.RecognizedTextLinesResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecognizedTextLinesReceived (result);
		}

		[global::Android.Runtime.Register ("onRecognizedTextLinesReceived", "(Lcom/dynamsoft/dlr/RecognizedTextLinesResult;)V", "GetOnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_Handler:Com.Dynamsoft.Cvr.ICapturedResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnRecognizedTextLinesReceived (Com.Dynamsoft.Dlr.RecognizedTextLinesResult result)
		{
			// Key for the cached jmethodID of onRecognizedTextLinesReceived.
			const string __id = "onRecognizedTextLinesReceived.(Lcom/dynamsoft/dlr/RecognizedTextLinesResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Null until the runtime first asks for the handler; it then holds the one delegate, which
		/// also stays rooted for as long as native code may call it.
		/// </summary>
		static Delegate? cb_OnCapturedResultReceived_Lcom_dynamsoft_cvr_CapturedResult;
		static Delegate GetOnCapturedResultReceived_Lcom_dynamsoft_cvr_CapturedResult_Handler ()
		{
			// The cast picks a delegate type matching the callback's three IntPtr parameters and
			// void return. JNINativeWrapper.CreateDelegate wraps it for calls coming from native
			// code, and ??= builds it only on the first request.
			return cb_OnCapturedResultReceived_Lcom_dynamsoft_cvr_CapturedResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCapturedResultReceived_Lcom_dynamsoft_cvr_CapturedResult_);
		}

		/// <summary>
		/// Lazily built delegate for the decoded-barcodes callback, as above.
		/// </summary>
		static Delegate? cb_OnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult;
		static Delegate GetOnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_Handler ()
		{
			return cb_OnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_);
		}

		/// <summary>
		/// Lazily built delegate for the original-image callback.
		/// </summary>
		static Delegate? cb_OnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem;
		static Delegate GetOnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_Handler ()
		{
			return cb_OnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_);
		}

		/// <summary>
		/// Lazily built delegate for the parsed-results callback.
		/// </summary>
		static Delegate? cb_OnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult;
		static Delegate GetOnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_Handler ()
		{
			return cb_OnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_);
		}

		/// <summary>
		/// Lazily built delegate for the processed-document callback.
		/// </summary>
		static Delegate? cb_OnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult;
		static Delegate GetOnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_Handler ()
		{
			return cb_OnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_);
		}

		/// <summary>
		/// Lazily built delegate for the recognized-text-lines callback.
		/// </summary>
		static Delegate? cb_OnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult;
		static Delegate GetOnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_Handler ()
		{
			return cb_OnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_);
		}

		/// <summary>
		/// Variant that native code can call directly as a function pointer, with no delegate.
		/// Exceptions must not unwind into the Java frame, so every exception is caught and handed
		/// to the runtime's unhandled-exception handling.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		private static void n_OnCapturedResultReceived_Lcom_dynamsoft_cvr_CapturedResult__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			// Waits for any pending cross-runtime garbage-collection bridge work before peers are
			// looked up.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnCapturedResultReceived_Lcom_dynamsoft_cvr_CapturedResult_ (jnienv, native__this, native_result);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Function-pointer entry for the decoded-barcodes callback, with the same wait-and-catch
		/// rules.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		private static void n_OnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_ (jnienv, native__this, native_result);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Function-pointer entry for the original-image callback.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		private static void n_OnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_ (jnienv, native__this, native_result);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Function-pointer entry for the parsed-results callback.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		private static void n_OnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_ (jnienv, native__this, native_result);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Function-pointer entry for the processed-document callback.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		private static void n_OnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_ (jnienv, native__this, native_result);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Function-pointer entry for the recognized-text-lines callback.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		private static void n_OnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_ (jnienv, native__this, native_result);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}
	}

	/// <summary>
	/// Wraps a Java object that implements the receiver interface but has no managed peer. There
	/// are no method bodies here: interface calls fall through to the default bodies above, which
	/// invoke the Java methods. DoNotGenerateAcw suppresses a Java-side wrapper, because the Java
	/// type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CapturedResultReceiver", DoNotGenerateAcw=true)]
	internal class ICapturedResultReceiverInvoker : global::Java.Lang.Object, ICapturedResultReceiver {
		/// <summary>
		/// Class reference for the interface itself, used only by Validate to type-check incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own member table, declared further down, not the interface's
			// private one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the concrete runtime class of the wrapped object, captured in the
			// constructor, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference owned by this instance; it is zero before construction finishes
		/// and after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>Creates a <see cref="global::Com.Dynamsoft.Cvr.ICapturedResultReceiver"/> instance wrapping the supplied <paramref name="handle" />.</summary>
		/// <param name="handle">The raw Android object handle (e.g. from JNIEnv.NewGlobalRef).</param>
		/// <param name="transfer">How to transfer ownership of the handle.</param>
		/// <returns>A <see cref="global::Com.Dynamsoft.Cvr.ICapturedResultReceiver"/> wrapping the supplied <paramref name="handle" />.</returns>
		public static global::Com.Dynamsoft.Cvr.ICapturedResultReceiver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the existing peer for the handle if there is one; otherwise it creates one
			// according to the ownership mode.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICapturedResultReceiver> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the Java interface is rejected before the base object takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dynamsoft.cvr.CapturedResultReceiver"));
			// Returned unchanged, so the check adds no reference of its own.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class global reference exactly once; zeroing it afterwards makes a second
			// Dispose a no-op for this field.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Release happens before the base dispose, which handles the object's own handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Created with the invoker as managed peer type and without the interface flag used on the
		/// interface's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CapturedResultReceiver", typeof (ICapturedResultReceiverInvoker));

		public ICapturedResultReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so ThresholdClass and any method-ID lookups stay
			// valid after this frame ends.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local is no longer needed once the global exists; deleting it keeps the local
			// reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	/// <summary>
	/// Invoker for Java capture-state listeners. Unlike the receiver invoker, it implements the
	/// callback itself with raw JNIEnv calls and a method ID cached per instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CaptureStateListener", DoNotGenerateAcw=true)]
	internal class ICaptureStateListenerInvoker : global::Java.Lang.Object, ICaptureStateListener {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;
		/// <summary>
		/// Zero until the first OnCaptureStateChanged call; it is resolved against this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_onCaptureStateChanged_I;

		/// <summary>Creates a <see cref="global::Com.Dynamsoft.Cvr.ICaptureStateListener"/> instance wrapping the supplied <paramref name="handle" />.</summary>
		/// <param name="handle">The raw Android object handle (e.g. from JNIEnv.NewGlobalRef).</param>
		/// <param name="transfer">How to transfer ownership of the handle.</param>
		/// <returns>A <see cref="global::Com.Dynamsoft.Cvr.ICaptureStateListener"/> wrapping the supplied <paramref name="handle" />.</returns>
		public static global::Com.Dynamsoft.Cvr.ICaptureStateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICaptureStateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the Java listener interface, before
			// ownership passes to the base object.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dynamsoft.cvr.CaptureStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class global reference once and zeroes it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CaptureStateListener", typeof (ICaptureStateListenerInvoker));

		/// <summary>
		/// Same construction order as the receiver invoker: validate, then capture the concrete
		/// class as a global reference.
		/// </summary>
		public ICaptureStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_OnCaptureStateChanged_I;
		/// <summary>
		/// Lazily builds the delegate that the runtime registers for the Java onCaptureStateChanged
		/// method.
		/// </summary>
		static Delegate GetOnCaptureStateChanged_IHandler ()
		{
			// The cast matches two IntPtr parameters plus an int argument and a void return.
			return cb_OnCaptureStateChanged_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnCaptureStateChanged_I);
		}

		/// <summary>
		/// Java-to-.NET entry; the int state arrives by value, so only the this handle needs a peer
		/// lookup.
		/// </summary>
		static void n_OnCaptureStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Cvr.ICaptureStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureStateChanged (p0);
		}

		/// <summary>
		/// IntDef documents the allowed values, which match EnumCaptureState: 0 started, 1 stopped,
		/// 2 paused, 3 resume. No range check is done, so any int is passed through.
		/// </summary>
		public unsafe void OnCaptureStateChanged ([global::Android.Runtime.IntDefAttribute (Type = "Com.Dynamsoft.Cvr.IEnumCaptureState", Fields = new string [] {"CsStarted","CsStopped","CsPaused","CsResume"})] int p0)
		{
			// Looks up the method ID on first use and reuses it on later calls.
			if (id_onCaptureStateChanged_I == IntPtr.Zero)
				id_onCaptureStateChanged_I = JNIEnv.GetMethodID (class_ref, "onCaptureStateChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually, so the Java object's own implementation runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCaptureStateChanged_I, __args);
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_OnCaptureStateChanged_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Waits for pending GC bridge work before the peer lookup, then routes any exception
			// to the runtime instead of letting it unwind into Java.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnCaptureStateChanged_I (jnienv, native__this, p0);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}
	}

	/// <summary>
	/// Carries the raw integer state from the listener callback; for example, a pause arrives with
	/// P0 equal to 2.
	/// </summary>
	public class CaptureStateEventArgs : global::System.EventArgs {

		int p0;

		public CaptureStateEventArgs (int p0)
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Adapts the listener interface to a .NET event. Registering it under its own Java name gives
	/// Java a class whose onCaptureStateChanged calls forward into this object.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/dynamsoft/cvr/CaptureStateListenerImplementor")]
	internal sealed class ICaptureStateListenerImplementor : global::Java.Lang.Object, global::Com.Dynamsoft.Cvr.ICaptureStateListener {

		/// <summary>
		/// The object reported as sender to every handler; it is set only on the construction path
		/// that creates the Java instance.
		/// </summary>
		object sender;

		/// <summary>
		/// A multicast handler; it is null when nothing is subscribed.
		/// </summary>
		public EventHandler<global::Com.Dynamsoft.Cvr.CaptureStateEventArgs>? Handler;

		/// <summary>
		/// The base object starts with no handle, so this constructor creates the Java half itself.
		/// </summary>
		public unsafe ICaptureStateListenerImplementor (object sender) :
			base (
				#pragma warning disable CA1422 // This call site is reachable on: 'android'. 'JniHandleOwnership' is unsupported on: 'android'
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				#pragma warning restore CA1422
		{
			// The handle is already set when Java created the object and this peer is being
			// activated for it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the parameterless constructor.
			const string __id = "()V";

				// Starts the two-step creation and returns a local reference to the new Java
				// object.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				#pragma warning disable CA1422 // This call site is reachable on: 'android'. 'JniHandleOwnership' is unsupported on: 'android'
				// Hands the local reference to the peer, which takes ownership of it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				#pragma warning restore CA1422
				// Completes the creation begun by StartCreateInstance; it comes after SetHandle so
				// the peer is already attached to the Java object.
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);


			this.sender = sender;
		}

		public void OnCaptureStateChanged ([global::Android.Runtime.IntDefAttribute (Type = "Com.Dynamsoft.Cvr.IEnumCaptureState", Fields = new string [] {"CsStarted","CsStopped","CsPaused","CsResume"})] int p0)
		{
			// Copies the field to a local, so a concurrent unsubscribe between the null test and
			// the call cannot cause a NullReferenceException.
			var __h = Handler;
			// With no subscriber the state change is dropped, and no event args are allocated.
			if (__h != null)
				__h (sender, new global::Com.Dynamsoft.Cvr.CaptureStateEventArgs (p0));
		}

		internal static bool __IsEmpty (ICaptureStateListenerImplementor value)
		{
			// Reports true once no handler is attached.
			return value.Handler == null;
		}
	}
	/// <summary>
	/// Holds the capture-state codes as plain int constants. Code that compiles against them gets
	/// the values copied in at build time, so changing a value here does not affect code already
	/// built.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/EnumCaptureState", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Com.Dynamsoft.Cvr.IEnumCaptureState' type. This class will be removed in a future release.")]
	public abstract class EnumCaptureState : global::Java.Lang.Object {
		/// <summary>
		/// Paused state, code 2.
		/// </summary>
		[global::Android.Runtime.Register ("CS_PAUSED")]
		[global::System.Obsolete ("Use 'Com.Dynamsoft.Cvr.IEnumCaptureState.CsPaused'. This class will be removed in a future release.")]
		public const int CsPaused = (int) 2;

		/// <summary>
		/// Resume state, code 3.
		/// </summary>
		[global::Android.Runtime.Register ("CS_RESUME")]
		[global::System.Obsolete ("Use 'Com.Dynamsoft.Cvr.IEnumCaptureState.CsResume'. This class will be removed in a future release.")]
		public const int CsResume = (int) 3;

		/// <summary>
		/// Started state, code 0.
		/// </summary>
		[global::Android.Runtime.Register ("CS_STARTED")]
		[global::System.Obsolete ("Use 'Com.Dynamsoft.Cvr.IEnumCaptureState.CsStarted'. This class will be removed in a future release.")]
		public const int CsStarted = (int) 0;

		/// <summary>
		/// Stopped state, code 1.
		/// </summary>
		[global::Android.Runtime.Register ("CS_STOPPED")]
		[global::System.Obsolete ("Use 'Com.Dynamsoft.Cvr.IEnumCaptureState.CsStopped'. This class will be removed in a future release.")]
		public const int CsStopped = (int) 1;

		/// <summary>
		/// The internal constructor, together with abstract, means the class cannot be instantiated
		/// or subclassed outside this assembly.
		/// </summary>
		internal EnumCaptureState ()
		{
		}
	}
}
