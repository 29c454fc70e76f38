/*
 * Exposes a Java exception type to C#, adding an ErrorCode property that reads an integer from the
 * Java object each time it is accessed. The only constructor wraps an existing handle, so
 * instances come from Java exceptions of this class reaching managed code, or from a managed
 * subclass.
 */
using System;
using Android.Runtime;
using Com.Dynamsoft.Dcp;
using Java.Interop;

namespace Com.Dynamsoft.Dcp {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dcp']/class[@name='CodeParserException']"
	[global::Android.Runtime.Register ("com/dynamsoft/dcp/CodeParserException", DoNotGenerateAcw=true)]
	public partial class CodeParserException : global::Java.Lang.Exception {

		/// <summary>
		/// JNI class reference resolved by _members, for use inside this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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

		/// <summary>
		/// Wraps an existing Java exception handle; no public constructor is declared, so C# code
		/// gets instances only from the runtime or through a subclass.
		/// </summary>
		protected CodeParserException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getErrorCode;
		
		/// <summary>
		/// Named in the Register attribute on the ErrorCode getter so Java calls to getErrorCode on
		/// a managed subclass can be routed to n_GetErrorCode.
		/// </summary>
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode is null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Returns the managed ErrorCode, so a value produced by an override reaches the Java
		/// caller.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dcp.CodeParserException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.ErrorCode;
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dcp']/class[@name='CodeParserException']/method[@name='getErrorCode' and count(parameter)=0]"
		public virtual unsafe int ErrorCode {
			[global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				// Reads the value from Java on every access and caches nothing, so the property
				// reports whatever the Java object returns at that moment.
				const string __id = "getErrorCode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Member table for the Java exception class, shared by this wrapper's members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dcp/CodeParserException", typeof (CodeParserException));
	}
}
