/*
 * Bridges Java camera-state callbacks into .NET events. The Java-registered implementor receives
 * OnCameraStateChanged with an int state. It then raises Handler, passing the sender it was built
 * with and a CameraStateEventArgs that carries that int.
 */
using Android.Runtime;
using Com.Dynamsoft.Dce;
using System;

namespace Com.Dynamsoft.Dce;

public class CameraStateEventArgs : EventArgs {

	public CameraStateEventArgs (int p0)
	{
		this.p0 = p0;
	}

	int p0;
	public int P0 {
		get { return p0; }
	}
}

[global::Android.Runtime.Register ("mono/com/dynamsoft/dce/CameraStateListenerImplementor")]
sealed class ICameraStateListenerImplementor : Java.Lang.Object, ICameraStateListener {
	object sender;

	public unsafe ICameraStateListenerImplementor (object sender)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means Java already made this object, so the constructor returns before
		// it creates an instance or stores sender.
		if (Handle != IntPtr.Zero)
			return;
		var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}


	public EventHandler<CameraStateEventArgs>? Handler;
	public void OnCameraStateChanged ([global::Android.Runtime.IntDefAttribute (Type = "Com.Dynamsoft.Dce.IEnumCameraState", Fields = new string[] {"Opening","Opened","Closing","Closed"})] int p0)
	{
		// Copying Handler into a local means an unsubscribe on another thread cannot null it
		// between the check and the call.
		var __h = Handler;
		if (__h != null)
			__h (sender, new CameraStateEventArgs (p0));
	}
	/// <summary>
	/// True when no delegate is attached to Handler.
	/// </summary>
	internal static bool __IsEmpty (ICameraStateListenerImplementor value)
	{
		return value.Handler == null;
	}
}
