/*
 * Exposes a Java intermediate-result unit class to .NET through JNI, so managed code can read its
 * hash identifiers, image tag and type, get transform matrices, clone it, or call replace with
 * another unit. Each Java method is bound in both directions. A managed member calls the Java
 * method through the shared _members table, and a static n_ callback with a lazily cached delegate
 * lets Java reach a managed subclass override. The nested CppProxy carries a long mInstance field
 * and a static weak map on the Java side, and the unit holds one through its cppInstance field.
 * The two Invoker classes are concrete types that let handles to the abstract Java classes be
 * wrapped.
 */
using Android.Runtime;
using Com.Dynamsoft.Core.Basic_structures;
using Java.Interop;
using System;

namespace Com.Dynamsoft.Core.Intermediate_results
{
	/// <summary>
	/// <para>Defines an abstract intermediate result unit object, a kind of buffered data whose type is defined by <c><ref kind="field">com.dynamsoft.core.intermediate_results.IntermediateResultUnit.Type</ref></c> .</para>
	/// <para>An intermediate result unit is stored as a list of key-value pairs, where the key is the item name beginning with <c><c>Unit.KEY_</c></c> , and the value is a serialized byte array.</para>
	/// </summary>
	/// <java-name>com/dynamsoft/core/intermediate_results/IntermediateResultUnit</java-name>
	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/IntermediateResultUnit", DoNotGenerateAcw=true)]
	public abstract class IntermediateResultUnit : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the getHashId callback; it stays null until GetGetHashIdHandler
		/// first runs, and each later call reuses it.
		/// </summary>
		static Delegate? cb_getHashId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on HashId names this method, so the runtime calls it when
		/// registering a managed subclass that overrides the getter.
		/// </summary>
		static Delegate GetGetHashIdHandler ()
		{
			if (cb_getHashId is null)
				cb_getHashId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHashId);
			return cb_getHashId;
		}

		/// <summary>
		/// Java calls this entry point. It looks up the managed peer for native__this without
		/// taking ownership of the reference, reads the possibly overridden HashId, and returns it
		/// as a new Java string.
		/// </summary>
		static nint n_GetHashId (nint jnienv, nint native__this)
		{
			var del = GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.HashId;
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getHashId virtually; TransferLocalRef lets GetString release the returned
		/// local reference after copying it into a managed string.
		/// </summary>
		public unsafe virtual string? HashId {
			// Metadata.xml XPath method reference: path="/class[@name='IntermediateResultUnit']/method[@name='getHashId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHashId", "()Ljava/lang/String;", "GetGetHashIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHashId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getOriginalImageHashId callback, built on first request in the
		/// handler below.
		/// </summary>
		static Delegate? cb_getOriginalImageHashId;
#pragma warning disable 0169
		static Delegate GetGetOriginalImageHashIdHandler ()
		{
			if (cb_getOriginalImageHashId is null)
				cb_getOriginalImageHashId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginalImageHashId);
			return cb_getOriginalImageHashId;
		}

		/// <summary>
		/// Same Java-to-managed path as n_GetHashId, but for the original image's hash identifier.
		/// </summary>
		static nint n_GetOriginalImageHashId (nint jnienv, nint native__this)
		{
			var del = GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.OriginalImageHashId;
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getter's string result and hands the local reference over for release.
		/// </summary>
		public unsafe virtual string? OriginalImageHashId {
			// Metadata.xml XPath method reference: path="/class[@name='IntermediateResultUnit']/method[@name='getOriginalImageHashId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOriginalImageHashId", "()Ljava/lang/String;", "GetGetOriginalImageHashIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginalImageHashId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getOriginalImageTag callback.
		/// </summary>
		static Delegate? cb_getOriginalImageTag;
#pragma warning disable 0169
		static Delegate GetGetOriginalImageTagHandler ()
		{
			if (cb_getOriginalImageTag is null)
				cb_getOriginalImageTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginalImageTag);
			return cb_getOriginalImageTag;
		}

		/// <summary>
		/// Unlike the string callbacks, this one converts a managed ImageTag object back into a
		/// local JNI handle with ToLocalJniHandle.
		/// </summary>
		static nint n_GetOriginalImageTag (nint jnienv, nint native__this)
		{
			var del = GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.OriginalImageTag;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the returned Java ImageTag in a managed peer. The result is nullable, so callers
		/// must handle a missing tag.
		/// </summary>
		public unsafe virtual global::Com.Dynamsoft.Core.Basic_structures.ImageTag? OriginalImageTag {
			// Metadata.xml XPath method reference: path="/class[@name='IntermediateResultUnit']/method[@name='getOriginalImageTag' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOriginalImageTag", "()Lcom/dynamsoft/core/basic_structures/ImageTag;", "GetGetOriginalImageTagHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageTag>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginalImageTag.()Lcom/dynamsoft/core/basic_structures/ImageTag;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getType callback, whose marshal signature returns a JNI long.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// A Java long maps straight to a C# long, so the value is returned with no handle
		/// conversion.
		/// </summary>
		static long n_GetType (nint jnienv, nint native__this)
		{
			var del = GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.Type;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The unit's type as a 64-bit value, read with InvokeVirtualInt64Method so a Java subclass
		/// override is honoured.
		/// </summary>
		public unsafe virtual long Type {
			// Metadata.xml XPath method reference: path="/class[@name='IntermediateResultUnit']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()J", "GetGetTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getType.()J", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the clone callback.
		/// </summary>
		static Delegate? cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone is null)
				cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Lets Java reach a managed Clone override; the resulting unit goes back to Java as a
		/// local handle.
		/// </summary>
		static nint n_Clone (nint jnienv, nint native__this)
		{
			var del = GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.Clone ();
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='IntermediateResultUnit']/method[@name='clone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clone", "()Lcom/dynamsoft/core/intermediate_results/IntermediateResultUnit;", "GetCloneHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit? Clone ()
		{
			// Calls Java clone and wraps the returned object, which may be null. The wrapper takes
			// over the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit>(_members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Lcom/dynamsoft/core/intermediate_results/IntermediateResultUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getCppProxy callback; its signature takes one long argument.
		/// </summary>
		static Delegate? cb_getCppProxy_J;
#pragma warning disable 0169
		static Delegate GetGetCppProxy_JHandler ()
		{
			if (cb_getCppProxy_J is null)
				cb_getCppProxy_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetCppProxy_J);
			return cb_getCppProxy_J;
		}

		/// <summary>
		/// Passes the long instance argument from Java to GetCppProxy unchanged and returns the
		/// proxy as a local handle.
		/// </summary>
		static nint n_GetCppProxy_J (nint jnienv, nint native__this, long instance)
		{
			var del = GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.GetCppProxy (instance);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='IntermediateResultUnit']/method[@name='getCppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getCppProxy", "(J)Lcom/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy;", "GetGetCppProxy_JHandler")]
		protected virtual unsafe global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy GetCppProxy (long instance)
		{
			// One stack-allocated argument slot holds the long instance value for the JNI call. It
			// is valid only during this method.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			// The trailing ! marks the result as non-null for the compiler; no check is made here.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getCppProxy.(J)Lcom/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the getTransformMatrix callback, whose signature takes one int
		/// argument.
		/// </summary>
		static Delegate? cb_getTransformMatrix_I;
#pragma warning disable 0169
		static Delegate GetGetTransformMatrix_IHandler ()
		{
			if (cb_getTransformMatrix_I is null)
				cb_getTransformMatrix_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTransformMatrix_I);
			return cb_getTransformMatrix_I;
		}

		/// <summary>
		/// Forwards the int matrixType from Java to the managed override and returns the Android
		/// Matrix as a local handle.
		/// </summary>
		static nint n_GetTransformMatrix_I (nint jnienv, nint native__this, int matrixType)
		{
			var del = GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.GetTransformMatrix (matrixType);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='IntermediateResultUnit']/method[@name='getTransformMatrix' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTransformMatrix", "(I)Landroid/graphics/Matrix;", "GetGetTransformMatrix_IHandler")]
		public virtual unsafe global::Android.Graphics.Matrix? GetTransformMatrix ([global::Android.Runtime.IntDefAttribute (Type="Com.Dynamsoft.Core.Basic_structures.IEnumTransformMatrixType", Fields=new string [] {"TmtLocalToOriginalImage", "TmtOriginalToLocalImage", "TmtRotatedToOriginalImage", "TmtOriginalToRotatedImage", "TmtLocalToSectionImage", "TmtSectionToLocalImage"})] int matrixType)
		{
			// matrixType is meant to be one of the IEnumTransformMatrixType fields named in the
			// IntDef attribute. It is passed to Java unchanged with no range check on this side.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (matrixType);
			// The Java result is wrapped as an Android.Graphics.Matrix and may be null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getTransformMatrix.(I)Landroid/graphics/Matrix;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the replace callback, which takes an object and returns an int.
		/// </summary>
		static Delegate? cb_replace_Lcom_dynamsoft_core_intermediate_results_IntermediateResultUnit_;
#pragma warning disable 0169
		static Delegate GetReplace_Lcom_dynamsoft_core_intermediate_results_IntermediateResultUnit_Handler ()
		{
			if (cb_replace_Lcom_dynamsoft_core_intermediate_results_IntermediateResultUnit_ is null)
				cb_replace_Lcom_dynamsoft_core_intermediate_results_IntermediateResultUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Replace_Lcom_dynamsoft_core_intermediate_results_IntermediateResultUnit_);
			return cb_replace_Lcom_dynamsoft_core_intermediate_results_IntermediateResultUnit_;
		}

		/// <summary>
		/// Resolves the managed peers for both this object and oldUnit without taking either
		/// reference, then calls the managed Replace.
		/// </summary>
		static int n_Replace_Lcom_dynamsoft_core_intermediate_results_IntermediateResultUnit_ (nint jnienv, nint native__this, nint native_oldUnit)
		{
			var del = GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var oldUnit = GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit>(native_oldUnit, JniHandleOwnership.DoNotTransfer)!;
			// The int from Replace is returned to Java as is; its meaning is defined by the Java
			// method.
			var __ret = del.Replace (oldUnit);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='IntermediateResultUnit']/method[@name='replace' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.intermediate_results.IntermediateResultUnit']]"
		[global::Android.Runtime.Register ("replace", "(Lcom/dynamsoft/core/intermediate_results/IntermediateResultUnit;)I", "GetReplace_Lcom_dynamsoft_core_intermediate_results_IntermediateResultUnit_Handler")]
		public virtual unsafe int Replace (global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit? oldUnit)
		{
			// The finally block runs even when the Java call throws, so oldUnit stays reachable
			// for the whole call.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null oldUnit becomes a null Java reference (IntPtr.Zero) instead of being
				// dereferenced.
				__args [0] = new JniArgumentValue (oldUnit is null ? IntPtr.Zero : ((global::Java.Lang.Object) oldUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("replace.(Lcom/dynamsoft/core/intermediate_results/IntermediateResultUnit;)I", this, __args);
				return __rm;
			} finally {
				// Keeps the oldUnit wrapper alive until the Java call returns, so its handle
				// cannot be finalized while Java is using it.
				GC.KeepAlive (oldUnit);
			}
		}

		/// <summary>
		/// Peer-member table for the Java class, created once per type. Instance method calls,
		/// field access and the threshold values all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/IntermediateResultUnit", typeof (IntermediateResultUnit));

		/// <summary>
		/// The JNI class reference for the Java class, taken from _members.
		/// </summary>
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether the wrapper
		/// takes over the reference.
		/// </summary>
		protected IntermediateResultUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>cppInstance</java-name>
		[global::Android.Runtime.Register ("cppInstance")]
		protected IntermediateResultUnit.CppProxy CppInstance {
			// Reads the Java cppInstance field directly and wraps it. The ! only silences null
			// warnings, so a null field value is not checked.
			get { return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy>(_members.InstanceFields.GetObjectValue ("cppInstance.Lcom/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				// A temporary local reference is made for the value and deleted in finally once
				// the field is set. The Java field keeps the object, so deleting the local
				// reference does not clear it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("cppInstance.Lcom/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy;", this, new JniObjectReference (native_value));}
				finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		protected unsafe IntermediateResultUnit (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this peer, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			// StartCreateInstance creates the Java object for the runtime type given by GetType(),
			// so a managed subclass gets its matching Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			// The handle is adopted before FinishCreateInstance, so this peer is bound while the
			// Java (J)V constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <java-name>com/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy</java-name>
		[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy", DoNotGenerateAcw=true)]
		public abstract class CppProxy : global::Java.Lang.Object {
			/// <summary>
			/// JNI class reference for the nested Java CppProxy class, taken from CppProxy's own
			/// member table.
			/// </summary>
			internal static nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns CppProxy's member table rather than the outer class's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Threshold values for CppProxy, used the same way as in the outer class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java CppProxy reference under the given ownership rule.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>cppProxyMap</java-name>
			[global::Android.Runtime.Register ("cppProxyMap")]
			protected static global::Java.Util.WeakHashMap CppProxyMap {
				// Reads the static Java cppProxyMap field. Each read makes a fresh managed wrapper
				// around the same Java WeakHashMap.
				get { return global::Java.Lang.Object.GetObject<global::Java.Util.WeakHashMap>(_members.StaticFields.GetObjectValue ("cppProxyMap.Ljava/util/WeakHashMap;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <java-name>mInstance</java-name>
			[global::Android.Runtime.Register ("mInstance")]
			public long MInstance {
				// Gets and sets the Java long field mInstance directly, bypassing any Java
				// accessor methods.
				get { return _members.InstanceFields.GetInt64Value ("mInstance.J", this); }
				set { _members.InstanceFields.SetValue ("mInstance.J", this, value); }
			}

			[global::Android.Runtime.Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard and two-step creation as the outer (long) constructor, but for a
				// CppProxy.
				if (Handle != IntPtr.Zero)
					return;

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/class[@name='IntermediateResultUnit.CppProxy']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Class']]"
			[global::Android.Runtime.Register ("getInstance", "(JLjava/lang/Class;)Lcom/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy;", "")]
			protected static unsafe global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy? GetInstance (long instance, global::Java.Lang.Class? clazz)
			{
				// Static lookup that takes a long instance value and a Java class. The finally
				// block keeps clazz alive until the call returns.
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (instance);
					// A null clazz is passed to Java as a null reference.
					__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
					// Static invocation, so no virtual dispatch or threshold check is involved.
					// The result may be null.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(JLjava/lang/Class;)Lcom/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (clazz);
				}
			}

			/// <summary>
			/// Member table for CppProxy. It is separate from the outer class's table because the
			/// Java class name differs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy", typeof (CppProxy));
		}

		/// <summary>
		/// Concrete type used to wrap Java CppProxy objects, since the managed CppProxy is
		/// abstract.
		/// </summary>
		[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy", DoNotGenerateAcw=true)]
		internal class CppProxyInvoker : CppProxy {

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// The invoker answers with its own member table, built for
				// typeof(CppProxyInvoker).
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Bound to the same Java class as CppProxy, but with the invoker as the managed peer
			/// type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/IntermediateResultUnit$CppProxy", typeof (CppProxyInvoker));

			/// <summary>
			/// Called when the runtime wraps a Java CppProxy handle that has no managed subclass
			/// instance.
			/// </summary>
			public CppProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		}
	}

	/// <summary>
	/// Concrete type used to wrap Java IntermediateResultUnit references, since the managed base
	/// class is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/IntermediateResultUnit", DoNotGenerateAcw=true)]
	internal class IntermediateResultUnitInvoker : IntermediateResultUnit {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own member table in place of the base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ThresholdType is the invoker type, which makes wrapped instances take the
			// virtual-call path into Java.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class as IntermediateResultUnit, registered under the invoker's managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/IntermediateResultUnit", typeof (IntermediateResultUnitInvoker));

		/// <summary>
		/// Wraps a Java handle under the given ownership rule by delegating to the protected base
		/// constructor.
		/// </summary>
		public IntermediateResultUnitInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
