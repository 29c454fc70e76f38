/*
 * Exposes a Java exception type that carries an integer error code with its message, so managed
 * code can throw, catch and inspect it as a Java.Lang.Exception. The public constructor creates
 * the Java exception from both values, and ErrorCode reads the code back through a virtual Java
 * call on every access. The cached delegate and n_GetErrorCode let Java callers reach a managed
 * override of ErrorCode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CoreException']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/CoreException", DoNotGenerateAcw=true)]
	public partial class CoreException : global::Java.Lang.Exception {
		/// <summary>
		/// Delegate for Java calls to getErrorCode, created on first request by
		/// GetGetErrorCodeHandler and reused afterward.
		/// </summary>
		static Delegate? cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Resolves the managed peer without owning the handle and returns its ErrorCode, so a
		/// managed override's value reaches Java callers.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CoreException __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CoreException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.ErrorCode;
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Binding table that the constructor and ErrorCode use to find their Java members by name
		/// and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/CoreException", typeof (CoreException));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handed to the base class so its JNI calls resolve against this exception type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime path for wrapping an existing Java exception, such as one thrown by a Java call.
		/// </summary>
		protected CoreException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CoreException']/constructor[@name='CoreException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe CoreException (int errorCode, string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The cast picks the Handle of the Throwable base; nonzero means the Java object
			// already exists for this peer.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			// errorCode goes across as a plain int; message becomes a Java string local reference
			// that the finally block frees after the constructor call, even if it throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_message);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CoreException']/method[@name='getErrorCode' and count(parameter)=0]"
		public virtual unsafe int ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CoreException']/method[@name='getErrorCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()I";
				// Calls getErrorCode on each read with virtual dispatch, so nothing is cached on
				// the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

	}
}
