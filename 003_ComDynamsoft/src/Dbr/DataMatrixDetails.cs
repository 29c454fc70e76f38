/*
 * Exposes a Java DataMatrixDetails object, a BarcodeDetails subclass, to managed code as five
 * read-only int properties. Each getter calls the Java getter of the same name, with signature
 * ()I, on the wrapped object through the shared _members table. Each also has a connector and a
 * static n_ callback, so Java can call back into a managed override. Instances can only be wrapped
 * around an existing Java object: the sole constructor takes a handle and an ownership flag and
 * never creates a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='DataMatrixDetails']"
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/DataMatrixDetails", DoNotGenerateAcw=true)]
	public class DataMatrixDetails : global::Com.Dynamsoft.Dbr.BarcodeDetails {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='DataMatrixDetails']/method[@name='getColumns' and count(parameter)=0]"
		public virtual unsafe int Columns {
			[Register ("getColumns", "()I", "GetGetColumnsHandler")]
			get {
				const string __id = "getColumns.()I";
				// Reads the int from the wrapped Java object. For a managed subclass the call is
				// made non-virtually on this Java class, so an override that reads base.Columns
				// does not recurse.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='DataMatrixDetails']/method[@name='getDataRegionColumns' and count(parameter)=0]"
		public virtual unsafe int DataRegionColumns {
			// The remaining getters follow the Columns pattern; only the Java method name in the
			// attribute and in __id changes.
			[Register ("getDataRegionColumns", "()I", "GetGetDataRegionColumnsHandler")]
			get {
				const string __id = "getDataRegionColumns.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='DataMatrixDetails']/method[@name='getDataRegionNumber' and count(parameter)=0]"
		public virtual unsafe int DataRegionNumber {
			[Register ("getDataRegionNumber", "()I", "GetGetDataRegionNumberHandler")]
			get {
				const string __id = "getDataRegionNumber.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='DataMatrixDetails']/method[@name='getDataRegionRows' and count(parameter)=0]"
		public virtual unsafe int DataRegionRows {
			[Register ("getDataRegionRows", "()I", "GetGetDataRegionRowsHandler")]
			get {
				const string __id = "getDataRegionRows.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='DataMatrixDetails']/method[@name='getRows' and count(parameter)=0]"
		public virtual unsafe int Rows {
			[Register ("getRows", "()I", "GetGetRowsHandler")]
			get {
				const string __id = "getRows.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Lazily built delegate that Java invokes in place of getColumns for managed subclasses;
		/// it is null until GetGetColumnsHandler first runs.
		/// </summary>
		static Delegate? cb_getColumns;
#pragma warning disable 0169
		static Delegate GetGetColumnsHandler ()
		{
			// The delegate is built once and reused on later requests.
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumns);
			return cb_getColumns;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object; it returns the managed
		/// Columns value as a Java int.
		/// </summary>
		static int n_GetColumns (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller owns native__this, so the lookup must not
			// release it.
			global::Com.Dynamsoft.Dbr.DataMatrixDetails __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.DataMatrixDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch lets a managed override of Columns decide what Java receives.
			return __this.Columns;
		}
#pragma warning restore 0169

		static Delegate? cb_getDataRegionColumns;
#pragma warning disable 0169
		static Delegate GetGetDataRegionColumnsHandler ()
		{
			if (cb_getDataRegionColumns == null)
				cb_getDataRegionColumns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataRegionColumns);
			return cb_getDataRegionColumns;
		}

		static int n_GetDataRegionColumns (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.DataMatrixDetails __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.DataMatrixDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DataRegionColumns;
		}
#pragma warning restore 0169

		static Delegate? cb_getDataRegionNumber;
#pragma warning disable 0169
		static Delegate GetGetDataRegionNumberHandler ()
		{
			if (cb_getDataRegionNumber == null)
				cb_getDataRegionNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataRegionNumber);
			return cb_getDataRegionNumber;
		}

		/// <summary>
		/// Same callback shape as n_GetColumns, reading DataRegionNumber instead.
		/// </summary>
		static int n_GetDataRegionNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.DataMatrixDetails __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.DataMatrixDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DataRegionNumber;
		}
#pragma warning restore 0169

		static Delegate? cb_getDataRegionRows;
#pragma warning disable 0169
		static Delegate GetGetDataRegionRowsHandler ()
		{
			if (cb_getDataRegionRows == null)
				cb_getDataRegionRows = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataRegionRows);
			return cb_getDataRegionRows;
		}

		static int n_GetDataRegionRows (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.DataMatrixDetails __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.DataMatrixDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DataRegionRows;
		}
#pragma warning restore 0169

		static Delegate? cb_getRows;
#pragma warning disable 0169
		static Delegate GetGetRowsHandler ()
		{
			if (cb_getRows == null)
				cb_getRows = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRows);
			return cb_getRows;
		}

		/// <summary>
		/// Same callback shape again, returning the managed Rows value to Java.
		/// </summary>
		static int n_GetRows (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.DataMatrixDetails __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.DataMatrixDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Rows;
		}
#pragma warning restore 0169

		/// <summary>
		/// Table shared by all members here and tied to the Java class name; every __id string in
		/// this class is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/DataMatrixDetails", typeof (DataMatrixDetails));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overrides the base BarcodeDetails table, so lookups from inherited code target
			// DataMatrixDetails.
			get { return _members; }
		}
		/// <summary>
		/// JNI handle of this Java class, hiding the parent's class_ref of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this lets the base runtime tell whether an instance's
			// managed type is exactly this binding or a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only way an instance comes to exist: the runtime wraps a Java object returned from
		/// Java, and transfer decides whether this peer takes over javaReference.
		/// </summary>
		protected DataMatrixDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
