// Stands in for the Android view members the app calls (views made in code, children, layout params, posting), Class.FromType and arrays as Java objects.
using System;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {
	public partial class View {
		public View (Context? context) { }
		public ViewGroup.LayoutParams? LayoutParameters { set { } }
		/// <summary>Queues the action on the UI (main) thread.</summary>
		public bool Post (Action action) { Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread (action); return true; }
	}

	public abstract partial class ViewGroup {
		protected ViewGroup (Context? context) : base (context) { }
		public void AddView (View? child, LayoutParams? @params) { }
		public void AddView (View? child) { }
		public void RemoveView (View? view) { }

		public partial class LayoutParams : Java.Lang.Object {
			public LayoutParams (int width, int height) { }
		}
	}
}

namespace Android.Widget {
	public partial class FrameLayout {
		public FrameLayout (Context? context) : base (context) { }
		public new partial class LayoutParams : Android.Views.ViewGroup.LayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}
}

namespace Android.Webkit {
	public partial class WebView : Android.Views.ViewGroup {
		public WebView (Context? context) : base (context) { }
	}
}

namespace Java.Lang {
	public sealed partial class Class {
		public static Class FromType (System.Type type)
		{
			var name = type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? type.FullName!.Replace ('.', '/');
			var c = JavaVM.TryFindClass (name) ?? JavaVM.Register (name);
			return Java.Lang.Object.GetObject<Class> (JavaVM.Ref (JavaPlatform.ClassObject (c)), JniHandleOwnership.DoNotTransfer)!;
		}
	}
}

namespace Java.Lang {
	public partial class Object {
		public static implicit operator Object? (Object[]? value) => value == null ? null : new Object (Android.Runtime.JNIEnv.NewArray (value), JniHandleOwnership.TransferLocalRef);
	}
}
