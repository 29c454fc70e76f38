using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dlr {
	[global::Android.Runtime.Register ("com/dynamsoft/dlr/BufferedCharacterItem", DoNotGenerateAcw=true)]
	public partial class BufferedCharacterItem : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/BufferedCharacterItem", typeof (BufferedCharacterItem));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected BufferedCharacterItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dlr/BufferedCharacterItemSet", DoNotGenerateAcw=true)]
	public partial class BufferedCharacterItemSet : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/BufferedCharacterItemSet", typeof (BufferedCharacterItemSet));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected BufferedCharacterItemSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dlr/RecognizedTextLinesResult", DoNotGenerateAcw=true)]
	public partial class RecognizedTextLinesResult : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/RecognizedTextLinesResult", typeof (RecognizedTextLinesResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected RecognizedTextLinesResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("getItems", "()[Lcom/dynamsoft/dlr/TextLineResultItem;", "")]
		public unsafe global::Com.Dynamsoft.Dlr.TextLineResultItem[]? GetItems ()
		{
			const string __id = "getItems.()[Lcom/dynamsoft/dlr/TextLineResultItem;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::Com.Dynamsoft.Dlr.TextLineResultItem[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dlr.TextLineResultItem));
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dlr/LabelRecognizerModule", DoNotGenerateAcw=true)]
	public partial class LabelRecognizerModule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/LabelRecognizerModule", typeof (LabelRecognizerModule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected LabelRecognizerModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public static unsafe string? Version {
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dlr/SimplifiedLabelRecognizerSettings", DoNotGenerateAcw=true)]
	public partial class SimplifiedLabelRecognizerSettings : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/SimplifiedLabelRecognizerSettings", typeof (SimplifiedLabelRecognizerSettings));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected SimplifiedLabelRecognizerSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("grayscaleTransformationModes")]
		public global::System.Collections.Generic.IList<int>? GrayscaleTransformationModes {
			get { return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("grayscaleTransformationModes.[I", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("grayscaleTransformationModes.[I", this, new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}
		[Register ("grayscaleEnhancementModes")]
		public global::System.Collections.Generic.IList<int>? GrayscaleEnhancementModes {
			get { return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("grayscaleEnhancementModes.[I", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("grayscaleEnhancementModes.[I", this, new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}
		[Register ("characterModelName")]
		public string? CharacterModelName {
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("characterModelName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try { _members.InstanceFields.SetValue ("characterModelName.Ljava/lang/String;", this, new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}
		[Register ("lineStringRegExPattern")]
		public string? LineStringRegExPattern {
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("lineStringRegExPattern.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try { _members.InstanceFields.SetValue ("lineStringRegExPattern.Ljava/lang/String;", this, new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}
		[Register ("maxThreadsInOneTask")]
		public int MaxThreadsInOneTask {
			get { return _members.InstanceFields.GetInt32Value ("maxThreadsInOneTask.I", this); }
			set { _members.InstanceFields.SetValue ("maxThreadsInOneTask.I", this, value); }
		}
		[Register ("scaleDownThreshold")]
		public int ScaleDownThreshold {
			get { return _members.InstanceFields.GetInt32Value ("scaleDownThreshold.I", this); }
			set { _members.InstanceFields.SetValue ("scaleDownThreshold.I", this, value); }
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dlr/TextLineResultItem", DoNotGenerateAcw=true)]
	public partial class TextLineResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/TextLineResultItem", typeof (TextLineResultItem));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected TextLineResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe string? Text {
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Location {
			[Register ("getLocation", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "")]
			get {
				const string __id = "getLocation.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe int Confidence {
			[Register ("getConfidence", "()I", "")]
			get {
				const string __id = "getConfidence.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		[Register ("getCharacterResults", "()[Lcom/dynamsoft/dlr/CharacterResult;", "")]
		public unsafe global::Com.Dynamsoft.Dlr.CharacterResult[]? GetCharacterResults ()
		{
			const string __id = "getCharacterResults.()[Lcom/dynamsoft/dlr/CharacterResult;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::Com.Dynamsoft.Dlr.CharacterResult[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dlr.CharacterResult));
		}
	}
}
