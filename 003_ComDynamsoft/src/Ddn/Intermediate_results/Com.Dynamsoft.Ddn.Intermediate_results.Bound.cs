using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results {
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/DetectedQuadsUnit", DoNotGenerateAcw=true)]
	public partial class DetectedQuadsUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/DetectedQuadsUnit", typeof (DetectedQuadsUnit));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected DetectedQuadsUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/EnhancedImageUnit", DoNotGenerateAcw=true)]
	public partial class EnhancedImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/EnhancedImageUnit", typeof (EnhancedImageUnit));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected EnhancedImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/LogicLinesUnit", DoNotGenerateAcw=true)]
	public partial class LogicLinesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/LogicLinesUnit", typeof (LogicLinesUnit));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected LogicLinesUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
