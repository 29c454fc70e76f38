using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr.Intermediate_results {
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/intermediate_results/ExtendedBarcodeResult", DoNotGenerateAcw=true)]
	public partial class ExtendedBarcodeResult : global::Com.Dynamsoft.Dbr.BarcodeResultItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/ExtendedBarcodeResult", typeof (ExtendedBarcodeResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected ExtendedBarcodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dbr/intermediate_results/LocalizedBarcodesUnit", DoNotGenerateAcw=true)]
	public partial class LocalizedBarcodesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/LocalizedBarcodesUnit", typeof (LocalizedBarcodesUnit));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected LocalizedBarcodesUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dbr/intermediate_results/ScaledBarcodeImageUnit", DoNotGenerateAcw=true)]
	public partial class ScaledBarcodeImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/ScaledBarcodeImageUnit", typeof (ScaledBarcodeImageUnit));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected ScaledBarcodeImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
