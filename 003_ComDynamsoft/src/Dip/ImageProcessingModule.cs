/*
 * Exposes a Java image-processing class to managed code through a JNI peer. The static _members
 * table binds to the Java class, and the constructors either wrap an existing Java reference or
 * create a new Java object. Version reads the Java static getVersion result as a managed string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dip {
	/// <summary>
	/// <summary>Encapsulates the interfaces for image processing.</summary>
	/// </summary>
	/// <remarks>
	/// <summary>Encapsulates the interfaces for image processing.</summary>
	/// </remarks>
	[global::Android.Runtime.Register ("com/dynamsoft/dip/ImageProcessingModule", DoNotGenerateAcw=true)]
	public class ImageProcessingModule : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Adopts an existing Java object; transfer says whether this peer takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected ImageProcessingModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dip']/class[@name='ImageProcessingModule']/constructor[@name='ImageProcessingModule' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageProcessingModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and is activating its
			// managed peer, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type, so a managed subclass gets its
			// matching Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle, so the peer is registered before any
			// callback from Java.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe string? Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dip']/class[@name='ImageProcessingModule']/method[@name='getVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				// Static call with no arguments; GetString consumes the returned local reference
				// and turns it into a managed string.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dip/ImageProcessingModule", typeof (ImageProcessingModule));
	}
}
