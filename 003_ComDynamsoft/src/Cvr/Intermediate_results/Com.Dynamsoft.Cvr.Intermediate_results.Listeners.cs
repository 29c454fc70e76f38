using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr.Intermediate_results {
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver", DoNotGenerateAcw=true)]
	internal partial class IIntermediateResultReceiverInvoker : global::Java.Lang.Object, IIntermediateResultReceiver {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver", typeof (IIntermediateResultReceiverInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		public IIntermediateResultReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
