/*
 * Wraps a Java module class that can be created with no arguments and reports a version string
 * through a static getter. Version calls Java directly and needs no instance.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Dynamsoft.Dcp.Dedicator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dcp.dedicator']/class[@name='CodeParserDedicatorModule']"
	[global::Android.Runtime.Register ("com/dynamsoft/dcp/dedicator/CodeParserDedicatorModule", DoNotGenerateAcw=true)]
	public class CodeParserDedicatorModule : global::Java.Lang.Object {
		/// <summary>
		/// Member table keyed by the Java class name. It resolves the no-argument constructor and
		/// the static getVersion method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dcp/dedicator/CodeParserDedicatorModule", typeof (CodeParserDedicatorModule));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected CodeParserDedicatorModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dcp.dedicator']/class[@name='CodeParserDedicatorModule']/constructor[@name='CodeParserDedicatorModule' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CodeParserDedicatorModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already created this object, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// First allocates the Java object for the runtime type, then takes ownership of its
			// local reference, then runs the no-argument Java constructor. This order makes the
			// Java object exist before its constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dcp.dedicator']/class[@name='CodeParserDedicatorModule']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				// Static call with no receiver. GetString converts the returned Java string and
				// releases its local reference, and the ! asserts that the result is non-null to
				// match the non-nullable return type.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
