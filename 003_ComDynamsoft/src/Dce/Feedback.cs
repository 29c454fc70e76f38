/*
 * Gives .NET static entry points to the Java Feedback class for a beep or a vibration. Each one is
 * forwarded to a Java static void method through the shared _members table. The parameterless
 * overloads pass no arguments. The Context overloads are marked obsolete and pass the context's
 * handle, or a null reference when context is null. Creating an instance only builds the Java
 * object, since this class declares no instance methods to use on it.
 */
using System;
using Java.Interop;

using Android.Content;
using Android.Runtime;
using Java.Lang;


namespace Com.Dynamsoft.Dce {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='Feedback']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/Feedback", DoNotGenerateAcw=true)]
	public class Feedback : global::Java.Lang.Object {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Table that binds com/dynamsoft/dce/Feedback to this type and caches the ids for beep and
		/// vibrate under their name.signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/Feedback", typeof (Feedback));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Feedback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Feedback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Java already owns the object and is activating this peer;
			// otherwise it creates and adopts a new Java Feedback.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		[global::Android.Runtime.Register ("beep", "()V", "")]
		public static unsafe void Beep ()
		{
			// The two beep overloads differ only by JNI signature, so the id string alone selects
			// which Java method runs.
			const string __id = "beep.()V";
		
			try {
				// A null argument pointer is passed because ()V takes no arguments.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("beep", "(Landroid/content/Context;)V", "")]
		public static unsafe void Beep (global::Android.Content.Context? context)
		{
			const string __id = "beep.(Landroid/content/Context;)V";
		
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, which Java receives as null; otherwise the
				// context's own JNI handle is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// KeepAlive stops the context's peer from being collected, and its handle
				// released, before the Java call returns.
				GC.KeepAlive (context);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		[global::Android.Runtime.Register ("vibrate", "()V", "")]
		public static unsafe void Vibrate ()
		{
			const string __id = "vibrate.()V";
		
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("vibrate", "(Landroid/content/Context;)V", "")]
		public static unsafe void Vibrate (global::Android.Content.Context? context)
		{
			const string __id = "vibrate.(Landroid/content/Context;)V";
		
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same handle conversion as the Beep overload: null maps to a zero reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}
}
