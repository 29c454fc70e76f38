// Stands in for Mono.Android's Java.Util map bindings; the maps work on the Java side of the stand-in VM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util {
	[Register ("java/util/AbstractMap", DoNotGenerateAcw = true)]
	public abstract partial class AbstractMap : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/AbstractMap", typeof (AbstractMap));
		protected AbstractMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected unsafe AbstractMap (string cls) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => SetHandle (JavaVM.Guard (() => JavaVM.New (cls).Handle), JniHandleOwnership.TransferLocalRef);
		unsafe Java.Lang.Object? Call (string id, params Java.Lang.Object? [] args)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			for (int i = 0; i < args.Length; i++) __args [i] = new JniArgumentValue (args [i]);
			return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		public virtual Java.Lang.Object? Put (Java.Lang.Object? key, Java.Lang.Object? value) => Call ("put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", key, value);
		public virtual Java.Lang.Object? Remove (Java.Lang.Object? key) => Call ("remove.(Ljava/lang/Object;)Ljava/lang/Object;", key);
	}
	[Register ("java/util/AbstractMap", DoNotGenerateAcw = true)]
	internal partial class AbstractMapInvoker : AbstractMap { public AbstractMapInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class HashMap : AbstractMap {
		protected HashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public HashMap () : base ("java/util/HashMap") { }
	}

	[Register ("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
	public partial class LinkedHashMap : HashMap {
		protected LinkedHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/WeakHashMap", DoNotGenerateAcw = true)]
	public partial class WeakHashMap : AbstractMap {
		protected WeakHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
