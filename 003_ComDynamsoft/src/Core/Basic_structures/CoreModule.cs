/*
 * Gives managed code the static controls of a Java core module: enabling logging for an Android
 * context with chosen log modes, disabling it, and reading the version string. All three go
 * straight to static Java methods through the shared _members table and keep no managed state
 * between calls. It registers no handler delegates, so Java never calls back into managed code
 * through this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CoreModule']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/CoreModule", DoNotGenerateAcw=true)]
	public partial class CoreModule : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the Java class, keyed by member name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/CoreModule", typeof (CoreModule));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handed to the base class so its JNI calls resolve against this type.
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
		/// Runtime path for wrapping an existing Java instance.
		/// </summary>
		protected CoreModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CoreModule']/constructor[@name='CoreModule' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CoreModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object was already created for this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java object is created and its local reference adopted by SetHandle before
			// FinishCreateInstance runs the Java constructor.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CoreModule']/method[@name='disableLogging' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disableLogging", "()V", "")]
		public static unsafe void DisableLogging ()
		{
			// Static call, so no instance is needed.
			_members.StaticMethods.InvokeVoidMethod ("disableLogging.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CoreModule']/method[@name='enableLogging' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int' and @androidx-typedef='true' and not(@typedef:managedType)]"
		[global::Android.Runtime.Register ("enableLogging", "(Landroid/content/Context;I)V", "")]
		public static unsafe void EnableLogging (global::Android.Content.Context? context, [global::Android.Runtime.IntDefAttribute (Flag=true, Type="Com.Dynamsoft.Core.Basic_structures.IEnumLogMode", Fields=new string[] { "LgmConsole", "LgmFile" })] int logMode)
		{
			// logMode is an IntDef flag over the log-mode constants, so LgmConsole and LgmFile can
			// be ORed into one value to ask for both; context goes across as its handle, or as a
			// zero handle when null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (logMode);
				_members.StaticMethods.InvokeVoidMethod ("enableLogging.(Landroid/content/Context;I)V", __args);
			} finally {
				// Only the raw handle was passed, so the context is kept alive until the static
				// call returns.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CoreModule']/method[@name='getVersion' and count(parameter)=0]"
		public static unsafe string? Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CoreModule']/method[@name='getVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				// Each read of Version calls getVersion again and converts the result, freeing its
				// local reference.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
