/*
 * Exposes a Java result unit that holds decoded barcode elements to .NET through JNI, so managed
 * code can count them, fetch one or all of them, clear them, or set one together with an Android
 * Matrix. Each managed member looks up the Java method by name plus JNI signature in the shared
 * static `_members` table and forwards the call, and it wraps any returned Java reference in a
 * managed object. Calls can also run the other way: each static `n_` callback finds the managed
 * peer of the calling Java object and runs its virtual member, so a managed subclass override
 * answers Java callers. The handler methods create these callback delegates on first request and
 * cache them. The nested `CppProxy` wraps the Java nested class of the same name with its own
 * member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr.Intermediate_results;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodesUnit']"
[Register("com/dynamsoft/dbr/intermediate_results/DecodedBarcodesUnit", DoNotGenerateAcw=true)]
public partial class DecodedBarcodesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
	/// <summary>
	/// Returns the JNI class handle that `_members` resolved for this Java class. `new` hides the
	/// base class's `class_ref`, so code in this class resolves against `DecodedBarcodesUnit`
	/// rather than `IntermediateResultUnit`.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the runtime this class's own member table, so method IDs are looked up on this Java
	/// class and not on the base class's.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "trim-static-public-method-addition",
	                                                                         Justification="Changes to the JniPeerType member-set can be safely applied.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override unsafe Java.Interop.JniPeerMembers JniPeerMembers {
		[global::System.Diagnostics.CodeAnalysis.RequiresDynamicCodeAttribute ("This type may not work with some linker modes, which can remove needed metadata. Use `__typeof(T)` instead of `typeof(T)`.")]
		get {
			return _members;
		}
	}

	/// <summary>
	/// `ThresholdClass` and `ThresholdType` report this class's Java class handle and managed type.
	/// Runtime code that consults them then works with this class instead of the base class.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference. `transfer` decides whether this wrapper takes over, and
	/// later releases, the given reference or leaves it with the caller.
	/// </summary>
	protected DecodedBarcodesUnit (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java object through its `(J)V` constructor, passing the long `instance`
	/// unchanged. The base is given a zero handle, so no Java object exists until the steps below
	/// run.
	/// </summary>
	[Register (".ctor", "(J)V", "")]
	[global::System.Diagnostics.CodeAnalysis.RequiresUnreferencedCodeAttribute ("The native constructor RegisterAttribute.ctor(long) maybe not be preserved when trimming. Use System.RuntimeTypeHandle.GetObject() to create instances of this type instead.")]
	protected unsafe DecodedBarcodesUnit (long instance)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero `Handle` means this wrapper is already bound to a Java object. Creating a
		// second object here would leave the first one unused.
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (instance);
		// Passing `GetType()` makes a managed subclass create its own matching Java type rather
		// than this base class. The handle is set between the start and finish steps so the Java
		// object maps back to this instance while the Java constructor runs. `TransferLocalRef`
		// makes the wrapper take over the local reference that `StartCreateInstance` returned.
		var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
	}

	/// <summary>
	/// Caches the callback delegate for `getCount` after its first creation. Nothing else writes
	/// it.
	/// </summary>
	static Delegate? cb_getCount;
#pragma warning disable 0169
	/// <summary>
	/// Nothing in this file calls it directly; the `Register` attribute on `Count` names it as the
	/// handler. It builds the wrapped delegate once and returns the cached one after that.
	/// </summary>
	static Delegate GetGetCountHandler ()
	{
		if (cb_getCount == null)
			cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
		return cb_getCount;
	}

	/// <summary>
	/// Entry point for Java calls to `getCount`. It looks up the managed peer of `native__this`
	/// without taking ownership of that reference, because the reference belongs to the JNI call.
	/// It then reads the virtual `Count`, so a managed override supplies the answer.
	/// </summary>
	static int n_GetCount (IntPtr jnienv, IntPtr native__this)
	{
		return Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Count;
	}
#pragma warning restore 0169

	public unsafe virtual int Count {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodesUnit']/method[@name='getCount' and count(parameter)=0]"
		[Register ("getCount", "()I", "GetGetCountHandler")]
		get {
			// Lookup key made of the Java method name and its JNI signature (`()I` means no
			// arguments, returns int). It must match the Java method exactly, or the lookup fails
			// when the call is made.
			const string __id = "getCount.()I";
			try {
				// The receiver is called virtually when its runtime type is this class. It is
				// called non-virtually when a managed subclass is the receiver, so an override
				// that calls `base.Count` does not bounce back into itself through Java. Passing
				// `null` for the arguments fits the empty parameter list.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	static Delegate? cb_getDecodedBarcode_I;
#pragma warning disable 0169
	static Delegate GetGetDecodedBarcode_IHandler ()
	{
		if (cb_getDecodedBarcode_I == null)
			cb_getDecodedBarcode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetDecodedBarcode_I);
		return cb_getDecodedBarcode_I;
	}

	/// <summary>
	/// Runs the managed `GetDecodedBarcode` for a Java caller. It returns a new local reference, or
	/// zero for a null result, which the JNI caller then owns.
	/// </summary>
	static IntPtr n_GetDecodedBarcode_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetDecodedBarcode (index));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodesUnit']/method[@name='getDecodedBarcode' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getDecodedBarcode", "(I)Lcom/dynamsoft/dbr/intermediate_results/DecodedBarcodeElement;", "GetGetDecodedBarcode_IHandler")]
	public unsafe virtual global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement? GetDecodedBarcode (int index)
	{
		const string __id = "getDecodedBarcode.(I)Lcom/dynamsoft/dbr/intermediate_results/DecodedBarcodeElement;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// `index` goes to Java unchanged, with no range check on this side. An out-of-range
			// value gets whatever treatment the Java method gives it.
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The wrapper takes over the returned local reference. A null Java result comes back
			// as null.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	static Delegate? cb_getDecodedBarcodes;
#pragma warning disable 0169
	static Delegate GetGetDecodedBarcodesHandler ()
	{
		if (cb_getDecodedBarcodes == null)
			cb_getDecodedBarcodes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDecodedBarcodes);
		return cb_getDecodedBarcodes;
	}

	static IntPtr n_GetDecodedBarcodes (IntPtr jnienv, IntPtr native__this)
	{
		// Converts the managed array returned by the override into a new Java array for the JNI
		// caller.
		return JNIEnv.NewArray<global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement>(Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetDecodedBarcodes ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodesUnit']/method[@name='getDecodedBarcodes' and count(parameter)=0]"
	[Register ("getDecodedBarcodes", "()[Lcom/dynamsoft/dbr/intermediate_results/DecodedBarcodeElement;", "GetGetDecodedBarcodesHandler")]
	public unsafe virtual global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement?[]? GetDecodedBarcodes ()
	{
		const string __id = "getDecodedBarcodes.()[Lcom/dynamsoft/dbr/intermediate_results/DecodedBarcodeElement;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the returned Java array into a managed array, turning each element into a
			// `DecodedBarcodeElement` wrapper, and then releases the array's local reference.
			// `GetArray` is typed as `Array`, so the cast restores the element type.
			return (global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement));
		} finally {
		}
	}

	static Delegate? cb_removeAllDecodedBarcodes;
#pragma warning disable 0169
	static Delegate GetRemoveAllDecodedBarcodesHandler ()
	{
		if (cb_removeAllDecodedBarcodes == null)
			cb_removeAllDecodedBarcodes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllDecodedBarcodes);
		return cb_removeAllDecodedBarcodes;
	}

	static void n_RemoveAllDecodedBarcodes (IntPtr jnienv, IntPtr native__this)
	{
		// Java callers of `removeAllDecodedBarcodes` reach the managed virtual method here, so an
		// override can run in their place.
		Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RemoveAllDecodedBarcodes ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodesUnit']/method[@name='removeAllDecodedBarcodes' and count(parameter)=0]"
	[Register ("removeAllDecodedBarcodes", "()V", "GetRemoveAllDecodedBarcodesHandler")]
	public unsafe virtual void RemoveAllDecodedBarcodes ()
	{
		const string __id = "removeAllDecodedBarcodes.()V";
		try {
			// The method is void, so there is nothing to convert on return.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	static Delegate? cb_setDecodedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodeElement_Landroid_graphics_Matrix_;
#pragma warning disable 0169
	static Delegate GetSetDecodedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodeElement_Landroid_graphics_Matrix_Handler ()
	{
		if (cb_setDecodedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodeElement_Landroid_graphics_Matrix_ == null)
			cb_setDecodedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodeElement_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetDecodedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodeElement_Landroid_graphics_Matrix_);
		return cb_setDecodedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodeElement_Landroid_graphics_Matrix_;
	}

	/// <summary>
	/// Wraps the Java receiver, element and matrix without taking ownership, since those references
	/// belong to the JNI caller. It then calls the virtual `SetDecodedBarcode` and returns its int
	/// to Java unchanged.
	/// </summary>
	static int n_SetDecodedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodeElement_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_matrixToOriginalImage)
	{
		global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodesUnit? __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement? element = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement> (native_element, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetDecodedBarcode (element, matrixToOriginalImage);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DecodedBarcodesUnit']/method[@name='setDecodedBarcode' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.dbr.intermediate_results.DecodedBarcodeElement'] and parameter[2][@type='android.graphics.Matrix']]"
	[Register ("setDecodedBarcode", "(Lcom/dynamsoft/dbr/intermediate_results/DecodedBarcodeElement;Landroid/graphics/Matrix;)I", "GetSetDecodedBarcode_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodeElement_Landroid_graphics_Matrix_Handler")]
	public unsafe virtual int SetDecodedBarcode (global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodeElement? element, global::Android.Graphics.Matrix? matrixToOriginalImage)
	{
		const string __id = "setDecodedBarcode.(Lcom/dynamsoft/dbr/intermediate_results/DecodedBarcodeElement;Landroid/graphics/Matrix;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument becomes a zero handle, which Java receives as null. Only the raw
			// handles go into `__args`, not the wrappers.
			__args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
			__args [1] = new JniArgumentValue (matrixToOriginalImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Keeps both wrappers reachable until the JNI call has returned. Without this, the GC
			// could collect a wrapper and release its Java reference while Java is still using the
			// handle taken from it.
			global::System.GC.KeepAlive (element);
			global::System.GC.KeepAlive (matrixToOriginalImage);
		}
	}

	/// <summary>
	/// Binds this managed type to the Java class by its JNI name. It holds every method lookup used
	/// above. Its place at the end of the class does not matter, because static field initializers
	/// run before any member uses it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/DecodedBarcodesUnit", typeof (DecodedBarcodesUnit));

	// The following are fields from: com.dynamsoft.dbr.intermediate_results.DecodedBarcodesUnit.CppProxy

	[global::Android.Runtime.Register ("com/dynamsoft/dbr/intermediate_results/DecodedBarcodesUnit$CppProxy", DoNotGenerateAcw=true)]
	public new partial class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {
		/// <summary>
		/// `CppProxy` wraps the Java nested class `DecodedBarcodesUnit$CppProxy` (`$` is the JNI
		/// nested-class separator). Its own `_members` makes this property and the overrides below
		/// resolve that nested class, not the outer one.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "trim-static-public-method-addition",
		                                                                         Justification="Changes to the JniPeerType member-set can be safely applied.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override unsafe Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.RequiresDynamicCodeAttribute ("This type may not work with some linker modes, which can remove needed metadata. Use `__typeof(T)` instead of `typeof(T)`.")]
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CppProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Same creation sequence as the outer class's `(J)V` constructor, but applied to the
		/// nested Java class.
		/// </summary>
		[Register (".ctor", "(J)V", "")]
		[global::System.Diagnostics.CodeAnalysis.RequiresUnreferencedCodeAttribute ("The native constructor RegisterAttribute.ctor(long) maybe not be preserved when trimming. Use System.RuntimeTypeHandle.GetObject() to create instances of this type instead.")]
		protected unsafe CppProxy (long instance)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Separate from the outer `_members`. The nested class has its own JNI name and managed
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/DecodedBarcodesUnit$CppProxy", typeof (CppProxy));
	}
}
