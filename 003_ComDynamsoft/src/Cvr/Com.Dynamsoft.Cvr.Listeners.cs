using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {
	[Register ("com/dynamsoft/cvr/CaptureStateListener", "", "Com.Dynamsoft.Cvr.ICaptureStateListenerInvoker")]
	public partial interface ICaptureStateListener : IJavaObject, IJavaPeerable {
		[Register ("onCaptureStateChanged", "(I)V", "GetOnCaptureStateChanged_IHandler:Com.Dynamsoft.Cvr.ICaptureStateListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
		void OnCaptureStateChanged (int p0);
	}

	[Register ("com/dynamsoft/cvr/ImageSourceStateListener", "", "Com.Dynamsoft.Cvr.IImageSourceStateListenerInvoker")]
	public partial interface IImageSourceStateListener : IJavaObject, IJavaPeerable {
		[Register ("onImageSourceStateReceived", "(I)V", "GetOnImageSourceStateReceived_IHandler:Com.Dynamsoft.Cvr.IImageSourceStateListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
		void OnImageSourceStateReceived (int p0);
	}

	[global::Android.Runtime.Register ("com/dynamsoft/cvr/ImageSourceStateListener", DoNotGenerateAcw=true)]
	internal partial class IImageSourceStateListenerInvoker : global::Java.Lang.Object, IImageSourceStateListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/ImageSourceStateListener", typeof (IImageSourceStateListenerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		public IImageSourceStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		static Delegate? cb_OnImageSourceStateReceived_I;
		static Delegate GetOnImageSourceStateReceived_IHandler ()
		{
			return cb_OnImageSourceStateReceived_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnImageSourceStateReceived_I);
		}
		static void n_OnImageSourceStateReceived_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Cvr.IImageSourceStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnImageSourceStateReceived (p0);
		}
		public unsafe void OnImageSourceStateReceived (int p0)
		{
			const string __id = "onImageSourceStateReceived.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}

	public partial class ImageSourceStateEventArgs : global::System.EventArgs {
		public ImageSourceStateEventArgs (int p0)
		{
			this.p0 = p0;
		}
		int p0;
		public int P0 { get { return p0; } }
	}

	[global::Android.Runtime.Register ("mono/com/dynamsoft/cvr/ImageSourceStateListenerImplementor")]
	internal sealed partial class IImageSourceStateListenerImplementor : global::Java.Lang.Object, IImageSourceStateListener {
		object sender;
		public EventHandler<ImageSourceStateEventArgs>? Handler;
		public unsafe IImageSourceStateListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}
		public void OnImageSourceStateReceived (int p0)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new ImageSourceStateEventArgs (p0));
		}
		internal static bool __IsEmpty (IImageSourceStateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	[Register ("com/dynamsoft/cvr/CapturedResultFilter", "", "Com.Dynamsoft.Cvr.ICapturedResultFilterInvoker")]
	public partial interface ICapturedResultFilter : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CapturedResultFilter", DoNotGenerateAcw=true)]
	internal partial class ICapturedResultFilterInvoker : global::Java.Lang.Object, ICapturedResultFilter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CapturedResultFilter", typeof (ICapturedResultFilterInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		public ICapturedResultFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
