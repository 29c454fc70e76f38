// Stands in for the Android platform classes the bindings use (graphics, content, util, widget); their Java side lives in the stand-in VM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));
		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	internal partial class ContextInvoker : Context { public ContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View {
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	internal partial class ViewGroupInvoker : ViewGroup { public ViewGroupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Widget {
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : Android.Views.ViewGroup {
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Util {
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject, IJavaPeerable { }
	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	internal partial class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet { public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	[Register ("android/util/Range", DoNotGenerateAcw = true)]
	public sealed partial class Range : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/Range", typeof (Range));
		internal Range (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe Java.Lang.Object? Lower => GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLower.()Ljava/lang/Comparable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		public unsafe Java.Lang.Object? Upper => GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUpper.()Ljava/lang/Comparable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Graphics {
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap", typeof (Bitmap));
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Point", typeof (Point));
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe Point () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
		public unsafe Point (int x, int y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x); __args [1] = new JniArgumentValue (y);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("x")] public int X => _members.InstanceFields.GetInt32Value ("x.I", this);
		[Register ("y")] public int Y => _members.InstanceFields.GetInt32Value ("y.I", this);
	}

	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public partial class PointF : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/PointF", typeof (PointF));
		protected PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe PointF (float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x); __args [1] = new JniArgumentValue (y);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(FF)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed partial class Rect : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Rect", typeof (Rect));
		internal Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe Rect () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
		[Register ("left")] public int Left { get => _members.InstanceFields.GetInt32Value ("left.I", this); set => _members.InstanceFields.SetValue ("left.I", this, value); }
		[Register ("top")] public int Top { get => _members.InstanceFields.GetInt32Value ("top.I", this); set => _members.InstanceFields.SetValue ("top.I", this, value); }
		[Register ("right")] public int Right { set => _members.InstanceFields.SetValue ("right.I", this, value); }
		[Register ("bottom")] public int Bottom { set => _members.InstanceFields.SetValue ("bottom.I", this, value); }
		public unsafe int Width () => _members.InstanceMethods.InvokeVirtualInt32Method ("width.()I", this, null);
		public unsafe int Height () => _members.InstanceMethods.InvokeVirtualInt32Method ("height.()I", this, null);
	}

	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public partial class Matrix : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Matrix", typeof (Matrix));
		protected Matrix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/Drawable", typeof (Drawable));
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	internal partial class DrawableInvoker : Drawable { public DrawableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace AndroidX.Lifecycle {
	[Register ("androidx/lifecycle/LifecycleOwner", "", "AndroidX.Lifecycle.ILifecycleOwnerInvoker")]
	public partial interface ILifecycleOwner : IJavaObject, IJavaPeerable { }
	[Register ("androidx/lifecycle/LifecycleOwner", DoNotGenerateAcw = true)]
	internal partial class ILifecycleOwnerInvoker : Java.Lang.Object, ILifecycleOwner { public ILifecycleOwnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace _Microsoft.Android.Resource.Designer {
	/// <summary>Generated by an Android build; none runs here, so it holds no ids.</summary>
	public partial class Resource { }
}

namespace Java.Interop {
	public static partial class JavaPlatform {
		static void RegisterAndroid ()
		{
			JavaVM.Register ("android/graphics/Point").Ctor ("()V", (o, a) => { }).Ctor ("(II)V", (o, a) => { o ["x"] = a [0]; o ["y"] = a [1]; });
			JavaVM.Register ("android/graphics/PointF").Ctor ("(FF)V", (o, a) => { o ["x"] = a [0]; o ["y"] = a [1]; });
			JavaVM.Register ("android/graphics/Rect").Ctor ("()V", (o, a) => { }).Ctor ("(IIII)V", (o, a) => { o ["left"] = a [0]; o ["top"] = a [1]; o ["right"] = a [2]; o ["bottom"] = a [3]; })
				.Method ("width.()I", (o, a) => (int) (o! ["right"] ?? 0) - (int) (o ["left"] ?? 0)).Method ("height.()I", (o, a) => (int) (o! ["bottom"] ?? 0) - (int) (o ["top"] ?? 0));
			// nothing sets a matrix: each is the identity
			JavaVM.Register ("android/graphics/Matrix").Method ("getValues.([F)V", (o, a) => { Array.Copy (new float [] { 1, 0, 0, 0, 1, 0, 0, 0, 1 }, (float []) a [0]!, 9); return null; });
			JavaVM.Register ("android/util/Range").Method ("getLower.()Ljava/lang/Comparable;", (o, a) => o! ["lower"]).Method ("getUpper.()Ljava/lang/Comparable;", (o, a) => o! ["upper"]);
			JavaVM.Register ("android/util/AttributeSet", null);
			JavaVM.Register ("androidx/lifecycle/LifecycleOwner", null);
			JavaVM.Register ("android/content/Context");
			JavaVM.Register ("android/view/View");
			JavaVM.Register ("android/view/ViewGroup", "android/view/View");
			JavaVM.Register ("android/widget/FrameLayout", "android/view/ViewGroup");
			JavaVM.Register ("android/graphics/Bitmap");
			JavaVM.Register ("android/graphics/drawable/Drawable");
		}
	}
}
