using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/ImageData", DoNotGenerateAcw=true)]
	public partial class ImageData : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/ImageData", typeof (ImageData));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected ImageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register (".ctor", "()V", "")]
		public unsafe ImageData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		[Register ("bytes")]
		public global::System.Collections.Generic.IList<byte>? Bytes {
			get { return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("bytes.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("bytes.[B", this, new JniObjectReference (native_value)); } finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}
		[Register ("width")]
		public int Width {
			get { return _members.InstanceFields.GetInt32Value ("width.I", this); }
			set { _members.InstanceFields.SetValue ("width.I", this, value); }
		}
		[Register ("height")]
		public int Height {
			get { return _members.InstanceFields.GetInt32Value ("height.I", this); }
			set { _members.InstanceFields.SetValue ("height.I", this, value); }
		}
		[Register ("stride")]
		public int Stride {
			get { return _members.InstanceFields.GetInt32Value ("stride.I", this); }
			set { _members.InstanceFields.SetValue ("stride.I", this, value); }
		}
		[Register ("format")]
		public int Format {
			get { return _members.InstanceFields.GetInt32Value ("format.I", this); }
			set { _members.InstanceFields.SetValue ("format.I", this, value); }
		}
		[Register ("orientation")]
		public int Orientation {
			get { return _members.InstanceFields.GetInt32Value ("orientation.I", this); }
			set { _members.InstanceFields.SetValue ("orientation.I", this, value); }
		}
		[Register ("toBitmap", "()Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? ToBitmap ()
		{
			const string __id = "toBitmap.()Landroid/graphics/Bitmap;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/ImageTag", DoNotGenerateAcw=true)]
	public abstract partial class ImageTag : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/ImageTag", typeof (ImageTag));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected ImageTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/ImageTag", DoNotGenerateAcw=true)]
	internal partial class ImageTagInvoker : ImageTag {
		public ImageTagInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/LineSegment", DoNotGenerateAcw=true)]
	public partial class LineSegment : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/LineSegment", typeof (LineSegment));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected LineSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/OriginalImageResultItem", DoNotGenerateAcw=true)]
	public partial class OriginalImageResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/OriginalImageResultItem", typeof (OriginalImageResultItem));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected OriginalImageResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ImageData {
			[Register ("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "")]
			get {
				const string __id = "getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/PDFReadingParameter", DoNotGenerateAcw=true)]
	public partial class PDFReadingParameter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/PDFReadingParameter", typeof (PDFReadingParameter));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected PDFReadingParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
