using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr.Intermediate_results {
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/intermediate_results/IntermediateResultManager", DoNotGenerateAcw=true)]
	public partial class IntermediateResultManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/intermediate_results/IntermediateResultManager", typeof (IntermediateResultManager));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected IntermediateResultManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("getOriginalImage", "(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/ImageData;", "")]
		public unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? GetOriginalImage (string imageHashId)
		{
			const string __id = "getOriginalImage.(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/ImageData;";
			IntPtr native_imageHashId = JNIEnv.NewString (imageHashId);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_imageHashId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
