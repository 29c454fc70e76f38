using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce {
	[global::Android.Runtime.Register ("com/dynamsoft/dce/VideoFrameListener", DoNotGenerateAcw=true)]
	internal partial class IVideoFrameListenerInvoker : global::Java.Lang.Object, IVideoFrameListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/VideoFrameListener", typeof (IVideoFrameListenerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		public IVideoFrameListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		static Delegate? cb_OnFrameOutput_Lcom_dynamsoft_core_basic_structures_ImageData_J;
		static Delegate GetOnFrameOutput_Lcom_dynamsoft_core_basic_structures_ImageData_JHandler ()
		{
			return cb_OnFrameOutput_Lcom_dynamsoft_core_basic_structures_ImageData_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_OnFrameOutput_Lcom_dynamsoft_core_basic_structures_ImageData_J);
		}
		static void n_OnFrameOutput_Lcom_dynamsoft_core_basic_structures_ImageData_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.IVideoFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameOutput (p0, p1);
		}
		public unsafe void OnFrameOutput (global::Com.Dynamsoft.Core.Basic_structures.ImageData? p0, long p1)
		{
			const string __id = "onFrameOutput.(Lcom/dynamsoft/core/basic_structures/ImageData;J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (p0));
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}

	[Register ("com/dynamsoft/dce/CameraStateListener", "", "Com.Dynamsoft.Dce.ICameraStateListenerInvoker")]
	public partial interface ICameraStateListener : IJavaObject, IJavaPeerable {
		[Register ("onCameraStateChanged", "(I)V", "GetOnCameraStateChanged_IHandler:Com.Dynamsoft.Dce.ICameraStateListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
		void OnCameraStateChanged (int p0);
	}

	[Register ("com/dynamsoft/dce/DrawingItemClickListener", "", "Com.Dynamsoft.Dce.IDrawingItemClickListenerInvoker")]
	public partial interface IDrawingItemClickListener : IJavaObject, IJavaPeerable {
		[Register ("onDrawingItemClicked", "(Lcom/dynamsoft/dce/DrawingItem;)V", "GetOnDrawingItemClicked_Lcom_dynamsoft_dce_DrawingItem_Handler:Com.Dynamsoft.Dce.IDrawingItemClickListenerInvoker, Dynamsoft.CaptureVisionBundle.Android")]
		void OnDrawingItemClicked (global::Com.Dynamsoft.Dce.DrawingItem? p0);
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dce/DrawingItemClickListener", DoNotGenerateAcw=true)]
	internal partial class IDrawingItemClickListenerInvoker : global::Java.Lang.Object, IDrawingItemClickListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/DrawingItemClickListener", typeof (IDrawingItemClickListenerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		public IDrawingItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		static Delegate? cb_OnDrawingItemClicked_Lcom_dynamsoft_dce_DrawingItem_;
		static Delegate GetOnDrawingItemClicked_Lcom_dynamsoft_dce_DrawingItem_Handler ()
		{
			return cb_OnDrawingItemClicked_Lcom_dynamsoft_dce_DrawingItem_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDrawingItemClicked_Lcom_dynamsoft_dce_DrawingItem_);
		}
		static void n_OnDrawingItemClicked_Lcom_dynamsoft_dce_DrawingItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.IDrawingItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawingItemClicked (p0);
		}
		public unsafe void OnDrawingItemClicked (global::Com.Dynamsoft.Dce.DrawingItem? p0)
		{
			const string __id = "onDrawingItemClicked.(Lcom/dynamsoft/dce/DrawingItem;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (p0));
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}

	public partial class DrawingItemClickEventArgs : global::System.EventArgs {
		public DrawingItemClickEventArgs (global::Com.Dynamsoft.Dce.DrawingItem? p0)
		{
			this.p0 = p0;
		}
		global::Com.Dynamsoft.Dce.DrawingItem? p0;
		public global::Com.Dynamsoft.Dce.DrawingItem? P0 { get { return p0; } }
	}

	[global::Android.Runtime.Register ("mono/com/dynamsoft/dce/DrawingItemClickListenerImplementor")]
	internal sealed partial class IDrawingItemClickListenerImplementor : global::Java.Lang.Object, IDrawingItemClickListener {
		object sender;
		public EventHandler<DrawingItemClickEventArgs>? Handler;
		public unsafe IDrawingItemClickListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}
		public void OnDrawingItemClicked (global::Com.Dynamsoft.Dce.DrawingItem? p0)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new DrawingItemClickEventArgs (p0));
		}
		internal static bool __IsEmpty (IDrawingItemClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
