/*
 * Wraps a Java DecodedBarcodesResult, a CapturedResultBase subclass, whose GetItems returns its
 * barcode items as a managed BarcodeResultItem array. TransformFrom calls a static Java method
 * that turns a CapturedResult into a DecodedBarcodesResult. The public no-argument constructor
 * creates a new Java object and binds this peer to it. GetItems uses the usual connector and n_
 * callback, so Java can call a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='DecodedBarcodesResult']"
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/DecodedBarcodesResult", DoNotGenerateAcw=true)]
	public class DecodedBarcodesResult : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase {
		/// <summary>
		/// Delegate cache for the getItems override path, built on the first request by
		/// GetGetItemsHandler.
		/// </summary>
		static Delegate? cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dbr.DecodedBarcodesResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.DecodedBarcodesResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed GetItems, which may be overridden, and builds a Java
			// BarcodeResultItem array from it for the Java caller; a null result becomes a null
			// reference.
			return JNIEnv.NewArray (__this.GetItems ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='DecodedBarcodesResult']/method[@name='getItems' and count(parameter)=0]"
		[Register ("getItems", "()[Lcom/dynamsoft/dbr/BarcodeResultItem;", "GetGetItemsHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dbr.BarcodeResultItem[]? GetItems ()
		{
			// JNI signature of a method with no arguments that returns an array of
			// BarcodeResultItem.
			const string __id = "getItems.()[Lcom/dynamsoft/dbr/BarcodeResultItem;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray wraps each element of the returned Java array as a managed
			// BarcodeResultItem and releases the array's local reference; a null Java array yields
			// null.
			return (global::Com.Dynamsoft.Dbr.BarcodeResultItem[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dbr.BarcodeResultItem));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='DecodedBarcodesResult']/method[@name='transformFrom' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResult']]"
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("transformFrom", "(Lcom/dynamsoft/cvr/CapturedResult;)Lcom/dynamsoft/dbr/DecodedBarcodesResult;", "")]
		public static unsafe global::Com.Dynamsoft.Dbr.DecodedBarcodesResult? TransformFrom (global::Com.Dynamsoft.Cvr.CapturedResult? result)
		{
			// This is a static Java method, so the call goes through StaticMethods with no
			// instance.
			const string __id = "transformFrom.(Lcom/dynamsoft/cvr/CapturedResult;)Lcom/dynamsoft/dbr/DecodedBarcodesResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is passed to Java as a null reference rather than rejected here.
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is wrapped as a managed peer, or null when Java
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.DecodedBarcodesResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps result reachable until the Java call has finished, so collection cannot
				// release its handle while the call still uses it.
				global::System.GC.KeepAlive (result);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/DecodedBarcodesResult", typeof (DecodedBarcodesResult));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		protected DecodedBarcodesResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='DecodedBarcodesResult']/constructor[@name='DecodedBarcodesResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DecodedBarcodesResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for example when Java
			// constructed it first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// There are no arguments, so null is passed; StartCreateInstance makes the Java object
			// for GetType(), which may be a managed subclass's Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binding the handle before FinishCreateInstance lets callbacks made during Java
			// construction find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
