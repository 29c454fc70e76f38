using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/CompletionListener", DoNotGenerateAcw=true)]
	internal partial class ICompletionListenerInvoker : global::Java.Lang.Object, ICompletionListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/CompletionListener", typeof (ICompletionListenerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		public ICompletionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		static Delegate? cb_OnFailure_ILjava_lang_String_;
		static Delegate GetOnFailure_ILjava_lang_String_Handler ()
		{
			return cb_OnFailure_ILjava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnFailure_ILjava_lang_String_);
		}
		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ICompletionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
		public unsafe void OnFailure (int p0, string p1)
		{
			const string __id = "onFailure.(ILjava/lang/String;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (JNIEnv.NewString (p1));
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		static Delegate? cb_OnSuccess;
		static Delegate GetOnSuccessHandler ()
		{
			return cb_OnSuccess ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
		}
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ICompletionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess ();
		}
		public unsafe void OnSuccess ()
		{
			const string __id = "onSuccess.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/ImageSourceErrorListener", DoNotGenerateAcw=true)]
	internal partial class IImageSourceErrorListenerInvoker : global::Java.Lang.Object, IImageSourceErrorListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/ImageSourceErrorListener", typeof (IImageSourceErrorListenerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		public IImageSourceErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		static Delegate? cb_OnErrorReceived_Lcom_dynamsoft_core_basic_structures_CoreException_;
		static Delegate GetOnErrorReceived_Lcom_dynamsoft_core_basic_structures_CoreException_Handler ()
		{
			return cb_OnErrorReceived_Lcom_dynamsoft_core_basic_structures_CoreException_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnErrorReceived_Lcom_dynamsoft_core_basic_structures_CoreException_);
		}
		static void n_OnErrorReceived_Lcom_dynamsoft_core_basic_structures_CoreException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.IImageSourceErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CoreException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorReceived (p0);
		}
		public unsafe void OnErrorReceived (global::Com.Dynamsoft.Core.Basic_structures.CoreException? p0)
		{
			const string __id = "onErrorReceived.(Lcom/dynamsoft/core/basic_structures/CoreException;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (p0));
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}

	public partial class ImageSourceErrorEventArgs : global::System.EventArgs {
		public ImageSourceErrorEventArgs (global::Com.Dynamsoft.Core.Basic_structures.CoreException? p0)
		{
			this.p0 = p0;
		}
		global::Com.Dynamsoft.Core.Basic_structures.CoreException? p0;
		public global::Com.Dynamsoft.Core.Basic_structures.CoreException? P0 { get { return p0; } }
	}

	[global::Android.Runtime.Register ("mono/com/dynamsoft/core/basic_structures/ImageSourceErrorListenerImplementor")]
	internal sealed partial class IImageSourceErrorListenerImplementor : global::Java.Lang.Object, IImageSourceErrorListener {
		object sender;
		public EventHandler<ImageSourceErrorEventArgs>? Handler;
		public unsafe IImageSourceErrorListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}
		public void OnErrorReceived (global::Com.Dynamsoft.Core.Basic_structures.CoreException? p0)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new ImageSourceErrorEventArgs (p0));
		}
		internal static bool __IsEmpty (IImageSourceErrorListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
