/*
 * Wraps a Java intermediate-result unit that holds a list of line segments, with methods to count,
 * read, add, replace and remove them. Each call hands its index or object handles directly to the
 * Java method and returns that method's int or object result unchanged, so the list lives on the
 * Java side and is read afresh on every call. Adding and replacing a segment also pass an optional
 * android.graphics.Matrix with it. Every virtual member has a static n_ callback and a cached
 * delegate, so Java calls on a managed subclass run its overrides. The nested CppProxy wraps a
 * Java nested class that extends the base unit's CppProxy.
 */
using System;
using Android.Runtime;
using Com.Dynamsoft.Core.Basic_structures;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']"
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/LongLinesUnit", DoNotGenerateAcw=true)]
	public partial class LongLinesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {

		/// <summary>
		/// JNI class reference that _members resolved for this unit's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so method IDs are looked up on this Java
		/// class rather than on IntermediateResultUnit.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type bound here; a
		/// different runtime type marks a managed subclass.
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
		/// Wraps an existing handle; the class declares no public constructor, so C# code obtains
		/// instances from Java results rather than creating them with new.
		/// </summary>
		protected LongLinesUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for getCount, created on the first request by GetGetCountHandler.
		/// </summary>
		static Delegate? cb_getCount;
		
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount is null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Runs when Java calls getCount on a managed subclass and returns the Count property, so
		/// an override of the property decides the value Java sees.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Count;
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='getCount' and count(parameter)=0]"
		public virtual unsafe int Count {
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// No managed copy of the count is kept; each read asks Java, so a read after
				// AddLongLine or RemoveLongLine sees whatever the Java object then reports.
				const string __id = "getCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for addLongLine, built once and reused for every later registration
		/// request.
		/// </summary>
		static Delegate? cb_addLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
		
		/// <summary>
		/// Named in the Register attribute on AddLongLine; the runtime uses the delegate it returns
		/// when a managed subclass is registered.
		/// </summary>
		static Delegate GetAddLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_addLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ is null)
				cb_addLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_);
			return cb_addLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Runs when Java calls addLongLine on a managed subclass: both arguments are looked up
		/// without taking ownership of the borrowed references, the matrix may be null, and the
		/// override's int result goes back to Java unchanged.
		/// </summary>
		static int n_AddLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line, IntPtr native_matrixToOriginalImage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var line = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (native_line, JniHandleOwnership.DoNotTransfer)!;
			var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.AddLongLine (line, matrixToOriginalImage);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='addLongLine' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.LineSegment'] and parameter[2][@type='android.graphics.Matrix']]"
		[global::Android.Runtime.Register ("addLongLine", "(Lcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I", "GetAddLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int AddLongLine (global::Com.Dynamsoft.Core.Basic_structures.LineSegment? line, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			// Method key in name.signature form; it must match the Java method exactly, or
			// _members cannot resolve the method ID at run time.
			const string __id = "addLongLine.(Lcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null line or matrix is sent as a zero handle, which Java receives as null;
				// otherwise the wrapper's handle is passed and the Java object is shared, not
				// copied.
				__args [0] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				__args [1] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the Java call returns, since only their raw
				// handles were placed in __args.
				global::System.GC.KeepAlive (line);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		/// <summary>
		/// Cached delegate for getLongLine.
		/// </summary>
		static Delegate? cb_getLongLine_I;
		
		static Delegate GetGetLongLine_IHandler ()
		{
			if (cb_getLongLine_I is null)
				cb_getLongLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetLongLine_I);
			return cb_getLongLine_I;
		}

		/// <summary>
		/// Runs when Java calls getLongLine on a managed subclass; the override's segment is
		/// returned to the Java caller as a new local reference.
		/// </summary>
		static IntPtr n_GetLongLine_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetLongLine (index);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='getLongLine' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getLongLine", "(I)Lcom/dynamsoft/core/basic_structures/LineSegment;", "GetGetLongLine_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.LineSegment GetLongLine (int index)
		{
			const string __id = "getLongLine.(I)Lcom/dynamsoft/core/basic_structures/LineSegment;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The index goes over as a plain int with no range check here, so its valid range
				// is whatever the Java method accepts.
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference; the ! only asserts a
				// non-null result to the compiler and performs no runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getLongLines.
		/// </summary>
		static Delegate? cb_getLongLines;
		
		static Delegate GetGetLongLinesHandler ()
		{
			if (cb_getLongLines is null)
				cb_getLongLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLongLines);
			return cb_getLongLines;
		}

		/// <summary>
		/// Runs when Java calls getLongLines on a managed subclass; NewArray builds a new Java
		/// array from the override's managed array and hands it to Java.
		/// </summary>
		static IntPtr n_GetLongLines (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetLongLines ();
			return JNIEnv.NewArray (__ret);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='getLongLines' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLongLines", "()[Lcom/dynamsoft/core/basic_structures/LineSegment;", "GetGetLongLinesHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.LineSegment[] GetLongLines ()
		{
			const string __id = "getLongLines.()[Lcom/dynamsoft/core/basic_structures/LineSegment;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed array of wrappers and releases
				// the returned reference; for three segments, a new LineSegment[3] is built on
				// every call, so replacing a slot in it does not change the Java array, though
				// each element still wraps its Java object.
				return (global::Com.Dynamsoft.Core.Basic_structures.LineSegment[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Core.Basic_structures.LineSegment));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for removeAllLongLines.
		/// </summary>
		static Delegate? cb_removeAllLongLines;
		
		static Delegate GetRemoveAllLongLinesHandler ()
		{
			if (cb_removeAllLongLines is null)
				cb_removeAllLongLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllLongLines);
			return cb_removeAllLongLines;
		}

		/// <summary>
		/// Runs when Java calls removeAllLongLines on a managed subclass and forwards the call to
		/// the override.
		/// </summary>
		static void n_RemoveAllLongLines (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllLongLines ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='removeAllLongLines' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllLongLines", "()V", "GetRemoveAllLongLinesHandler")]
		public virtual unsafe void RemoveAllLongLines ()
		{
			const string __id = "removeAllLongLines.()V";
			try {
				// Takes no arguments, so null takes the place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for removeLongLine.
		/// </summary>
		static Delegate? cb_removeLongLine_I;
		
		static Delegate GetRemoveLongLine_IHandler ()
		{
			if (cb_removeLongLine_I is null)
				cb_removeLongLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveLongLine_I);
			return cb_removeLongLine_I;
		}

		/// <summary>
		/// Runs when Java calls removeLongLine on a managed subclass and returns the override's int
		/// result to Java unchanged.
		/// </summary>
		static int n_RemoveLongLine_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.RemoveLongLine (index);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='removeLongLine' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeLongLine", "(I)I", "GetRemoveLongLine_IHandler")]
		public virtual unsafe int RemoveLongLine (int index)
		{
			const string __id = "removeLongLine.(I)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The index goes over unchecked, and the int that comes back is exactly what the
				// Java method returned.
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setLongLine.
		/// </summary>
		static Delegate? cb_setLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
		
		static Delegate GetSetLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ is null)
				cb_setLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_);
			return cb_setLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Runs when Java calls setLongLine on a managed subclass: the index is passed through as
		/// it is, while line and matrix are looked up without taking ownership, the same way as in
		/// the addLongLine path.
		/// </summary>
		static int n_SetLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_line, IntPtr native_matrixToOriginalImage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var line = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (native_line, JniHandleOwnership.DoNotTransfer)!;
			var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetLongLine (index, line, matrixToOriginalImage);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='setLongLine' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.dynamsoft.core.basic_structures.LineSegment'] and parameter[3][@type='android.graphics.Matrix']]"
		[global::Android.Runtime.Register ("setLongLine", "(ILcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I", "GetSetLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int SetLongLine (int index, global::Com.Dynamsoft.Core.Basic_structures.LineSegment? line, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			// Method key whose signature lists the int index first, followed by the segment and
			// matrix types; argument order in __args must follow it.
			const string __id = "setLongLine.(ILcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I";
			try {
				// For index 2, the three slots hold 2, the line's handle and the matrix's handle,
				// with zero standing for a null line or matrix.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				__args [2] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers alive until the Java call returns, as in AddLongLine.
				global::System.GC.KeepAlive (line);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		/// <summary>
		/// Member table for this unit's Java class; the nested CppProxy keeps a separate table for
		/// its own class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/LongLinesUnit", typeof (LongLinesUnit));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit.CppProxy']"
		[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/LongLinesUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {

			/// <summary>
			/// The nested Java class's JNI name joins the outer and inner names with $, as this
			/// reference and the table at the end of CppProxy both use.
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
			/// Wraps an existing handle of the nested Java class.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit.CppProxy']/constructor[@name='LongLinesUnit.CppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means the Java side is activating this managed peer, so no
				// new Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// The long argument goes over as a Java long, matching the J in the (J)V
					// signature used by both creation calls.
					__args [0] = new JniArgumentValue (instance);
					var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit.CppProxy']/method[@name='a' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("a", "(J)Lcom/dynamsoft/ddn/intermediate_results/LongLinesUnit$CppProxy;", "")]
			public static unsafe global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit.CppProxy? A (long p0)
			{
				// Static method key; StaticMethods resolves it on the nested class and needs no
				// instance.
				const string __id = "a.(J)Lcom/dynamsoft/ddn/intermediate_results/LongLinesUnit$CppProxy;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Takes over the returned local reference and wraps it as CppProxy; a null
					// Java result becomes null.
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit.CppProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			/// <summary>
			/// Member table keyed by the nested class's $ name, shared by the members of CppProxy.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/LongLinesUnit$CppProxy", typeof (LongLinesUnit.CppProxy));
		}
	}
}
