using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce {
	[global::Android.Runtime.Register ("com/dynamsoft/dce/Note", DoNotGenerateAcw=true)]
	public partial class Note : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/Note", typeof (Note));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected Note (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dce/TipConfig", DoNotGenerateAcw=true)]
	public partial class TipConfig : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/TipConfig", typeof (TipConfig));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected TipConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dce/CameraEnhancer", DoNotGenerateAcw=true)]
	public partial class CameraEnhancer : global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/CameraEnhancer", typeof (CameraEnhancer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected CameraEnhancer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register (".ctor", "(Lcom/dynamsoft/dce/CameraView;Landroidx/lifecycle/LifecycleOwner;)V", "")]
		public unsafe CameraEnhancer (global::Com.Dynamsoft.Dce.CameraView? cameraView, global::AndroidX.Lifecycle.ILifecycleOwner? lifecycleOwner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			const string __id = "(Lcom/dynamsoft/dce/CameraView;Landroidx/lifecycle/LifecycleOwner;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (cameraView));
			__args [1] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (lifecycleOwner));
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		[Register (".ctor", "(Landroidx/lifecycle/LifecycleOwner;)V", "")]
		public unsafe CameraEnhancer (global::AndroidX.Lifecycle.ILifecycleOwner? lifecycleOwner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			const string __id = "(Landroidx/lifecycle/LifecycleOwner;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (lifecycleOwner));
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		public override unsafe bool HasNextImageToFetch {
			[Register ("hasNextImageToFetch", "()Z", "GetHasNextImageToFetchHandler")]
			get {
				const string __id = "hasNextImageToFetch.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
		public unsafe global::Com.Dynamsoft.Dce.CameraView? CameraView {
			[Register ("getCameraView", "()Lcom/dynamsoft/dce/CameraView;", "")]
			get {
				const string __id = "getCameraView.()Lcom/dynamsoft/dce/CameraView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCameraView", "(Lcom/dynamsoft/dce/CameraView;)V", "")]
			set {
				const string __id = "setCameraView.(Lcom/dynamsoft/dce/CameraView;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (value));
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		[Register ("open", "()V", "")]
		public unsafe void Open ()
		{
			const string __id = "open.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		public unsafe global::Com.Dynamsoft.Core.Basic_structures.DSRect? ScanRegion {
			[Register ("getScanRegion", "()Lcom/dynamsoft/core/basic_structures/DSRect;", "")]
			get {
				const string __id = "getScanRegion.()Lcom/dynamsoft/core/basic_structures/DSRect;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.DSRect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScanRegion", "(Lcom/dynamsoft/core/basic_structures/DSRect;)V", "")]
			set {
				const string __id = "setScanRegion.(Lcom/dynamsoft/core/basic_structures/DSRect;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (value));
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		[Register ("enableEnhancedFeatures", "(I)V", "")]
		public unsafe void EnableEnhancedFeatures (int features)
		{
			const string __id = "enableEnhancedFeatures.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (features);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		[Register ("disableEnhancedFeatures", "(I)V", "")]
		public unsafe void DisableEnhancedFeatures (int features)
		{
			const string __id = "disableEnhancedFeatures.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (features);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		[Register ("selectCamera", "(I)V", "")]
		public unsafe void SelectCamera (int position)
		{
			const string __id = "selectCamera.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		public unsafe int CameraPosition {
			[Register ("getCameraPosition", "()I", "")]
			get {
				const string __id = "getCameraPosition.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		public unsafe float ZoomFactor {
			[Register ("getZoomFactor", "()F", "")]
			get {
				const string __id = "getZoomFactor.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[Register ("setZoomFactor", "(F)V", "")]
			set {
				const string __id = "setZoomFactor.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		[Register ("setFocus", "(Landroid/graphics/PointF;I)V", "")]
		public unsafe void SetFocus (global::Android.Graphics.PointF? focusPoint, int subsequentFocusMode)
		{
			const string __id = "setFocus.(Landroid/graphics/PointF;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (focusPoint));
			__args [1] = new JniArgumentValue (subsequentFocusMode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		public unsafe int FocusMode {
			[Register ("getFocusMode", "()I", "")]
			get {
				const string __id = "getFocusMode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		[Register ("turnOnTorch", "()V", "")]
		public unsafe void TurnOnTorch ()
		{
			const string __id = "turnOnTorch.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		[Register ("turnOffTorch", "()V", "")]
		public unsafe void TurnOffTorch ()
		{
			const string __id = "turnOffTorch.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		[Register ("setResolution", "(I)V", "")]
		public unsafe void SetResolution (int resolution)
		{
			const string __id = "setResolution.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resolution);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		[Register ("takePhoto", "(Lcom/dynamsoft/dce/PhotoListener;)V", "")]
		public unsafe void TakePhoto (global::Com.Dynamsoft.Dce.IPhotoListener? listener)
		{
			const string __id = "takePhoto.(Lcom/dynamsoft/dce/PhotoListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (JNIEnv.ToLocalJniHandle (listener));
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dce/CameraEnhancerException", DoNotGenerateAcw=true)]
	public partial class CameraEnhancerException : global::Com.Dynamsoft.Core.Basic_structures.CoreException {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/CameraEnhancerException", typeof (CameraEnhancerException));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected CameraEnhancerException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dce/CameraEnhancerModule", DoNotGenerateAcw=true)]
	public partial class CameraEnhancerModule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/CameraEnhancerModule", typeof (CameraEnhancerModule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected CameraEnhancerModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
