using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn {
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/DetectedQuadResultItem", DoNotGenerateAcw=true)]
	public partial class DetectedQuadResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/DetectedQuadResultItem", typeof (DetectedQuadResultItem));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected DetectedQuadResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Location {
			[Register ("getLocation", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "")]
			get {
				const string __id = "getLocation.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe int ConfidenceAsDocumentBoundary {
			[Register ("getConfidenceAsDocumentBoundary", "()I", "")]
			get {
				const string __id = "getConfidenceAsDocumentBoundary.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		public unsafe int CrossVerificationStatus {
			[Register ("getCrossVerificationStatus", "()I", "")]
			get {
				const string __id = "getCrossVerificationStatus.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/ddn/EnhancedImageResultItem", DoNotGenerateAcw=true)]
	public partial class EnhancedImageResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/EnhancedImageResultItem", typeof (EnhancedImageResultItem));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected EnhancedImageResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ImageData {
			[Register ("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "")]
			get {
				const string __id = "getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Android.Graphics.Matrix? OriginalToLocalMatrix {
			[Register ("getOriginalToLocalMatrix", "()Landroid/graphics/Matrix;", "")]
			get {
				const string __id = "getOriginalToLocalMatrix.()Landroid/graphics/Matrix;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/ddn/DocumentNormalizerModule", DoNotGenerateAcw=true)]
	public partial class DocumentNormalizerModule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/DocumentNormalizerModule", typeof (DocumentNormalizerModule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected DocumentNormalizerModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
