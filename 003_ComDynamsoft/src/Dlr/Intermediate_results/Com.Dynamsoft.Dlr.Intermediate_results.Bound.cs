using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dlr.Intermediate_results {
	[global::Android.Runtime.Register ("com/dynamsoft/dlr/intermediate_results/LocalizedTextLineElement", DoNotGenerateAcw=true)]
	public partial class LocalizedTextLineElement : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/intermediate_results/LocalizedTextLineElement", typeof (LocalizedTextLineElement));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected LocalizedTextLineElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
