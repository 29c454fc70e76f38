/*
 * Exposes a Java object's PDF417 barcode details to C# as a managed peer derived from
 * BarcodeDetails. The scalar getters pass Java int and boolean results straight through, with no
 * handle to manage, while the codewords arrive as a managed int array converted from a Java int[].
 * Each getter calls Java through _members by name and JNI signature, and each has a static n_
 * callback behind a lazily cached delegate for Java calls on managed subclasses. No value is kept
 * on the managed side, and none is range-checked here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr {

	/// <summary>
	/// Binds to the existing Java class named here; DoNotGenerateAcw=true stops generation of a
	/// Java callable wrapper, and the name must match the one given to _members.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/PDF417Details", DoNotGenerateAcw=true)]
	public class PDF417Details : global::Com.Dynamsoft.Dbr.BarcodeDetails {

		/// <summary>
		/// Separate from QRCodeDetails' field of the same name, since each class keeps its own
		/// statics; it stays null until the handler is first requested.
		/// </summary>
		static Delegate? cb_getColumns;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third Register argument on Columns, which is how the runtime finds it.
		/// </summary>
		static Delegate GetGetColumnsHandler ()
		{
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumns);
			return cb_getColumns;
		}

		/// <summary>
		/// The primitive result goes back to Java as is, with no local reference to create;
		/// DoNotTransfer leaves native__this with the Java caller.
		/// </summary>
		static int n_GetColumns (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.PDF417Details> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Columns;
		}
#pragma warning restore 0169

		public virtual unsafe int Columns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='PDF417Details']/method[@name='getColumns' and count(parameter)=0]"
			[Register ("getColumns", "()I", "GetGetColumnsHandler")]
			get {
				// "()I" means no arguments and an int result.
				const string __id = "getColumns.()I";

			// InvokeVirtualInt32Method returns the value itself, so there is nothing to release;
			// any int Java returns passes through, negatives included.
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
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.PDF417Details> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ErrorCorrectionLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same int path as Columns; the value is not checked or mapped to any enum here.
		/// </summary>
		public virtual unsafe int ErrorCorrectionLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='PDF417Details']/method[@name='getErrorCorrectionLevel' and count(parameter)=0]"
			[Register ("getErrorCorrectionLevel", "()I", "GetGetErrorCorrectionLevelHandler")]
			get {
				const string __id = "getErrorCorrectionLevel.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_hasLeftRowIndicator;
#pragma warning disable 0169
		static Delegate GetHasLeftRowIndicatorHandler ()
		{
			if (cb_hasLeftRowIndicator == null)
				cb_hasLeftRowIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasLeftRowIndicator);
			return cb_hasLeftRowIndicator;
		}

		static bool n_HasLeftRowIndicator (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.PDF417Details> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasLeftRowIndicator;
		}
#pragma warning restore 0169

		public virtual unsafe bool HasLeftRowIndicator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='PDF417Details']/method[@name='hasLeftRowIndicator' and count(parameter)=0]"
			[Register ("hasLeftRowIndicator", "()Z", "GetHasLeftRowIndicatorHandler")]
			get {
				// "()Z" means no arguments and a Java boolean result.
				const string __id = "hasLeftRowIndicator.()Z";

			// InvokeVirtualBooleanMethod yields a C# bool directly, so no handle is involved.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_hasRightRowIndicator;
#pragma warning disable 0169
		static Delegate GetHasRightRowIndicatorHandler ()
		{
			if (cb_hasRightRowIndicator == null)
				cb_hasRightRowIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasRightRowIndicator);
			return cb_hasRightRowIndicator;
		}

		static bool n_HasRightRowIndicator (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.PDF417Details> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasRightRowIndicator;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read independently of HasLeftRowIndicator; each flag is a separate JNI call.
		/// </summary>
		public virtual unsafe bool HasRightRowIndicator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='PDF417Details']/method[@name='hasRightRowIndicator' and count(parameter)=0]"
			[Register ("hasRightRowIndicator", "()Z", "GetHasRightRowIndicatorHandler")]
			get {
				const string __id = "hasRightRowIndicator.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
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
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.PDF417Details> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rows;
		}
#pragma warning restore 0169

		/// <summary>
		/// Rows and Columns are separate calls, and nothing here checks one against the other.
		/// </summary>
		public virtual unsafe int Rows {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='PDF417Details']/method[@name='getRows' and count(parameter)=0]"
			[Register ("getRows", "()I", "GetGetRowsHandler")]
			get {
				const string __id = "getRows.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate? cb_getCodewords;
#pragma warning disable 0169
		static Delegate GetGetCodewordsHandler ()
		{
			if (cb_getCodewords == null)
				cb_getCodewords = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCodewords);
			return cb_getCodewords;
		}

		static IntPtr n_GetCodewords (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewArray builds the Java int[] that Java expects from the managed array
			// GetCodewords returns.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.PDF417Details> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetCodewords ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='PDF417Details']/method[@name='getCodewords' and count(parameter)=0]"
		[Register ("getCodewords", "()[I", "GetGetCodewordsHandler")]
		public virtual unsafe int[]? GetCodewords ()
		{
			// "()[I" declares a Java int[] result.
			const string __id = "getCodewords.()[I";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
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
		/// Lets base-class code resolve methods against this class's member table.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this wrapper binds, taken from _members.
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

		// This constructor is required for types deriving from Com.Dynamsoft.Dbr.PDF417Details
		protected PDF417Details (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialized once per type; all getters here depend on it, and its JNI name must match
		/// the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dynamsoft/dbr/PDF417Details", typeof (PDF417Details));
	}
}
