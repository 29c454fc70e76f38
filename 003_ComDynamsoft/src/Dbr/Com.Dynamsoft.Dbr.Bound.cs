using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr {
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/BarcodeDetails", DoNotGenerateAcw=true)]
	public partial class BarcodeDetails : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/BarcodeDetails", typeof (BarcodeDetails));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected BarcodeDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dbr/BarcodeReaderModule", DoNotGenerateAcw=true)]
	public partial class BarcodeReaderModule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/BarcodeReaderModule", typeof (BarcodeReaderModule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected BarcodeReaderModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public static unsafe string? Version {
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dbr/AztecDetails", DoNotGenerateAcw=true)]
	public partial class AztecDetails : global::Com.Dynamsoft.Dbr.BarcodeDetails {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/AztecDetails", typeof (AztecDetails));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected AztecDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe int Rows {
			[Register ("getRows", "()I", "")]
			get {
				const string __id = "getRows.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		public unsafe int Columns {
			[Register ("getColumns", "()I", "")]
			get {
				const string __id = "getColumns.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		public unsafe int LayerNumber {
			[Register ("getLayerNumber", "()I", "")]
			get {
				const string __id = "getLayerNumber.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
	}
}
