/*
 * Wraps a Java result object for managed code through JNI. Each property getter calls the Java
 * getter of the same name by its name-and-signature string through the shared static _members
 * table, then turns the returned local reference into a managed string or wrapper. The two
 * constructors that build a new object create the Java instance only when no handle is bound yet,
 * and they release any temporary JNI references in a finally block. Each getter is paired with a
 * cached delegate and a static n_ callback, which let Java calls on a managed subclass's Java
 * class reach managed overrides. JniPeerMembers and both threshold members all read the one
 * _members instance, so every lookup resolves against the same Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CapturedResultBase']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/CapturedResultBase", DoNotGenerateAcw=true)]
	public partial class CapturedResultBase : global::Java.Lang.Object {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultBase will be kept")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes the inherited Java.Lang.Object helpers resolve
		/// fields and methods against this Java class instead of java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultBase will be kept")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// When an object's managed type differs from ThresholdType, calls to the Java methods
		/// declared here go non-virtually to ThresholdClass. A managed subclass that overrides a
		/// getter and calls base therefore reaches the Java implementation instead of re-entering
		/// its own override.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultBase will be kept")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both come from _members, so they always describe
		/// the same class level.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultBase will be kept")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Caches the Java class reference and the method IDs looked up by "name.signature"
		/// strings. Each string below must match the Java declaration exactly, or the lookup fails
		/// when the call is made rather than at build time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/dynamsoft/core/basic_structures/CapturedResultBase", typeof (CapturedResultBase));

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it to the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultBase will be kept")]
		protected CapturedResultBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object with the no-argument Java constructor and binds it to this
		/// wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "CapturedResultBase will be kept")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:UnrecognizedReflectionPattern", Justification = "CapturedResultBase will be kept")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CapturedResultBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already bound when the Java side created the object first and the
			// runtime is attaching this managed peer. Creating a second Java object would replace
			// that binding, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Builds the Java object for the runtime type of this, so a managed subclass gets an
			// instance of its own Java class; the null argument pointer matches the ()V signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// SetHandle must come before FinishCreateInstance, which works on this and needs its
			// handle. TransferLocalRef makes the wrapper take over the local reference returned by
			// the start call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Creates the Java object from the five values by marshalling each one to its JNI form.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "CapturedResultBase will be kept")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:UnrecognizedReflectionPattern", Justification = "CapturedResultBase will be kept")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/ImageTag;[FILjava/lang/String;)V", "")]
		protected unsafe CapturedResultBase (string? originalImageHashId, global::Com.Dynamsoft.Core.Basic_structures.ImageTag? originalImageTag, float[]? rotationTransformMatrixValue, int errorCode, string? errorMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same Java-first guard as the parameterless constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The strings and the float array become JNI local references before the try, so the
			// finally can release them whichever step inside the try throws.
			IntPtr native_originalImageHashId = JNIEnv.NewString (originalImageHashId);
			IntPtr native_rotationTransformMatrixValue = JNIEnv.NewArray (rotationTransformMatrixValue);
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_originalImageHashId);
				// The image tag is already a Java object, so its existing handle is passed as is
				// and no reference is created or freed for it.
				__args [1] = new JniArgumentValue ((originalImageTag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) originalImageTag).Handle);
				__args [2] = new JniArgumentValue (native_rotationTransformMatrixValue);
				__args [3] = new JniArgumentValue (errorCode);
				__args [4] = new JniArgumentValue (native_errorMessage);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/ImageTag;[FILjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/ImageTag;[FILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_originalImageHashId);
				// Copies the Java array's contents back into the managed array, so any change the
				// Java constructor made appears in the caller's array. The copy and the release
				// run only when an array was supplied.
				if (rotationTransformMatrixValue != null) {
					JNIEnv.CopyArray (native_rotationTransformMatrixValue, rotationTransformMatrixValue);
					JNIEnv.DeleteLocalRef (native_rotationTransformMatrixValue);
				}
				JNIEnv.DeleteLocalRef (native_errorMessage);
				// Only raw handles reached Java, so KeepAlive keeps the managed tag and array
				// reachable until the Java call has finished with them.
				global::System.GC.KeepAlive (originalImageTag);
				global::System.GC.KeepAlive (rotationTransformMatrixValue);
			}
		}

		/// <summary>
		/// This cached delegate, its lazy getter and the static n_ method form the path from Java
		/// into managed code. The Register attribute on ErrorCode names GetGetErrorCodeHandler,
		/// which the runtime calls to get the delegate when it registers a managed subclass's Java
		/// class; the delegate is built on the first request and reused afterwards.
		/// </summary>
		static Delegate? cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Called from Java with the raw JNIEnv and object handle. It finds the existing managed
		/// peer without taking over the reference, then reads the virtual property so that a
		/// managed override supplies the value.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultBase will be kept")]
		public virtual unsafe int ErrorCode {
			[global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				// The int result comes back as a plain value, so there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getErrorCode.()I", this, null);
			}
		}

		static Delegate? cb_getErrorMessage;
#pragma warning disable 0169
		static Delegate GetGetErrorMessageHandler ()
		{
			if (cb_getErrorMessage == null)
				cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorMessage);
			return cb_getErrorMessage;
		}

		/// <summary>
		/// Returns a new local JNI string that becomes the Java method's return value.
		/// </summary>
		static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ErrorMessage);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultBase will be kept")]
		public virtual unsafe string? ErrorMessage {
			[global::Android.Runtime.Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
			get {
				// TransferLocalRef hands the returned local reference to GetString, which copies
				// the text and releases the reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getOriginalImageHashId;
#pragma warning disable 0169
		static Delegate GetGetOriginalImageHashIdHandler ()
		{
			if (cb_getOriginalImageHashId == null)
				cb_getOriginalImageHashId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginalImageHashId);
			return cb_getOriginalImageHashId;
		}

		static IntPtr n_GetOriginalImageHashId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same string path as n_GetErrorMessage, fed from the managed OriginalImageHashId
			// property.
			return JNIEnv.NewString (__this.OriginalImageHashId);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultBase will be kept")]
		public virtual unsafe string? OriginalImageHashId {
			[global::Android.Runtime.Register ("getOriginalImageHashId", "()Ljava/lang/String;", "GetGetOriginalImageHashIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginalImageHashId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getOriginalImageTag;
#pragma warning disable 0169
		static Delegate GetGetOriginalImageTagHandler ()
		{
			if (cb_getOriginalImageTag == null)
				cb_getOriginalImageTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginalImageTag);
			return cb_getOriginalImageTag;
		}

		static IntPtr n_GetOriginalImageTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed tag back into a fresh local reference for Java to
			// receive.
			return JNIEnv.ToLocalJniHandle (__this.OriginalImageTag);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultBase will be kept")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageTag? OriginalImageTag {
			[global::Android.Runtime.Register ("getOriginalImageTag", "()Lcom/dynamsoft/core/basic_structures/ImageTag;", "GetGetOriginalImageTagHandler")]
			get {
				// GetObject reuses the wrapper already registered for the returned Java object
				// when there is one, otherwise it creates one; either way it takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageTag> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginalImageTag.()Lcom/dynamsoft/core/basic_structures/ImageTag;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRotationTransformMatrix;
#pragma warning disable 0169
		static Delegate GetGetRotationTransformMatrixHandler ()
		{
			if (cb_getRotationTransformMatrix == null)
				cb_getRotationTransformMatrix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRotationTransformMatrix);
			return cb_getRotationTransformMatrix;
		}

		static IntPtr n_GetRotationTransformMatrix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same object-reference path as n_GetOriginalImageTag, applied to the platform
			// android.graphics.Matrix wrapper.
			return JNIEnv.ToLocalJniHandle (__this.RotationTransformMatrix);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "CapturedResultBase will be kept")]
		public virtual unsafe global::Android.Graphics.Matrix? RotationTransformMatrix {
			[global::Android.Runtime.Register ("getRotationTransformMatrix", "()Landroid/graphics/Matrix;", "GetGetRotationTransformMatrixHandler")]
			get {
				// The Java Matrix is wrapped as Android.Graphics.Matrix, with the same reference
				// handling as OriginalImageTag.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRotationTransformMatrix.()Landroid/graphics/Matrix;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
