/*
 * Exposes a Java result unit that holds an indexed collection of region elements, letting C#
 * count, read, add, replace and remove its entries. Each managed method packs its arguments into
 * JNI values, sends a Java null for any null reference argument, and invokes the Java method
 * through the static `_members` table keyed by name and signature. Int results come back from Java
 * unchanged. Add and set pass an Android Matrix alongside the element, and the read methods wrap
 * the returned Java objects or arrays as managed PredetectedRegionElement instances. Java calls to
 * overridden methods come back through the `n_` functions, whose delegates are built once by the
 * `Get...Handler` methods named in the Register attributes and cached in `cb_` fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Intermediate_results {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionsUnit']"
	[Register ("com/dynamsoft/core/intermediate_results/PredetectedRegionsUnit", DoNotGenerateAcw=true)]
	public class PredetectedRegionsUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {

		/// <summary>
		/// JNI class handle of this Java class; `new` hides IntermediateResultUnit's handle, so
		/// code that names this type gets the right class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives inherited binding code this class's member table, so its lookups go to this Java
		/// class rather than to the base unit.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType report this class's JNI class and managed type to the
		/// base object, letting it tell this exact binding type apart from managed subclasses.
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
		/// The only constructor. It wraps an existing Java reference, with `transfer` telling
		/// whether the wrapper takes that reference over, and this class offers no way to create a
		/// new Java unit.
		/// </summary>
		protected PredetectedRegionsUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for this Java class. Its keys combine name and JNI signature, so
		/// "removePredetectedRegion.(I)I" takes an int and returns an int.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/PredetectedRegionsUnit", typeof (PredetectedRegionsUnit));

		/// <summary>
		/// Delegate cache for Java calls to getCount, filled lazily by GetGetCountHandler; each cb_
		/// field below is used the same way by its own handler.
		/// </summary>
		static Delegate? cb_getCount;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionsUnit']/method[@name='getCount' and count(parameter)=0]"
		public virtual unsafe int Count {
			// Queries the Java object on every read, and no managed copy of the count is kept.
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getCount.()I", this, null); }
		}

		static Delegate? cb_addPredetectedRegion_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionsUnit']/method[@name='addPredetectedRegion' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.intermediate_results.PredetectedRegionElement'] and parameter[2][@type='android.graphics.Matrix']]"
		[Register ("addPredetectedRegion", "(Lcom/dynamsoft/core/intermediate_results/PredetectedRegionElement;Landroid/graphics/Matrix;)I", "GetAddPredetectedRegion_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int AddPredetectedRegion (global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement? element, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			// Either argument may be null; each becomes a JNI null reference, so checking the
			// arguments and giving the int result its meaning are left to the Java method.
			try {
				// The slot order must match the JNI signature: element first, then the matrix;
				// stackalloc keeps the buffer on the stack for the length of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				__args [1] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("addPredetectedRegion.(Lcom/dynamsoft/core/intermediate_results/PredetectedRegionElement;Landroid/graphics/Matrix;)I", this, __args);
			} finally {
				// The two KeepAlive calls keep both wrappers reachable until Java has returned, so
				// finalization cannot free either handle in the middle of the call.
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		static Delegate? cb_getPredetectedRegion_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionsUnit']/method[@name='getPredetectedRegion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPredetectedRegion", "(I)Lcom/dynamsoft/core/intermediate_results/PredetectedRegionElement;", "GetGetPredetectedRegion_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement? GetPredetectedRegion (int index)
		{
			// The index is passed as it is, with no range check in the binding, so the Java method
			// decides what an out-of-range value does.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// TransferLocalRef lets GetObject take over the returned local reference and hand back
			// a managed wrapper for it, or null when Java returns null.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPredetectedRegion.(I)Lcom/dynamsoft/core/intermediate_results/PredetectedRegionElement;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getPredetectedRegions;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionsUnit']/method[@name='getPredetectedRegions' and count(parameter)=0]"
		[Register ("getPredetectedRegions", "()[Lcom/dynamsoft/core/intermediate_results/PredetectedRegionElement;", "GetGetPredetectedRegionsHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement[]? GetPredetectedRegions ()
		{
			// GetArray copies the Java array into a new managed array, wraps each entry as the
			// given element type, and releases the array's local reference. The managed array is a
			// snapshot, so later adds or removes on the unit do not change it.
			return (global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPredetectedRegions.()[Lcom/dynamsoft/core/intermediate_results/PredetectedRegionElement;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement));
		}

		static Delegate? cb_removeAllPredetectedRegions;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionsUnit']/method[@name='removeAllPredetectedRegions' and count(parameter)=0]"
		[Register ("removeAllPredetectedRegions", "()V", "GetRemoveAllPredetectedRegionsHandler")]
		public virtual unsafe void RemoveAllPredetectedRegions ()
		{
			// A plain void call with no arguments, so it needs no argument buffer and no
			// KeepAlive.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAllPredetectedRegions.()V", this, null);
		}

		static Delegate? cb_removePredetectedRegion_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionsUnit']/method[@name='removePredetectedRegion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removePredetectedRegion", "(I)I", "GetRemovePredetectedRegion_IHandler")]
		public virtual unsafe int RemovePredetectedRegion (int index)
		{
			// As in GetPredetectedRegion, the index goes to Java unchecked, and the int result
			// comes back unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("removePredetectedRegion.(I)I", this, __args);
		}

		static Delegate? cb_setPredetectedRegion_ILcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='PredetectedRegionsUnit']/method[@name='setPredetectedRegion' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.dynamsoft.core.intermediate_results.PredetectedRegionElement'] and parameter[3][@type='android.graphics.Matrix']]"
		[Register ("setPredetectedRegion", "(ILcom/dynamsoft/core/intermediate_results/PredetectedRegionElement;Landroid/graphics/Matrix;)I", "GetSetPredetectedRegion_ILcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int SetPredetectedRegion (int index, global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement? element, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			// Three slots in signature order: the int index, then the element reference, then the
			// Matrix reference; a null element or matrix is sent as a JNI null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				__args [2] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setPredetectedRegion.(ILcom/dynamsoft/core/intermediate_results/PredetectedRegionElement;Landroid/graphics/Matrix;)I", this, __args);
			} finally {
				// Keeps the element and matrix wrappers alive until Java returns; the index is a
				// value type and needs no such guard.
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Runs when Java calls getCount on an instance of a managed subclass. It looks up the
		/// managed peer without owning the caller's reference and answers from the Count property,
		/// so any override is used.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Count;
			return __ret;
		}

		/// <summary>
		/// The delegate type _JniMarshal_PPLL_I stands for the env and `this` pointers, two object
		/// references (element, matrix) and an int result. It must match the parameter list of the
		/// n_ function it wraps.
		/// </summary>
		static Delegate GetAddPredetectedRegion_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_addPredetectedRegion_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_ == null)
				cb_addPredetectedRegion_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddPredetectedRegion_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_);
			return cb_addPredetectedRegion_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Turns the two Java references into managed wrappers, with null staying null, before
		/// calling AddPredetectedRegion. DoNotTransfer is used because JNI arguments belong to the
		/// Java caller.
		/// </summary>
		static int n_AddPredetectedRegion_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_matrixToOriginalImage)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement? element = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.AddPredetectedRegion (element, matrixToOriginalImage);
			return __ret;
		}

		static Delegate GetGetPredetectedRegion_IHandler ()
		{
			if (cb_getPredetectedRegion_I == null)
				cb_getPredetectedRegion_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetPredetectedRegion_I);
			return cb_getPredetectedRegion_I;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the returned element, or a null
		/// handle when the managed method returns null.
		/// </summary>
		static IntPtr n_GetPredetectedRegion_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetPredetectedRegion (index));
		}

		static Delegate GetGetPredetectedRegionsHandler ()
		{
			if (cb_getPredetectedRegions == null)
				cb_getPredetectedRegions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPredetectedRegions);
			return cb_getPredetectedRegions;
		}

		/// <summary>
		/// NewArray builds a fresh Java array from the managed result, so Java receives its own
		/// array object.
		/// </summary>
		static IntPtr n_GetPredetectedRegions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetPredetectedRegions ());
		}

		static Delegate GetRemoveAllPredetectedRegionsHandler ()
		{
			if (cb_removeAllPredetectedRegions == null)
				cb_removeAllPredetectedRegions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllPredetectedRegions);
			return cb_removeAllPredetectedRegions;
		}

		/// <summary>
		/// Forwards Java's removeAllPredetectedRegions to the managed method so that a subclass
		/// override runs; it returns nothing.
		/// </summary>
		static void n_RemoveAllPredetectedRegions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllPredetectedRegions ();
		}

		static Delegate GetRemovePredetectedRegion_IHandler ()
		{
			if (cb_removePredetectedRegion_I == null)
				cb_removePredetectedRegion_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemovePredetectedRegion_I);
			return cb_removePredetectedRegion_I;
		}

		/// <summary>
		/// Passes the int index through untouched and returns the managed result to Java.
		/// </summary>
		static int n_RemovePredetectedRegion_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.RemovePredetectedRegion (index);
			return __ret;
		}

		/// <summary>
		/// _JniMarshal_PPILL_I stands for env and `this`, then the int index, two references and an
		/// int result, matching n_SetPredetectedRegion's parameters in order.
		/// </summary>
		static Delegate GetSetPredetectedRegion_ILcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setPredetectedRegion_ILcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_ == null)
				cb_setPredetectedRegion_ILcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetPredetectedRegion_ILcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_);
			return cb_setPredetectedRegion_ILcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Wraps the element and matrix without taking ownership (null stays null), calls the
		/// managed method with the index, and returns its int result to Java.
		/// </summary>
		static int n_SetPredetectedRegion_ILcom_dynamsoft_core_intermediate_results_PredetectedRegionElement_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_element, IntPtr native_matrixToOriginalImage)
		{
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement? element = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetPredetectedRegion (index, element, matrixToOriginalImage);
			return __ret;
		}

		/// <summary>
		/// Binding for the Java inner class CppProxy, derived from IntermediateResultUnit.CppProxy.
		/// It declares its own class handle, member table and static field, so lookups target this
		/// inner class.
		/// </summary>
		[Register ("com/dynamsoft/core/intermediate_results/PredetectedRegionsUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {

			/// <summary>
			/// Reads the Java static int field "a" of this proxy class through JNI on each access;
			/// `new` hides the base proxy's member of the same name.
			/// </summary>
			[Register ("a")]
			public new static int A {
				get { return _members.StaticFields.GetInt32Value ("a.I"); }
			}

			internal new static IntPtr class_ref {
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

			/// <summary>
			/// Wraps a Java proxy object that the runtime supplies.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A separate lookup table, so the proxy's constructor and field resolve against the
			/// inner class and not the outer unit.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/PredetectedRegionsUnit$CppProxy", typeof (CppProxy));

			/// <summary>
			/// Builds a new Java proxy through its constructor that takes a single long, passing
			/// `instance` unchanged.
			/// </summary>
			[Register (".ctor", "(J)V", "")]
			unsafe protected CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java peer exists, so construction stops
				// here rather than create a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				// One JNI argument slot holds the long, the only parameter in the (J)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// GetType() lets a managed subclass get its own Java type. The local reference
				// then becomes owned by this wrapper, and FinishCreateInstance runs the Java
				// constructor with the same argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

		}
	}
}
