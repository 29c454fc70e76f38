using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.License {
	[global::Android.Runtime.Register ("com/dynamsoft/license/LicenseManager", DoNotGenerateAcw=true)]
	public partial class LicenseManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/license/LicenseManager", typeof (LicenseManager));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected LicenseManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("initLicense", "(Ljava/lang/String;Lcom/dynamsoft/license/LicenseVerificationListener;)V", "")]
		public static unsafe void InitLicense (string license, global::Com.Dynamsoft.License.ILicenseVerificationListener? listener)
		{
			const string __id = "initLicense.(Ljava/lang/String;Lcom/dynamsoft/license/LicenseVerificationListener;)V";
			IntPtr native_license = JNIEnv.NewString (license);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_license);
			__args [1] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (listener));
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
		[Register ("setDeviceFriendlyName", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetDeviceFriendlyName (string name)
		{
			const string __id = "setDeviceFriendlyName.(Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
		public static unsafe string? DeviceUUID {
			[Register ("getDeviceUUID", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDeviceUUID.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/license/LicenseModule", DoNotGenerateAcw=true)]
	public partial class LicenseModule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/license/LicenseModule", typeof (LicenseModule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected LicenseModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public static unsafe string? Version {
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
