using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.License {
	[global::Android.Runtime.Register ("com/dynamsoft/license/LicenseVerificationListener", DoNotGenerateAcw=true)]
	internal partial class ILicenseVerificationListenerInvoker : global::Java.Lang.Object, ILicenseVerificationListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/license/LicenseVerificationListener", typeof (ILicenseVerificationListenerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		public ILicenseVerificationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		static Delegate? cb_OnLicenseVerified_ZLjava_lang_Exception_;
		static Delegate GetOnLicenseVerified_ZLjava_lang_Exception_Handler ()
		{
			return cb_OnLicenseVerified_ZLjava_lang_Exception_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnLicenseVerified_ZLjava_lang_Exception_);
		}
		static void n_OnLicenseVerified_ZLjava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.License.ILicenseVerificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLicenseVerified (p0, p1);
		}
		public unsafe void OnLicenseVerified (bool p0, global::Java.Lang.Exception? p1)
		{
			const string __id = "onLicenseVerified.(ZLjava/lang/Exception;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (p1));
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
