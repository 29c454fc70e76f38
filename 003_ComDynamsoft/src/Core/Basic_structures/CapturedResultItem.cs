/*
 * Wraps an abstract Java result-item class and its nested CppProxy class for managed code. Each
 * class has its own static _members table that resolves Java fields and methods by
 * "name.signature" strings. Getters forward to Java, and cached delegates plus static n_ callbacks
 * let Java calls reach managed overrides. CapturedResultItem reads and writes a Java field holding
 * a CppProxy and asks Java for a proxy from a long value; CppProxy exposes a long field, a static
 * WeakHashMap field and a static factory. CapturedResultItemInvoker is the concrete type the
 * runtime can instantiate when a Java object typed as the abstract class must be wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CapturedResultItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/CapturedResultItem", DoNotGenerateAcw=true)]
	public abstract partial class CapturedResultItem : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the Java instance field cppInstance directly, without calling any Java
		/// method. The getter wraps the reference stored in the field and declares it non-null.
		/// </summary>
		[global::Android.Runtime.Register ("cppInstance")]
		protected global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CppProxy CppInstance {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CppProxy> (_members.InstanceFields.GetObjectValue ("cppInstance.Lcom/dynamsoft/core/basic_structures/CapturedResultItem$CppProxy;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
			set {
				// The local reference is freed in finally even if SetValue throws. The field keeps
				// its own reference to the object, so freeing the local one does not clear the
				// field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("cppInstance.Lcom/dynamsoft/core/basic_structures/CapturedResultItem$CppProxy;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the jclass handle already held by _members, as in the other bound classes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members keeps inherited helpers resolving names against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The threshold pair lets a managed subclass's base calls go non-virtually to this Java
		/// class instead of re-entering the override.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lookup table for the outer class. The nested CppProxy and the invoker each declare their
		/// own, so each resolves names against its own Java class or managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/dynamsoft/core/basic_structures/CapturedResultItem", typeof (CapturedResultItem));

		/// <summary>
		/// Wraps an existing Java object. Because this class is abstract, the runtime does that
		/// wrapping through CapturedResultItemInvoker, which chains to here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		protected CapturedResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object from a single long through the Java (J)V constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "CapturedResultItem will be kept")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:UnrecognizedReflectionPattern", Justification = "CapturedResultItem will be kept")]
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		protected unsafe CapturedResultItem (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side built the object first and a handle is already
			// bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The long travels as a JNI jlong to match the (J)V signature; the one-slot stack
			// buffer lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			// An abstract class cannot be instantiated directly, so this runs only when a managed
			// subclass constructor chains here, and StartCreateInstance then creates an instance
			// of that subclass's Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for getReferenceItem, built on first request by the handler below and
		/// named by the Register attribute on ReferenceItem.
		/// </summary>
		static Delegate? cb_getReferenceItem;
#pragma warning disable 0169
		static Delegate GetGetReferenceItemHandler ()
		{
			if (cb_getReferenceItem == null)
				cb_getReferenceItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReferenceItem);
			return cb_getReferenceItem;
		}

		/// <summary>
		/// Java-to-managed path for getReferenceItem: the managed property's result is handed back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetReferenceItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReferenceItem);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem? ReferenceItem {
			[global::Android.Runtime.Register ("getReferenceItem", "()Lcom/dynamsoft/core/basic_structures/CapturedResultItem;", "GetGetReferenceItemHandler")]
			get {
				// A returned Java object typed as the abstract class is wrapped through
				// CapturedResultItemInvoker unless a more specific managed type is registered for
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReferenceItem.()Lcom/dynamsoft/core/basic_structures/CapturedResultItem;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTargetROIDefName;
#pragma warning disable 0169
		static Delegate GetGetTargetROIDefNameHandler ()
		{
			if (cb_getTargetROIDefName == null)
				cb_getTargetROIDefName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTargetROIDefName);
			return cb_getTargetROIDefName;
		}

		static IntPtr n_GetTargetROIDefName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed TargetROIDefName back to Java as a new local string.
			return JNIEnv.NewString (__this.TargetROIDefName);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		public virtual unsafe string? TargetROIDefName {
			[global::Android.Runtime.Register ("getTargetROIDefName", "()Ljava/lang/String;", "GetGetTargetROIDefNameHandler")]
			get {
				// GetString copies the Java string and releases the transferred local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTargetROIDefName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTaskName;
#pragma warning disable 0169
		static Delegate GetGetTaskNameHandler ()
		{
			if (cb_getTaskName == null)
				cb_getTaskName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskName);
			return cb_getTaskName;
		}

		static IntPtr n_GetTaskName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same string path as n_GetTargetROIDefName, fed from the managed TaskName property.
			return JNIEnv.NewString (__this.TaskName);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		public virtual unsafe string? TaskName {
			[global::Android.Runtime.Register ("getTaskName", "()Ljava/lang/String;", "GetGetTaskNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTaskName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Forwards Java's getType call to the managed int property Type; despite its name this is
		/// unrelated to object.GetType.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		public virtual unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// The int result needs no reference handling.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}

		/// <summary>
		/// The _J suffix and the _JniMarshal_PPJ_L delegate type reflect the one extra jlong
		/// parameter: env, this and a long come in, and an object reference goes out.
		/// </summary>
		static Delegate? cb_getCppProxy_J;
#pragma warning disable 0169
		static Delegate GetGetCppProxy_JHandler ()
		{
			if (cb_getCppProxy_J == null)
				cb_getCppProxy_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetCppProxy_J);
			return cb_getCppProxy_J;
		}

		/// <summary>
		/// Passes the long from Java straight to the managed GetCppProxy, so a managed override
		/// chooses the proxy Java receives.
		/// </summary>
		static IntPtr n_GetCppProxy_J (IntPtr jnienv, IntPtr native__this, long instance)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetCppProxy (instance));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCppProxy(long), so a subclass implementation decides which proxy is
		/// returned; the wrapped result is declared non-null in managed code.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		[global::Android.Runtime.Register ("getCppProxy", "(J)Lcom/dynamsoft/core/basic_structures/CapturedResultItem$CppProxy;", "GetGetCppProxy_JHandler")]
		protected virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CppProxy GetCppProxy (long instance)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CppProxy> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCppProxy.(J)Lcom/dynamsoft/core/basic_structures/CapturedResultItem$CppProxy;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/CapturedResultItem$CppProxy", DoNotGenerateAcw=true)]
		public partial class CppProxy : global::Java.Lang.Object {

			/// <summary>
			/// Reads the Java static field cppProxyMap on every access and wraps it. Because it is
			/// a java.util.WeakHashMap, an entry can disappear once its key is no longer strongly
			/// referenced on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("cppProxyMap")]
			protected static global::Java.Util.WeakHashMap CppProxyMap {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Util.WeakHashMap> (_members.StaticFields.GetObjectValue ("cppProxyMap.Ljava/util/WeakHashMap;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads and writes the Java long field mInstance directly, so no Java method runs on
			/// either access.
			/// </summary>
			[global::Android.Runtime.Register ("mInstance")]
			public long MInstance {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
				get {
					return _members.InstanceFields.GetInt64Value ("mInstance.J", this);
				}
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
				set {
					_members.InstanceFields.SetValue ("mInstance.J", this, value);
				}
			}

			/// <summary>
			/// The nested class has its own jclass handle, taken from its own _members.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Keeps inherited helpers resolving names against the nested Java class rather than
			/// the outer one.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Same threshold arrangement as the outer class, scoped to CppProxy.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Names the nested Java class with the $ separator that JNI binary names for nested
			/// classes use.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/dynamsoft/core/basic_structures/CapturedResultItem$CppProxy", typeof (CppProxy));

			/// <summary>
			/// Wraps an existing Java CppProxy object with the given ownership.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java CppProxy from a single long through its (J)V constructor.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "CapturedResultItem will be kept")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:UnrecognizedReflectionPattern", Justification = "CapturedResultItem will be kept")]
			[global::Android.Runtime.Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same Java-first guard as the other constructors.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// Instance creation follows the same start, SetHandle, finish order as the outer
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

			/// <summary>
			/// Static factory: no instance is involved, so the call goes through StaticMethods and
			/// is never dispatched virtually.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
			[global::Android.Runtime.Register ("getInstance", "(JLjava/lang/Class;)Lcom/dynamsoft/core/basic_structures/CapturedResultItem$CppProxy;", "")]
			protected static unsafe global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CppProxy GetInstance (long instance, global::Java.Lang.Class? clazz)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (instance);
					// The two slots follow the (J, Class) order of the signature; the Class
					// wrapper's existing handle is passed as is.
					__args [1] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(JLjava/lang/Class;)Lcom/dynamsoft/core/basic_structures/CapturedResultItem$CppProxy;", __args);
					// TransferLocalRef lets the returned wrapper take over Java's local reference;
					// the result is declared non-null.
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CppProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// KeepAlive keeps clazz reachable until the static call has used its raw
					// handle.
					global::System.GC.KeepAlive (clazz);
				}
			}

		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CapturedResultItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/CapturedResultItem", DoNotGenerateAcw=true)]
	internal partial class CapturedResultItemInvoker : CapturedResultItem {

		/// <summary>
		/// Only binds the handle; it adds no behavior and serves when a Java object typed as the
		/// abstract CapturedResultItem has to be wrapped.
		/// </summary>
		public CapturedResultItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Registered against the same Java class, but with the invoker as its managed type.
		/// ThresholdType then equals the runtime type of invoker instances, so their getter calls
		/// dispatch virtually to the Java object's own implementation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/CapturedResultItem", typeof (CapturedResultItemInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives invoker instances their own lookup table in place of the outer class's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultItem will be kept")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type, which is what makes calls from invoker instances virtual
			// rather than non-virtual.
			get { return _members.ManagedPeerType; }
		}

	}
}
