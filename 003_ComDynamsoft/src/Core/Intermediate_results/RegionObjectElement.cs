/*
 * Exposes the Java class RegionObjectElement to .NET through JNI. Each property getter calls the
 * matching Java virtual method by its name and signature, then wraps the returned local reference
 * in a managed peer. When Java calls back into a managed subclass, each n_ method finds the
 * managed peer from the JNI this pointer and forwards the call to the virtual member. Each
 * Get…Handler builds that callback's delegate on first use and caches it. The nested CppProxy
 * mirrors a Java helper that holds a long in mInstance and a static WeakHashMap, and the element
 * reaches its proxy through the cppInstance field.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Com.Dynamsoft.Core.Basic_structures;

namespace Com.Dynamsoft.Core.Intermediate_results
{

	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/RegionObjectElement", DoNotGenerateAcw=true)]
	public abstract class RegionObjectElement : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached delegate for the getImageData callback; it stays null until
		/// GetGetImageDataHandler first runs, and the same delegate is returned on every later
		/// request.
		/// </summary>
		static global::System.Delegate? cb_getImageData;

		[global::Android.Runtime.RegisterAttribute ("cppInstance")]
		protected RegionObjectElement.CppProxy CppInstance {
			// Reads the Java field by its "name.descriptor" key; TransferLocalRef hands the
			// returned local reference to the new wrapper, which releases it, so no explicit
			// DeleteLocalRef is needed here.
			get { return global::Java.Lang.Object.GetObject<RegionObjectElement.CppProxy> (_members.InstanceFields.GetObjectValue ("cppInstance.Lcom/dynamsoft/core/intermediate_results/RegionObjectElement$CppProxy;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				// Converts the managed proxy to a fresh local JNI reference; the finally deletes
				// it even if SetValue throws, so repeated sets do not pile up local references.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("cppInstance.Lcom/dynamsoft/core/intermediate_results/RegionObjectElement$CppProxy;", this, new JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Shared lookup table for this Java class; every field and method access in the outer
		/// class resolves JNI IDs through it, so the class name string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/RegionObjectElement", typeof (RegionObjectElement));

		/// <summary>
		/// Raw JNI handle of the Java class, hiding the inherited class_ref so callers get this
		/// class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime that these bindings are declared at this
		/// class level when it chooses how to dispatch Java calls for an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the peer takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected RegionObjectElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(J)V", "")]
		unsafe protected RegionObjectElement (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java side already created this object and is activating
			// its managed peer, so building a second Java instance would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Packs the single long argument for the (J)V Java constructor in a one-slot stack
			// buffer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			// Passing GetType() lets a managed subclass get its own Java class instead of the base
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			// The handle must be bound between StartCreateInstance and FinishCreateInstance so
			// that the peer already refers to the new Java object when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		static Delegate GetGetImageDataHandler ()
		{
			if (cb_getImageData == null)
				cb_getImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageData);
			return cb_getImageData;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves native__this owned by the JNI caller, and the
		/// result is returned as a new local reference that the caller owns.
		/// </summary>
		static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<RegionObjectElement>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ImageData);
		}

		/// <summary>
		/// Calls Java getImageData virtually; a null Java result becomes null here.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ImageData {
			[global::Android.Runtime.Register ("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetImageDataHandler")]
			get {
				const string __id = "getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getLocation;
		#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			// Same callback pattern as n_GetImageData, forwarding to Location.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<RegionObjectElement>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Location);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns the element's Quadrilateral from Java getLocation, or null when Java returns
		/// null.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Location {
			[global::Android.Runtime.Register ("getLocation", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getReferencedElement;
		#pragma warning disable 0169
		static Delegate GetGetReferencedElementHandler ()
		{
			if (cb_getReferencedElement == null)
				cb_getReferencedElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReferencedElement);
			return cb_getReferencedElement;
		}

		static IntPtr n_GetReferencedElement (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<RegionObjectElement>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReferencedElement);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The declared type is abstract, so for a Java object with no more specific managed type
		/// the runtime wraps the result in RegionObjectElementInvoker.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement? ReferencedElement {
			[global::Android.Runtime.Register ("getReferencedElement", "()Lcom/dynamsoft/core/intermediate_results/RegionObjectElement;", "GetGetReferencedElementHandler")]
			get {
				const string __id = "getReferencedElement.()Lcom/dynamsoft/core/intermediate_results/RegionObjectElement;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<RegionObjectElement>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Type;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The int comes back directly with no reference to release; its meaning is decided on the
		/// Java side.
		/// </summary>
		public virtual unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getCppProxy_J;
		#pragma warning disable 0169
		static Delegate GetGetCppProxy_JHandler ()
		{
			if (cb_getCppProxy_J == null)
				cb_getCppProxy_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetCppProxy_J);
			return cb_getCppProxy_J;
		}

		/// <summary>
		/// Forwards the long unchanged to the managed GetCppProxy override and returns its proxy as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetCppProxy_J (IntPtr jnienv, IntPtr native__this, long instance)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<RegionObjectElement>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetCppProxy(instance));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='RegionObjectElement']/method[@name='getCppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getCppProxy", "(J)Lcom/dynamsoft/core/intermediate_results/RegionObjectElement$CppProxy;", "GetGetCppProxy_JHandler")]
		protected virtual unsafe RegionObjectElement.CppProxy GetCppProxy (long instance)
		{
			// Passes instance as the only JNI argument; the ! asserts that Java never returns null
			// for this call.
			const string __id = "getCppProxy.(J)Lcom/dynamsoft/core/intermediate_results/RegionObjectElement$CppProxy;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<RegionObjectElement.CppProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Mirrors the nested Java class RegionObjectElement$CppProxy; it is the type stored in the
		/// outer class's cppInstance field.
		/// </summary>
		[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/RegionObjectElement$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Java.Lang.Object
		{
			[global::Android.Runtime.RegisterAttribute ("cppProxyMap")]
			protected static global::Java.Util.WeakHashMap CppProxyMap {
				// Read-only from .NET: each access fetches the static Java map again and wraps it,
				// and no setter is bound.
				get { return global::Java.Lang.Object.GetObject<global::Java.Util.WeakHashMap> (_members.StaticFields.GetObjectValue ("cppProxyMap.Ljava/util/WeakHashMap;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			[global::Android.Runtime.RegisterAttribute ("mInstance")]
			public long MInstance {
				// Reads and writes the Java long field directly without calling any Java method,
				// so any value is stored as given.
				get { return _members.InstanceFields.GetInt64Value ("mInstance.J", this); }
				set { _members.InstanceFields.SetValue ("mInstance.J", this, value); }
			}

			/// <summary>
			/// This lookup table is separate from the outer class's table because the nested Java
			/// class has its own name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/RegionObjectElement$CppProxy", typeof (CppProxy));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "(J)V", "")]
			unsafe protected CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java side is already activating this peer, the same rule
				// as in the outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='RegionObjectElement.CppProxy']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Class']]"
			[global::Android.Runtime.Register ("getInstance", "(JLjava/lang/Class;)Lcom/dynamsoft/core/intermediate_results/RegionObjectElement$CppProxy;", "")]
			protected static unsafe RegionObjectElement.CppProxy GetInstance (long instance, global::Java.Lang.Class? clazz)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (instance);
					// A null clazz is passed to Java as a null reference.
					__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(JLjava/lang/Class;)Lcom/dynamsoft/core/intermediate_results/RegionObjectElement$CppProxy;", __args);
					return global::Java.Lang.Object.GetObject<RegionObjectElement.CppProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps clazz reachable until the static call returns, so its handle stays
					// valid during the JNI call.
					global::System.GC.KeepAlive (clazz);
				}
			}

		}
	}
}
