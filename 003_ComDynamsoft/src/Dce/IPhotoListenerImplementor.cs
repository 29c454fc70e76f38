/*
 * Lets .NET event handlers receive photo-output callbacks: IPhotoListenerImplementor is a
 * Java-visible IPhotoListener that turns each PhotoOutputCallback into a call to its Handler
 * delegate, passing the stored sender and a PhotoEventArgs that wraps the bytes.
 */
using System;
using Android.Runtime;

namespace Com.Dynamsoft.Dce {
	public class PhotoEventArgs : global::System.EventArgs {
		public PhotoEventArgs (byte[]? p0)
		{
			this.p0 = p0;
		}
		byte[]? p0;
		public byte[]? P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/dynamsoft/dce/PhotoListenerImplementor")]
	internal sealed class IPhotoListenerImplementor : global::Java.Lang.Object, global::Com.Dynamsoft.Dce.IPhotoListener {

		object sender;
		/// <summary>
		/// Multicast delegate that callers add to and remove from; __IsEmpty reports when no
		/// handler remains.
		/// </summary>
		public global::System.EventHandler<PhotoEventArgs> Handler;

		// This constructor is NOT empty, it instead creates the proper peer type!
		public unsafe IPhotoListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				const string __id = "()V";

				var __r  = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
;
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			} finally {
			}
		}

		public void PhotoOutputCallback (byte[]? p0)
		{
			// Reading Handler into a local first means a handler removed between the null check
			// and the call cannot cause a null dereference.
			global::System.EventHandler<PhotoEventArgs>? handler = Handler;
			if (handler != null)
				handler (sender, new PhotoEventArgs (p0));
		}

		internal static bool __IsEmpty (IPhotoListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
