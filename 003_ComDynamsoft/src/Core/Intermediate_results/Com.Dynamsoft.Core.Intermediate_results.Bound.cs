using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Intermediate_results {
	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/BinaryImageUnit", DoNotGenerateAcw=true)]
	public partial class BinaryImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/BinaryImageUnit", typeof (BinaryImageUnit));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected BinaryImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/ColourImageUnit", DoNotGenerateAcw=true)]
	public partial class ColourImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/ColourImageUnit", typeof (ColourImageUnit));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected ColourImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/IntermediateResult", DoNotGenerateAcw=true)]
	public partial class IntermediateResult : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/IntermediateResult", typeof (IntermediateResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected IntermediateResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo", DoNotGenerateAcw=true)]
	public partial class IntermediateResultExtraInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo", typeof (IntermediateResultExtraInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected IntermediateResultExtraInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/TextZone", DoNotGenerateAcw=true)]
	public partial class TextZone : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TextZone", typeof (TextZone));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected TextZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/TextureDetectionResultUnit", DoNotGenerateAcw=true)]
	public partial class TextureDetectionResultUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TextureDetectionResultUnit", typeof (TextureDetectionResultUnit));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected TextureDetectionResultUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/TextureRemovedBinaryImageUnit", DoNotGenerateAcw=true)]
	public partial class TextureRemovedBinaryImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TextureRemovedBinaryImageUnit", typeof (TextureRemovedBinaryImageUnit));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected TextureRemovedBinaryImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/TextureRemovedGrayscaleImageUnit", DoNotGenerateAcw=true)]
	public partial class TextureRemovedGrayscaleImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TextureRemovedGrayscaleImageUnit", typeof (TextureRemovedGrayscaleImageUnit));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected TextureRemovedGrayscaleImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
