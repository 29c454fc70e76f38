using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Utility {
	[global::Android.Runtime.Register ("com/dynamsoft/utility/ProactiveImageSourceAdapter", DoNotGenerateAcw=true)]
	public abstract partial class ProactiveImageSourceAdapter : global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/ProactiveImageSourceAdapter", typeof (ProactiveImageSourceAdapter));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected ProactiveImageSourceAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/utility/ProactiveImageSourceAdapter", DoNotGenerateAcw=true)]
	internal partial class ProactiveImageSourceAdapterInvoker : ProactiveImageSourceAdapter {
		public ProactiveImageSourceAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/ProactiveImageSourceAdapter", typeof (ProactiveImageSourceAdapterInvoker));
		public override unsafe bool HasNextImageToFetch {
			[Register ("hasNextImageToFetch", "()Z", "GetHasNextImageToFetchHandler")]
			get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasNextImageToFetch.()Z", this, null); }
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/utility/UtilityModule", DoNotGenerateAcw=true)]
	public partial class UtilityModule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/UtilityModule", typeof (UtilityModule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected UtilityModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public static unsafe string? Version {
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/utility/UtilityException", DoNotGenerateAcw=true)]
	public partial class UtilityException : global::Com.Dynamsoft.Core.Basic_structures.CoreException {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/UtilityException", typeof (UtilityException));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected UtilityException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
