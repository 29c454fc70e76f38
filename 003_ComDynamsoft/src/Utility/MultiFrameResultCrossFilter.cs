/*
 * Lets managed code create, configure and receive callbacks from a Java result-filter object
 * through JNI. Calls from managed code go out through the public virtual methods. Each one packs
 * its arguments into a stack-allocated JniArgumentValue array and invokes the Java method of the
 * same name through the shared static _members table, which finds the method by a
 * "name.(signature)" string. Calls from Java come in through the registered handlers. Each
 * Get...Handler lazily builds one delegate and caches it in a static field; that delegate's n_
 * method finds the managed peer for the JNI handle and calls the matching virtual method, so a
 * managed override sees calls made from Java. Each setting is keyed by an int of result item type
 * flags: setters and enablers take a mask, getters take a single type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']"
	[global::Android.Runtime.Register ("com/dynamsoft/utility/MultiFrameResultCrossFilter", DoNotGenerateAcw=true)]
	public class MultiFrameResultCrossFilter : global::Java.Lang.Object, global::Com.Dynamsoft.Cvr.ICapturedResultFilter {
		/// <summary>
		/// Returns the JNI class handle of the bound Java class, read from the shared _members
		/// table rather than cached in a field of its own; `new` hides the base class member of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this class's member table, so method lookups made by
		/// Java.Lang.Object machinery resolve against this Java class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, lets the members table decide per call whether to dispatch
		/// virtually or to the Java implementation directly. This keeps a managed subclass override
		/// that calls base from re-entering itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; an instance whose runtime type differs from
		/// it is a managed subclass, which changes how the outgoing calls below are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer states whether
		/// this wrapper takes over the reference it is given (for example, TransferLocalRef) or
		/// leaves ownership with the caller (DoNotTransfer).
		/// </summary>
		protected MultiFrameResultCrossFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of enableLatestOverlapping. It stays null
		/// until the handler is first requested, and it is static, so all instances share it.
		/// </summary>
		static Delegate cb_enableLatestOverlapping_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in the Register attribute on EnableLatestOverlapping. It
		/// creates the wrapped delegate on first use and returns the cached one after that;
		/// JNINativeWrapper.CreateDelegate wraps the target so managed exceptions are handled at
		/// the JNI boundary.
		/// </summary>
		static Delegate GetEnableLatestOverlapping_IZHandler ()
		{
			if (cb_enableLatestOverlapping_IZ == null)
				cb_enableLatestOverlapping_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_EnableLatestOverlapping_IZ);
			return cb_enableLatestOverlapping_IZ;
		}

		/// <summary>
		/// Entry point when Java calls enableLatestOverlapping on this object. DoNotTransfer leaves
		/// the JNI handle owned by the caller, and the `!` only silences the nullable warning. It
		/// then calls the virtual managed method, so a subclass override runs, or else the call
		/// goes back to Java.
		/// </summary>
		static void n_EnableLatestOverlapping_IZ (IntPtr jnienv, IntPtr native__this, int resultItemTypes, bool enable)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableLatestOverlapping (resultItemTypes, enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for enableResultCrossVerification, created lazily by the handler below
		/// and shared by all instances.
		/// </summary>
		static Delegate cb_enableResultCrossVerification_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on EnableResultCrossVerification; it builds the delegate
		/// once and reuses it on later calls.
		/// </summary>
		static Delegate GetEnableResultCrossVerification_IZHandler ()
		{
			if (cb_enableResultCrossVerification_IZ == null)
				cb_enableResultCrossVerification_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_EnableResultCrossVerification_IZ);
			return cb_enableResultCrossVerification_IZ;
		}

		/// <summary>
		/// Finds the managed peer for the Java receiver without taking ownership of its handle,
		/// then forwards both arguments unchanged to the virtual EnableResultCrossVerification.
		/// </summary>
		static void n_EnableResultCrossVerification_IZ (IntPtr jnienv, IntPtr native__this, int resultItemTypes, bool enable)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableResultCrossVerification (resultItemTypes, enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for enableResultDeduplication; it is null until
		/// GetEnableResultDeduplication_IZHandler first runs.
		/// </summary>
		static Delegate cb_enableResultDeduplication_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on EnableResultDeduplication; lazy
		/// creation means the delegate is built only if the Java side needs to call into managed
		/// code.
		/// </summary>
		static Delegate GetEnableResultDeduplication_IZHandler ()
		{
			if (cb_enableResultDeduplication_IZ == null)
				cb_enableResultDeduplication_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_EnableResultDeduplication_IZ);
			return cb_enableResultDeduplication_IZ;
		}

		/// <summary>
		/// Resolves the managed peer and forwards the type mask and flag to
		/// EnableResultDeduplication unchanged.
		/// </summary>
		static void n_EnableResultDeduplication_IZ (IntPtr jnienv, IntPtr native__this, int resultItemTypes, bool enable)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableResultDeduplication (resultItemTypes, enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the int-returning getDuplicateForgetTime callback; its marshal type
		/// _JniMarshal_PPI_I takes one int and returns one.
		/// </summary>
		static Delegate cb_getDuplicateForgetTime_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on GetDuplicateForgetTime; it builds the
		/// delegate on first request and reuses it after that.
		/// </summary>
		static Delegate GetGetDuplicateForgetTime_IHandler ()
		{
			if (cb_getDuplicateForgetTime_I == null)
				cb_getDuplicateForgetTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetDuplicateForgetTime_I);
			return cb_getDuplicateForgetTime_I;
		}

		/// <summary>
		/// Returns the virtual method's int result straight to Java, so a managed override's value
		/// is what Java sees.
		/// </summary>
		static int n_GetDuplicateForgetTime_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDuplicateForgetTime (type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getMaxOverlappingFrames callback, shared by all instances.
		/// </summary>
		static Delegate cb_getMaxOverlappingFrames_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate named by the Register attribute on
		/// GetMaxOverlappingFrames.
		/// </summary>
		static Delegate GetGetMaxOverlappingFrames_IHandler ()
		{
			if (cb_getMaxOverlappingFrames_I == null)
				cb_getMaxOverlappingFrames_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetMaxOverlappingFrames_I);
			return cb_getMaxOverlappingFrames_I;
		}

		/// <summary>
		/// Looks up the peer and returns GetMaxOverlappingFrames(type) to the Java caller as an
		/// int.
		/// </summary>
		static int n_GetMaxOverlappingFrames_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetMaxOverlappingFrames (type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isLatestOverlappingEnabled; _JniMarshal_PPI_Z marks one int in and a
		/// Java boolean out.
		/// </summary>
		static Delegate cb_isLatestOverlappingEnabled_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request for the Register attribute on
		/// IsLatestOverlappingEnabled, then returns the cached instance.
		/// </summary>
		static Delegate GetIsLatestOverlappingEnabled_IHandler ()
		{
			if (cb_isLatestOverlappingEnabled_I == null)
				cb_isLatestOverlappingEnabled_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsLatestOverlappingEnabled_I);
			return cb_isLatestOverlappingEnabled_I;
		}

		/// <summary>
		/// Forwards the queried type to the virtual method and hands its bool back to Java.
		/// </summary>
		static bool n_IsLatestOverlappingEnabled_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLatestOverlappingEnabled (type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the isResultCrossVerificationEnabled callback.
		/// </summary>
		static Delegate cb_isResultCrossVerificationEnabled_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on IsResultCrossVerificationEnabled; it
		/// builds the delegate once.
		/// </summary>
		static Delegate GetIsResultCrossVerificationEnabled_IHandler ()
		{
			if (cb_isResultCrossVerificationEnabled_I == null)
				cb_isResultCrossVerificationEnabled_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsResultCrossVerificationEnabled_I);
			return cb_isResultCrossVerificationEnabled_I;
		}

		/// <summary>
		/// Resolves the peer without taking its handle and returns
		/// IsResultCrossVerificationEnabled(type) to Java.
		/// </summary>
		static bool n_IsResultCrossVerificationEnabled_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsResultCrossVerificationEnabled (type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the isResultDeduplicationEnabled callback.
		/// </summary>
		static Delegate cb_isResultDeduplicationEnabled_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate named in the Register attribute on
		/// IsResultDeduplicationEnabled.
		/// </summary>
		static Delegate GetIsResultDeduplicationEnabled_IHandler ()
		{
			if (cb_isResultDeduplicationEnabled_I == null)
				cb_isResultDeduplicationEnabled_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsResultDeduplicationEnabled_I);
			return cb_isResultDeduplicationEnabled_I;
		}

		/// <summary>
		/// Returns the managed answer for the queried type to the Java caller.
		/// </summary>
		static bool n_IsResultDeduplicationEnabled_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsResultDeduplicationEnabled (type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the barcode-result callback; _JniMarshal_PPL_V takes one object
		/// reference and returns nothing.
		/// </summary>
		static Delegate cb_onDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnDecodedBarcodesReceived; it builds the delegate on
		/// the first request.
		/// </summary>
		static Delegate GetOnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_Handler ()
		{
			if (cb_onDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_ == null)
				cb_onDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_);
			return cb_onDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_;
		}

		/// <summary>
		/// Entry point when Java delivers a barcode result. Both the receiver and the result are
		/// wrapped without taking ownership of their handles.
		/// </summary>
		static void n_OnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject gives null when Java passed a null reference, and the `!` below only
			// silences the warning. A null result therefore reaches OnDecodedBarcodesReceived as
			// null.
			global::Com.Dynamsoft.Dbr.DecodedBarcodesResult? result = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.DecodedBarcodesResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodedBarcodesReceived (result!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='onDecodedBarcodesReceived' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dbr.DecodedBarcodesResult']]"
		[Register ("onDecodedBarcodesReceived", "(Lcom/dynamsoft/dbr/DecodedBarcodesResult;)V", "GetOnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_DecodedBarcodesResult_Handler")]
		public virtual unsafe void OnDecodedBarcodesReceived (global::Com.Dynamsoft.Dbr.DecodedBarcodesResult result)
		{
			// The id is the Java method name, a dot, then its JNI signature; _members uses it to
			// find the method.
			const string __id = "onDecodedBarcodesReceived.(Lcom/dynamsoft/dbr/DecodedBarcodesResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is sent to Java as a null reference (IntPtr.Zero); otherwise the
				// wrapper's current JNI handle is passed.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the result wrapper from being collected, and its handle from being
				// released, until the Java call has returned; it runs in finally, so this holds
				// even if the call throws.
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Cached delegate for the original-image callback, created lazily by the handler below.
		/// </summary>
		static Delegate cb_onOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on OnOriginalImageResultReceived.
		/// </summary>
		static Delegate GetOnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_Handler ()
		{
			if (cb_onOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_ == null)
				cb_onOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_);
			return cb_onOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_;
		}

		/// <summary>
		/// Wraps the Java receiver and image item without taking their handles and forwards them to
		/// the virtual method; a null item passes through as null.
		/// </summary>
		static void n_OnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem? result = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnOriginalImageResultReceived (result!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='onOriginalImageResultReceived' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.OriginalImageResultItem']]"
		[Register ("onOriginalImageResultReceived", "(Lcom/dynamsoft/core/basic_structures/OriginalImageResultItem;)V", "GetOnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_Handler")]
		public virtual unsafe void OnOriginalImageResultReceived (global::Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem result)
		{
			// Method-name-plus-signature key used by _members to find
			// onOriginalImageResultReceived.
			const string __id = "onOriginalImageResultReceived.(Lcom/dynamsoft/core/basic_structures/OriginalImageResultItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent as a Java null; otherwise its handle is passed.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the item wrapper alive across the JNI call so its handle stays valid until
				// Java returns.
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Cached delegate for the parsed-result callback.
		/// </summary>
		static Delegate cb_onParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once for the Register attribute on OnParsedResultsReceived.
		/// </summary>
		static Delegate GetOnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_Handler ()
		{
			if (cb_onParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_ == null)
				cb_onParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_);
			return cb_onParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_;
		}

		/// <summary>
		/// Forwards the parsed result from Java to the virtual managed method; a Java null arrives
		/// as null despite the `!`.
		/// </summary>
		static void n_OnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Dcp.ParsedResult? result = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dcp.ParsedResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnParsedResultsReceived (result!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='onParsedResultsReceived' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dcp.ParsedResult']]"
		[Register ("onParsedResultsReceived", "(Lcom/dynamsoft/dcp/ParsedResult;)V", "GetOnParsedResultsReceived_Lcom_dynamsoft_dcp_ParsedResult_Handler")]
		public virtual unsafe void OnParsedResultsReceived (global::Com.Dynamsoft.Dcp.ParsedResult result)
		{
			// Lookup key combining onParsedResultsReceived with its JNI signature.
			const string __id = "onParsedResultsReceived.(Lcom/dynamsoft/dcp/ParsedResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends a Java null for a null result, or the wrapper's handle otherwise.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents collection of the result wrapper until the Java call completes, even if
				// the call throws.
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Cached delegate for the processed-document callback.
		/// </summary>
		static Delegate cb_onProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on OnProcessedDocumentResultReceived; it
		/// builds the delegate on the first request.
		/// </summary>
		static Delegate GetOnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_Handler ()
		{
			if (cb_onProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_ == null)
				cb_onProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_);
			return cb_onProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_;
		}

		/// <summary>
		/// Wraps the Java receiver and document result without taking ownership, then calls the
		/// virtual method.
		/// </summary>
		static void n_OnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Ddn.ProcessedDocumentResult? result = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.ProcessedDocumentResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnProcessedDocumentResultReceived (result!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='onProcessedDocumentResultReceived' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.ddn.ProcessedDocumentResult']]"
		[Register ("onProcessedDocumentResultReceived", "(Lcom/dynamsoft/ddn/ProcessedDocumentResult;)V", "GetOnProcessedDocumentResultReceived_Lcom_dynamsoft_ddn_ProcessedDocumentResult_Handler")]
		public virtual unsafe void OnProcessedDocumentResultReceived (global::Com.Dynamsoft.Ddn.ProcessedDocumentResult result)
		{
			// Lookup key for onProcessedDocumentResultReceived and its signature.
			const string __id = "onProcessedDocumentResultReceived.(Lcom/dynamsoft/ddn/ProcessedDocumentResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null document result becomes IntPtr.Zero, a Java null, in the argument array.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the document result's handle valid for the length of the Java call.
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Cached delegate for the text-line result callback.
		/// </summary>
		static Delegate cb_onRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate named in the Register attribute on
		/// OnRecognizedTextLinesReceived.
		/// </summary>
		static Delegate GetOnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_Handler ()
		{
			if (cb_onRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_ == null)
				cb_onRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_);
			return cb_onRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_;
		}

		/// <summary>
		/// Entry point for text-line results from Java; it forwards the result, or null, to the
		/// virtual method.
		/// </summary>
		static void n_OnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Dlr.RecognizedTextLinesResult? result = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.RecognizedTextLinesResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnRecognizedTextLinesReceived (result!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='onRecognizedTextLinesReceived' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dlr.RecognizedTextLinesResult']]"
		[Register ("onRecognizedTextLinesReceived", "(Lcom/dynamsoft/dlr/RecognizedTextLinesResult;)V", "GetOnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_RecognizedTextLinesResult_Handler")]
		public virtual unsafe void OnRecognizedTextLinesReceived (global::Com.Dynamsoft.Dlr.RecognizedTextLinesResult result)
		{
			// Lookup key for onRecognizedTextLinesReceived with its JNI signature.
			const string __id = "onRecognizedTextLinesReceived.(Lcom/dynamsoft/dlr/RecognizedTextLinesResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes a Java null or the result's handle as the single argument.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the result wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Cached delegate for setDuplicateForgetTime; _JniMarshal_PPII_V takes two ints and
		/// returns nothing.
		/// </summary>
		static Delegate cb_setDuplicateForgetTime_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on SetDuplicateForgetTime; it builds the
		/// delegate on the first request.
		/// </summary>
		static Delegate GetSetDuplicateForgetTime_IIHandler ()
		{
			if (cb_setDuplicateForgetTime_II == null)
				cb_setDuplicateForgetTime_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetDuplicateForgetTime_II);
			return cb_setDuplicateForgetTime_II;
		}

		/// <summary>
		/// Forwards the type mask and the time value from Java to SetDuplicateForgetTime without
		/// checking either value.
		/// </summary>
		static void n_SetDuplicateForgetTime_II (IntPtr jnienv, IntPtr native__this, int resultItemTypes, int time)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDuplicateForgetTime (resultItemTypes, time);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setMaxOverlappingFrames callback.
		/// </summary>
		static Delegate cb_setMaxOverlappingFrames_II;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate named in the Register attribute on SetMaxOverlappingFrames.
		/// </summary>
		static Delegate GetSetMaxOverlappingFrames_IIHandler ()
		{
			if (cb_setMaxOverlappingFrames_II == null)
				cb_setMaxOverlappingFrames_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMaxOverlappingFrames_II);
			return cb_setMaxOverlappingFrames_II;
		}

		/// <summary>
		/// Passes the mask and frame count from Java straight to the virtual
		/// SetMaxOverlappingFrames.
		/// </summary>
		static void n_SetMaxOverlappingFrames_II (IntPtr jnienv, IntPtr native__this, int resultItemTypes, int maxFramesToCheck)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxOverlappingFrames (resultItemTypes, maxFramesToCheck);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/constructor[@name='MultiFrameResultCrossFilter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MultiFrameResultCrossFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first and this managed peer
			// is being attached to it; creating a second Java instance then would orphan one of
			// them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type matters: for a managed subclass it makes the Java side
				// create the subclass's Java peer class, so overrides receive callbacks.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Takes the new local reference and turns it into a reference this object owns,
				// before the constructor runs, so the object is usable during
				// FinishCreateInstance.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the instance allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='enableLatestOverlapping' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("enableLatestOverlapping", "(IZ)V", "GetEnableLatestOverlapping_IZHandler")]
		public virtual unsafe void EnableLatestOverlapping ([global::Android.Runtime.IntDef (Flag = true, Type = "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType", Fields = new string[] { "CritOriginalImage", "CritBarcode", "CritTextLine", "CritDetectedQuad", "CritDeskewedImage", "CritParsedResult", "CritEnhancedImage" })] int resultItemTypes, bool enable)
		{
			// resultItemTypes is a flag mask (IntDef Flag = true), so several result item types
			// can be OR'd into one call. The mask is sent unchanged as a Java int, and no check is
			// made here.
			const string __id = "enableLatestOverlapping.(IZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultItemTypes);
			__args [1] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='enableResultCrossVerification' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("enableResultCrossVerification", "(IZ)V", "GetEnableResultCrossVerification_IZHandler")]
		public virtual unsafe void EnableResultCrossVerification ([global::Android.Runtime.IntDef (Flag = true, Type = "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType", Fields = new string[] { "CritOriginalImage", "CritBarcode", "CritTextLine", "CritDetectedQuad", "CritDeskewedImage", "CritParsedResult", "CritEnhancedImage" })] int resultItemTypes, bool enable)
		{
			// Same shape as EnableLatestOverlapping: the type mask and the flag go to Java as-is,
			// in that order.
			const string __id = "enableResultCrossVerification.(IZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultItemTypes);
			__args [1] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='enableResultDeduplication' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("enableResultDeduplication", "(IZ)V", "GetEnableResultDeduplication_IZHandler")]
		public virtual unsafe void EnableResultDeduplication ([global::Android.Runtime.IntDef (Flag = true, Type = "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType", Fields = new string[] { "CritOriginalImage", "CritBarcode", "CritTextLine", "CritDetectedQuad", "CritDeskewedImage", "CritParsedResult", "CritEnhancedImage" })] int resultItemTypes, bool enable)
		{
			// Sends the type mask and flag to enableResultDeduplication; bit checking, if any,
			// happens on the Java side.
			const string __id = "enableResultDeduplication.(IZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultItemTypes);
			__args [1] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='getDuplicateForgetTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDuplicateForgetTime", "(I)I", "GetGetDuplicateForgetTime_IHandler")]
		public virtual unsafe int GetDuplicateForgetTime ([global::Android.Runtime.IntDef (Flag = true, Type = "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType", Fields = new string[] { "CritOriginalImage", "CritBarcode", "CritTextLine", "CritDetectedQuad", "CritDeskewedImage", "CritParsedResult", "CritEnhancedImage" })] int type)
		{
			// Reads a per-type value back from Java. The parameter is named `type` rather than a
			// mask, and the Java int is returned unchanged.
			const string __id = "getDuplicateForgetTime.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='getMaxOverlappingFrames' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMaxOverlappingFrames", "(I)I", "GetGetMaxOverlappingFrames_IHandler")]
		public virtual unsafe int GetMaxOverlappingFrames ([global::Android.Runtime.IntDef (Flag = true, Type = "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType", Fields = new string[] { "CritOriginalImage", "CritBarcode", "CritTextLine", "CritDetectedQuad", "CritDeskewedImage", "CritParsedResult", "CritEnhancedImage" })] int type)
		{
			// Queries the frame count stored for one type; the result is whatever int the Java
			// method returns.
			const string __id = "getMaxOverlappingFrames.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='isLatestOverlappingEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isLatestOverlappingEnabled", "(I)Z", "GetIsLatestOverlappingEnabled_IHandler")]
		public virtual unsafe bool IsLatestOverlappingEnabled ([global::Android.Runtime.IntDef (Flag = true, Type = "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType", Fields = new string[] { "CritOriginalImage", "CritBarcode", "CritTextLine", "CritDetectedQuad", "CritDeskewedImage", "CritParsedResult", "CritEnhancedImage" })] int type)
		{
			// Returns the Java boolean for one type through InvokeVirtualBooleanMethod.
			const string __id = "isLatestOverlappingEnabled.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='isResultCrossVerificationEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isResultCrossVerificationEnabled", "(I)Z", "GetIsResultCrossVerificationEnabled_IHandler")]
		public virtual unsafe bool IsResultCrossVerificationEnabled ([global::Android.Runtime.IntDef (Flag = true, Type = "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType", Fields = new string[] { "CritOriginalImage", "CritBarcode", "CritTextLine", "CritDetectedQuad", "CritDeskewedImage", "CritParsedResult", "CritEnhancedImage" })] int type)
		{
			// Same pattern as IsLatestOverlappingEnabled, for the cross-verification setting.
			const string __id = "isResultCrossVerificationEnabled.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='isResultDeduplicationEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isResultDeduplicationEnabled", "(I)Z", "GetIsResultDeduplicationEnabled_IHandler")]
		public virtual unsafe bool IsResultDeduplicationEnabled ([global::Android.Runtime.IntDef (Flag = true, Type = "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType", Fields = new string[] { "CritOriginalImage", "CritBarcode", "CritTextLine", "CritDetectedQuad", "CritDeskewedImage", "CritParsedResult", "CritEnhancedImage" })] int type)
		{
			// Reports whether deduplication is on for the given type, as returned by Java.
			const string __id = "isResultDeduplicationEnabled.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='setDuplicateForgetTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setDuplicateForgetTime", "(II)V", "GetSetDuplicateForgetTime_IIHandler")]
		public virtual unsafe void SetDuplicateForgetTime ([global::Android.Runtime.IntDef (Flag = true, Type = "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType", Fields = new string[] { "CritOriginalImage", "CritBarcode", "CritTextLine", "CritDetectedQuad", "CritDeskewedImage", "CritParsedResult", "CritEnhancedImage" })] int resultItemTypes, int time)
		{
			// The time is sent as a plain int with no unit conversion or range check here;
			// negative or zero values reach Java as given.
			const string __id = "setDuplicateForgetTime.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultItemTypes);
			__args [1] = new JniArgumentValue (time);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='MultiFrameResultCrossFilter']/method[@name='setMaxOverlappingFrames' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setMaxOverlappingFrames", "(II)V", "GetSetMaxOverlappingFrames_IIHandler")]
		public virtual unsafe void SetMaxOverlappingFrames ([global::Android.Runtime.IntDef (Flag = true, Type = "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType", Fields = new string[] { "CritOriginalImage", "CritBarcode", "CritTextLine", "CritDetectedQuad", "CritDeskewedImage", "CritParsedResult", "CritEnhancedImage" })] int resultItemTypes, int maxFramesToCheck)
		{
			// maxFramesToCheck is sent unvalidated. The matching getter, GetMaxOverlappingFrames,
			// reads the value back per type.
			const string __id = "setMaxOverlappingFrames.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultItemTypes);
			__args [1] = new JniArgumentValue (maxFramesToCheck);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Per-class JNI member table that every outgoing call, class_ref and the Threshold
		/// properties depend on. It pairs the Java class name with this managed type so method ids
		/// can be resolved by the string keys above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/MultiFrameResultCrossFilter", typeof (MultiFrameResultCrossFilter));
	}
}
