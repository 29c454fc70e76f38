/*
 * Lets managed code use a Java corners-unit class, which holds a list of corners. Each public
 * member packs its arguments into JNI values and calls the matching Java method through the shared
 * _members table. Each static n_ method goes the other way: it lets Java call a managed override
 * of that member. The Get...Handler methods build those reverse delegates on first use and cache
 * them in the cb_ fields, and the Register attributes tie each Java signature to its handler. The
 * nested CppProxy wraps a second Java class with its own _members table, constructors and one
 * static factory.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CornersUnit']"
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/CornersUnit", DoNotGenerateAcw=true)]
	public class CornersUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		/// <summary>
		/// Holds the JNI class reference and the cached method IDs for this Java class. Every call
		/// below looks up its method here by the name-and-signature string in __id, so each string
		/// must match the Java method exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/CornersUnit", typeof (CornersUnit));

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle, read from _members
		/// rather than from the base.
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
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper level stands for. When the object's actual type is a managed subclass, the
		/// InvokeVirtual calls below use this to call the Java method non-virtually, so an override
		/// is not entered again.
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
		/// Used by the runtime to wrap an existing Java object. transfer says whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected CornersUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CornersUnit']/constructor[@name='CornersUnit' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe CornersUnit (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example because Java
			// created this peer. In that case no second instance is built.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			// Passing GetType() lets the runtime build the Java counterpart of a managed subclass,
			// not of this class, when the two differ.
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			// The handle must be attached before FinishCreateInstance runs the Java constructor,
			// so that any callback into managed code during construction finds this peer.
			// TransferLocalRef hands the local reference over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the n_ callbacks, one field per overridable Java method. Each starts
		/// null and is filled the first time its Get...Handler method is asked for it.
		/// </summary>
		unsafe static Delegate cb_getCount;
		unsafe static Delegate cb_addCorner_Lcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_;
		unsafe static Delegate cb_getCorner_I;
		unsafe static Delegate cb_getCorners;
		unsafe static Delegate cb_removeAllCorners;
		unsafe static Delegate cb_removeCorner_I;
		unsafe static Delegate cb_setCorner_ILcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_;
		#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			// Builds the delegate around n_GetCount on the first request; later requests return
			// the cached one.
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Runs when Java calls getCount on an object whose managed type overrides Count. It finds
		/// the managed peer for native__this without taking ownership of the reference, then
		/// returns its Count.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}

		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CornersUnit']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				// Returns getCount() from the Java object unchanged. No arguments are needed, so
				// null is passed for the argument pointer.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetAddCorner_Lcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_addCorner_Lcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_ == null)
				cb_addCorner_Lcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddCorner_Lcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_);
			return cb_addCorner_Lcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_;
		}

		static int n_AddCorner_Lcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_corner, IntPtr native_matrixToOriginalImage)
		{
			global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both object arguments are borrowed references that the Java caller still owns
			// (DoNotTransfer). A zero handle gives a null wrapper, so the override may receive a
			// null corner or matrix.
			global::Com.Dynamsoft.Core.Basic_structures.Corner? corner = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Corner> (native_corner, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.AddCorner (corner, matrixToOriginalImage);
			return __ret;
		}

		[global::Android.Runtime.Register ("addCorner", "(Lcom/dynamsoft/core/basic_structures/Corner;Landroid/graphics/Matrix;)I", "GetAddCorner_Lcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int AddCorner (global::Com.Dynamsoft.Core.Basic_structures.Corner? corner, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			const string __id = "addCorner.(Lcom/dynamsoft/core/basic_structures/Corner;Landroid/graphics/Matrix;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a zero handle, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed without creating a new
				// reference.
				__args [0] = new JniArgumentValue ((corner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corner).Handle);
				__args [1] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the Java call returns, so a finalizer cannot
				// release their handles while Java is still using them. Being in finally, this
				// also holds when the call throws.
				GC.KeepAlive (corner);
				GC.KeepAlive (matrixToOriginalImage);
			}
		}

		static Delegate GetGetCorner_IHandler ()
		{
			if (cb_getCorner_I == null)
				cb_getCorner_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCorner_I);
			return cb_getCorner_I;
		}

		static IntPtr n_GetCorner_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned corner, or zero
			// for null, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.GetCorner (index));
		}

		[global::Android.Runtime.Register ("getCorner", "(I)Lcom/dynamsoft/core/basic_structures/Corner;", "GetGetCorner_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Corner? GetCorner (int index)
		{
			const string __id = "getCorner.(I)Lcom/dynamsoft/core/basic_structures/Corner;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The index goes to Java unchanged. For example, GetCorner(2) sets __args[0] to 2 and
			// calls getCorner(I). No range check happens on this side.
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is handed to the wrapper (TransferLocalRef). A null
			// result gives null, and an existing managed peer for the same Java object may be
			// returned instead of a new wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Corner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetCornersHandler ()
		{
			if (cb_getCorners == null)
				cb_getCorners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCorners);
			return cb_getCorners;
		}

		static IntPtr n_GetCorners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java Corner array from the managed array, to hand back to the Java
			// caller.
			return JNIEnv.NewArray (__this.GetCorners ());
		}

		[global::Android.Runtime.Register ("getCorners", "()[Lcom/dynamsoft/core/basic_structures/Corner;", "GetGetCornersHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Corner?[]? GetCorners ()
		{
			const string __id = "getCorners.()[Lcom/dynamsoft/core/basic_structures/Corner;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java array into a new managed Corner array and takes ownership
			// of the local reference. A null Java array gives null. Replacing elements of the
			// returned array does not change the Java side.
			return (global::Com.Dynamsoft.Core.Basic_structures.Corner?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Core.Basic_structures.Corner));
		}

		static Delegate GetRemoveAllCornersHandler ()
		{
			if (cb_removeAllCorners == null)
				cb_removeAllCorners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllCorners);
			return cb_removeAllCorners;
		}

		static void n_RemoveAllCorners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllCorners ();
		}

		[global::Android.Runtime.Register ("removeAllCorners", "()V", "GetRemoveAllCornersHandler")]
		public virtual unsafe void RemoveAllCorners ()
		{
			const string __id = "removeAllCorners.()V";
			// No arguments and no result, so null is passed as the argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRemoveCorner_IHandler ()
		{
			if (cb_removeCorner_I == null)
				cb_removeCorner_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveCorner_I);
			return cb_removeCorner_I;
		}

		static int n_RemoveCorner_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's int result goes straight back to Java.
			int __ret = __this.RemoveCorner (index);
			return __ret;
		}

		[global::Android.Runtime.Register ("removeCorner", "(I)I", "GetRemoveCorner_IHandler")]
		public virtual unsafe int RemoveCorner (int index)
		{
			const string __id = "removeCorner.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			// The int from Java's removeCorner is returned as is; this wrapper does not interpret
			// it.
			return __rm;
		}

		static Delegate GetSetCorner_ILcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setCorner_ILcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_ == null)
				cb_setCorner_ILcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetCorner_ILcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_);
			return cb_setCorner_ILcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_;
		}

		static int n_SetCorner_ILcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_corner, IntPtr native_matrixToOriginalImage)
		{
			global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.Corner? corner = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Corner> (native_corner, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			// Uses the same borrowing as the addCorner callback. index reaches the override
			// unchanged.
			int __ret = __this.SetCorner (index, corner, matrixToOriginalImage);
			return __ret;
		}

		[global::Android.Runtime.Register ("setCorner", "(ILcom/dynamsoft/core/basic_structures/Corner;Landroid/graphics/Matrix;)I", "GetSetCorner_ILcom_dynamsoft_core_basic_structures_Corner_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int SetCorner (int index, global::Com.Dynamsoft.Core.Basic_structures.Corner? corner, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			const string __id = "setCorner.(ILcom/dynamsoft/core/basic_structures/Corner;Landroid/graphics/Matrix;)I";
			try {
				// The three slots follow the order of the Java signature (int, Corner, Matrix), so
				// index must stay in slot 0.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((corner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corner).Handle);
				__args [2] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// As in AddCorner, keeps the wrappers alive until setCorner has returned, so their
				// handles stay valid for the whole call.
				GC.KeepAlive (corner);
				GC.KeepAlive (matrixToOriginalImage);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CornersUnit']/class[@name='CppProxy']"
		[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/CornersUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {
			/// <summary>
			/// Separate _members for the nested Java class CornersUnit$CppProxy. Inside CppProxy
			/// this hides the outer class's field, so calls here resolve against the nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/CornersUnit$CppProxy", typeof (CppProxy));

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

			/// <summary>
			/// Wraps an existing Java CppProxy object. It is protected, so only subclasses and the
			/// runtime reach it.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CornersUnit']/class[@name='CppProxy']/constructor[@name='CornersUnit.CppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Follows the same order as the outer constructor: skip if a handle exists, start
				// creation for the runtime type, attach the handle, then run the Java constructor.
				if (Handle != IntPtr.Zero)
					return;
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CornersUnit']/class[@name='CppProxy']/method[@name='a' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("a", "(J)Lcom/dynamsoft/ddn/intermediate_results/CornersUnit$CppProxy;", "")]
			public static unsafe global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit.CppProxy? A (long p0)
			{
				const string __id = "a.(J)Lcom/dynamsoft/ddn/intermediate_results/CornersUnit$CppProxy;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Static call, so StaticMethods is used and no instance is passed. p0 goes in
				// unchanged as the single long argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java object as a CppProxy and takes ownership of its local
				// reference. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit.CppProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
