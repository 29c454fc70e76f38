/*
 * Exposes a Java object's QR code details to C# as a managed peer derived from BarcodeDetails.
 * Most values are Java ints read through InvokeVirtualInt32Method and returned unchanged; one
 * signed byte is read as sbyte, and the codewords return as a managed byte array. As in the other
 * detail classes, each getter calls Java through the static _members table by name and JNI
 * signature. Each also has a static n_ callback, reached through a lazily cached delegate, that
 * serves Java calls on a managed subclass. No relation between values, such as a page number
 * against a page total, is checked here, and nothing is cached, so each read is a fresh JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr {

	/// <summary>
	/// Binds to the existing Java class named here without generating a Java callable wrapper; the
	/// name must match the one passed to _members.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/QRCodeDetails", DoNotGenerateAcw=true)]
	public class QRCodeDetails : global::Com.Dynamsoft.Dbr.BarcodeDetails {

		/// <summary>
		/// Distinct from PDF417Details' cb_getColumns because statics belong to their own class; it
		/// stays null until first requested, then is reused.
		/// </summary>
		static Delegate? cb_getColumns;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the third Register argument on Columns.
		/// </summary>
		static Delegate GetGetColumnsHandler ()
		{
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumns);
			return cb_getColumns;
		}

		/// <summary>
		/// Returns the managed Columns value as a JNI int; DoNotTransfer leaves native__this owned
		/// by the caller.
		/// </summary>
		static int n_GetColumns (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Columns;
		}
#pragma warning restore 0169

		public virtual unsafe int Columns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getColumns' and count(parameter)=0]"
			[Register ("getColumns", "()I", "GetGetColumnsHandler")]
			get {
				// "()I": no arguments, int result.
				const string __id = "getColumns.()I";

			// The int arrives directly, with no handle to release.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getDataMaskPattern;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-reuse as every other handler in this class.
		/// </summary>
		static Delegate GetGetDataMaskPatternHandler ()
		{
			if (cb_getDataMaskPattern == null)
				cb_getDataMaskPattern = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDataMaskPattern);
			return cb_getDataMaskPattern;
		}

		static int n_GetDataMaskPattern (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DataMaskPattern;
		}
#pragma warning restore 0169

		/// <summary>
		/// Any int from Java passes through; nothing here checks it against a set of allowed
		/// patterns.
		/// </summary>
		public virtual unsafe int DataMaskPattern {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getDataMaskPattern' and count(parameter)=0]"
			[Register ("getDataMaskPattern", "()I", "GetGetDataMaskPatternHandler")]
			get {
				const string __id = "getDataMaskPattern.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getErrorCorrectionLevel;
#pragma warning disable 0169
		static Delegate GetGetErrorCorrectionLevelHandler ()
		{
			if (cb_getErrorCorrectionLevel == null)
				cb_getErrorCorrectionLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorCorrectionLevel);
			return cb_getErrorCorrectionLevel;
		}

		static int n_GetErrorCorrectionLevel (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ErrorCorrectionLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same JNI name and signature as PDF417Details, but resolves against this class
		/// because _members names a different Java class.
		/// </summary>
		public virtual unsafe int ErrorCorrectionLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getErrorCorrectionLevel' and count(parameter)=0]"
			[Register ("getErrorCorrectionLevel", "()I", "GetGetErrorCorrectionLevelHandler")]
			get {
				// Key must match "getErrorCorrectionLevel" with "()I" exactly.
				const string __id = "getErrorCorrectionLevel.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMode);
			return cb_getMode;
		}

		static int n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Mode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mode and Model call separate Java getters whose names differ by one letter, so any
		/// rename must keep each __id, Register name and handler in step.
		/// </summary>
		public virtual unsafe int Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()I", "GetGetModeHandler")]
			get {
				const string __id = "getMode.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetModel);
			return cb_getModel;
		}

		static int n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Model;
		}
#pragma warning restore 0169

		/// <summary>
		/// Model reads its own Java method, "getModel", independent of Mode.
		/// </summary>
		public virtual unsafe int Model {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getModel' and count(parameter)=0]"
			[Register ("getModel", "()I", "GetGetModelHandler")]
			get {
				const string __id = "getModel.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getPage;
#pragma warning disable 0169
		static Delegate GetGetPageHandler ()
		{
			if (cb_getPage == null)
				cb_getPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPage);
			return cb_getPage;
		}

		static int n_GetPage (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Page;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returned as Java gives it; no bounds check against TotalPage happens here.
		/// </summary>
		public virtual unsafe int Page {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getPage' and count(parameter)=0]"
			[Register ("getPage", "()I", "GetGetPageHandler")]
			get {
				const string __id = "getPage.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getParityData;
#pragma warning disable 0169
		static Delegate GetGetParityDataHandler ()
		{
			// _JniMarshal_PP_B makes the callback return a JNI byte, which is signed.
			if (cb_getParityData == null)
				cb_getParityData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetParityData);
			return cb_getParityData;
		}

		/// <summary>
		/// The return type is sbyte because a JNI byte is signed.
		/// </summary>
		static sbyte n_GetParityData (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ParityData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java byte is signed, so a Java value with all bits set, 0xFF, reads here as -1; callers
		/// wanting 255 must convert it themselves.
		/// </summary>
		public virtual unsafe sbyte ParityData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getParityData' and count(parameter)=0]"
			[Register ("getParityData", "()B", "GetGetParityDataHandler")]
			get {
				// "()B" declares a single Java byte result.
				const string __id = "getParityData.()B";

			// InvokeVirtualSByteMethod keeps the sign of the Java byte.
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getRows;
#pragma warning disable 0169
		static Delegate GetGetRowsHandler ()
		{
			if (cb_getRows == null)
				cb_getRows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRows);
			return cb_getRows;
		}

		static int n_GetRows (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rows;
		}
#pragma warning restore 0169

		public virtual unsafe int Rows {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getRows' and count(parameter)=0]"
			[Register ("getRows", "()I", "GetGetRowsHandler")]
			get {
				const string __id = "getRows.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getTotalPage;
#pragma warning disable 0169
		static Delegate GetGetTotalPageHandler ()
		{
			if (cb_getTotalPage == null)
				cb_getTotalPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalPage);
			return cb_getTotalPage;
		}

		static int n_GetTotalPage (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TotalPage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Not compared with Page here, so this code does not enforce Page being at most TotalPage.
		/// </summary>
		public virtual unsafe int TotalPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getTotalPage' and count(parameter)=0]"
			[Register ("getTotalPage", "()I", "GetGetTotalPageHandler")]
			get {
				const string __id = "getTotalPage.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersion);
			return cb_getVersion;
		}

		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Version;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int passed through unchanged from the Java getter.
		/// </summary>
		public virtual unsafe int Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getCodewords;
#pragma warning disable 0169
		static Delegate GetGetCodewordsHandler ()
		{
			// An object-returning marshal type, because a Java byte[] is a reference.
			if (cb_getCodewords == null)
				cb_getCodewords = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCodewords);
			return cb_getCodewords;
		}

		static IntPtr n_GetCodewords (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewArray builds the Java array returned to the Java caller from the managed
			// byte[].
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.QRCodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetCodewords ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='QRCodeDetails']/method[@name='getCodewords' and count(parameter)=0]"
		[Register ("getCodewords", "()[B", "GetGetCodewordsHandler")]
		public virtual unsafe byte[]? GetCodewords ()
		{
			// "()[B" differs from PDF417Details' "()[I", so codewords have a different element
			// type in the two classes.
			const string __id = "getCodewords.()[B";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// typeof(byte) matches the [B; unlike ParityData, elements come back as unsigned
			// bytes, so a Java -1 reads as 255.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Hides the base class_ref so this type reports its own Java class handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class member lookups at this class's table.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this wrapper, used with ThresholdType by the base class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is required for types deriving from Com.Dynamsoft.Dbr.QRCodeDetails
		protected QRCodeDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type; every getter above looks up its Java method through it, and its
		/// JNI name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dynamsoft/dbr/QRCodeDetails", typeof (QRCodeDetails));
	}
}
