using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/SimplifiedCaptureVisionSettings", DoNotGenerateAcw=true)]
	public partial class SimplifiedCaptureVisionSettings : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/SimplifiedCaptureVisionSettings", typeof (SimplifiedCaptureVisionSettings));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected SimplifiedCaptureVisionSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("barcodeSettings")]
		public global::Com.Dynamsoft.Dbr.SimplifiedBarcodeReaderSettings? BarcodeSettings {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.SimplifiedBarcodeReaderSettings> (_members.InstanceFields.GetObjectValue ("barcodeSettings.Lcom/dynamsoft/dbr/SimplifiedBarcodeReaderSettings;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("barcodeSettings.Lcom/dynamsoft/dbr/SimplifiedBarcodeReaderSettings;", this, new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}
		[Register ("labelSettings")]
		public global::Com.Dynamsoft.Dlr.SimplifiedLabelRecognizerSettings? LabelSettings {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.SimplifiedLabelRecognizerSettings> (_members.InstanceFields.GetObjectValue ("labelSettings.Lcom/dynamsoft/dlr/SimplifiedLabelRecognizerSettings;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("labelSettings.Lcom/dynamsoft/dlr/SimplifiedLabelRecognizerSettings;", this, new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}
		[Register ("documentSettings")]
		public global::Com.Dynamsoft.Ddn.SimplifiedDocumentNormalizerSettings? DocumentSettings {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.SimplifiedDocumentNormalizerSettings> (_members.InstanceFields.GetObjectValue ("documentSettings.Lcom/dynamsoft/ddn/SimplifiedDocumentNormalizerSettings;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("documentSettings.Lcom/dynamsoft/ddn/SimplifiedDocumentNormalizerSettings;", this, new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}
		[Register ("roi")]
		public global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Roi {
			get { return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (_members.InstanceFields.GetObjectValue ("roi.Lcom/dynamsoft/core/basic_structures/Quadrilateral;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("roi.Lcom/dynamsoft/core/basic_structures/Quadrilateral;", this, new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}
		[Register ("roiMeasuredInPercentage")]
		public bool RoiMeasuredInPercentage {
			get { return _members.InstanceFields.GetBooleanValue ("roiMeasuredInPercentage.Z", this); }
			set { _members.InstanceFields.SetValue ("roiMeasuredInPercentage.Z", this, value); }
		}
		[Register ("maxParallelTasks")]
		public int MaxParallelTasks {
			get { return _members.InstanceFields.GetInt32Value ("maxParallelTasks.I", this); }
			set { _members.InstanceFields.SetValue ("maxParallelTasks.I", this, value); }
		}
		[Register ("timeout")]
		public int Timeout {
			get { return _members.InstanceFields.GetInt32Value ("timeout.I", this); }
			set { _members.InstanceFields.SetValue ("timeout.I", this, value); }
		}
		[Register ("minImageCaptureInterval")]
		public int MinImageCaptureInterval {
			get { return _members.InstanceFields.GetInt32Value ("minImageCaptureInterval.I", this); }
			set { _members.InstanceFields.SetValue ("minImageCaptureInterval.I", this, value); }
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CaptureVisionRouterException", DoNotGenerateAcw=true)]
	public partial class CaptureVisionRouterException : global::Com.Dynamsoft.Core.Basic_structures.CoreException {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CaptureVisionRouterException", typeof (CaptureVisionRouterException));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected CaptureVisionRouterException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CaptureVisionRouterModule", DoNotGenerateAcw=true)]
	public partial class CaptureVisionRouterModule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CaptureVisionRouterModule", typeof (CaptureVisionRouterModule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected CaptureVisionRouterModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
