using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.License.Bean.InnerData {
	[global::Android.Runtime.Register ("com/dynamsoft/license/bean/innerdata/Remark", DoNotGenerateAcw=true)]
	public partial class Remark : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/license/bean/innerdata/Remark", typeof (Remark));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected Remark (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("edition")]
		public static string? Edition {
			get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("edition.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
			set { IntPtr native_value = JNIEnv.NewString (value); try { _members.StaticFields.SetValue ("edition.Ljava/lang/String;", new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); } }
		}
	}
}
