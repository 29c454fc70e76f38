/*
 * Exposes a Java text-line container class to managed code through JNI and lets managed subclasses
 * override its methods. Each public member forwards to the Java method named in its `__id` string
 * through the shared static `_members` table. Each `n_` method is the reverse path: Java calls it,
 * it finds the managed peer and calls the virtual managed member, so a managed override answers.
 * Each `Get...Handler` method builds and caches the delegate for one `n_` method. The Register
 * attribute links each handler to its member by name. The nested `CppProxy` type repeats this
 * pattern with its own peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dlr.Intermediate_results {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit']"
	[global::Android.Runtime.Register ("com/dynamsoft/dlr/intermediate_results/RawTextLinesUnit", DoNotGenerateAcw=true)]
	public class RawTextLinesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		/// <summary>
		/// Returns the JNI class handle held by this type's peer table; `new` hides the base
		/// class's `class_ref`, so each type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit']/method[@name='getCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature; both must match
				// the Java method exactly or the method lookup fails when the call is made.
				const string __id = "getCount.()I";

			        // Queries Java on every read with no caching, so the value reflects lines
			        // added or removed since the last read; `null` is passed because `getCount`
			        // takes no arguments.
			        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Returns this type's table rather than the base's, so calls made through the base resolve
		/// against this class's Java type.
		/// </summary>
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
		/// Wraps an existing Java reference; `transfer` decides whether the new wrapper takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		protected RawTextLinesUnit (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate handed to the runtime for `getCount`. Warning 0169 is suppressed
		/// around these members because they are reached only through the handler name string in
		/// the Register attribute, so renaming one breaks dispatch from Java.
		/// </summary>
		static Delegate? cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			// Builds the delegate once on first request and reuses it after that; later calls
			// return the same instance.
			if (cb_getCount is null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Entered when Java calls `getCount` on an object backed by a managed instance.
		/// `DoNotTransfer` leaves the incoming reference owned by the caller, and reading the
		/// virtual `Count` lets a managed override supply the value.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}
#pragma warning restore 0169

		static Delegate? cb_addRawTextLine_Lcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetAddRawTextLine_Lcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_addRawTextLine_Lcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_ is null)
				cb_addRawTextLine_Lcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddRawTextLine_Lcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_);
			return cb_addRawTextLine_Lcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Converts both incoming Java references into managed wrappers, then calls the virtual
		/// managed method so an override receives them. A zero handle comes back as null, because
		/// the `!` operator only silences nullable analysis and adds no runtime check.
		/// </summary>
		static int n_AddRawTextLine_Lcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textLine, IntPtr native_matrixToOriginalImage)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine? textLine = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (native_textLine, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.AddRawTextLine (textLine, matrixToOriginalImage);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit']/method[@name='addRawTextLine' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.dlr.intermediate_results.RawTextLine'] and parameter[2][@type='android.graphics.Matrix']]"
		[global::Android.Runtime.Register ("addRawTextLine", "(Lcom/dynamsoft/dlr/intermediate_results/RawTextLine;Landroid/graphics/Matrix;)I", "GetAddRawTextLine_Lcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int AddRawTextLine (global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine? textLine, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			// The call takes two arguments, a text line and an `android.graphics.Matrix`, and
			// returns an `int` that is passed back from Java unchanged.
			const string __id = "addRawTextLine.(Lcom/dynamsoft/dlr/intermediate_results/RawTextLine;Landroid/graphics/Matrix;)I";
			try {
				// The argument block lives on the stack and is valid only for this call, which
				// avoids a heap allocation per invocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes `IntPtr.Zero`, which Java receives as `null`;
				// otherwise the wrapper's current handle is passed.
				__args [0] = new JniArgumentValue (textLine is null ? IntPtr.Zero : ((global::Java.Lang.Object) textLine).Handle);
				__args [1] = new JniArgumentValue (matrixToOriginalImage is null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
			        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the Java call returns. Without this, they
				// could be collected and finalized mid-call, releasing the handles that Java is
				// still using.
				global::System.GC.KeepAlive (textLine);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		static Delegate? cb_getRawTextLine_I;
#pragma warning disable 0169
		static Delegate GetGetRawTextLine_IHandler ()
		{
			if (cb_getRawTextLine_I is null)
				cb_getRawTextLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRawTextLine_I);
			return cb_getRawTextLine_I;
		}

		static IntPtr n_GetRawTextLine_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// `ToLocalJniHandle` gives the Java caller its own local reference to the returned
			// object, so the managed wrapper keeps its own handle.
			return JNIEnv.ToLocalJniHandle (__this.GetRawTextLine (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit']/method[@name='getRawTextLine' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getRawTextLine", "(I)Lcom/dynamsoft/dlr/intermediate_results/RawTextLine;", "GetGetRawTextLine_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine? GetRawTextLine (int index)
		{
			const string __id = "getRawTextLine.(I)Lcom/dynamsoft/dlr/intermediate_results/RawTextLine;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The index is passed unchanged; range checking and the result for an out-of-range
				// index are left to the Java method.
				__args [0] = new JniArgumentValue (index);
				// `TransferLocalRef` lets the wrapper take over the local reference Java returned,
				// so it is released rather than leaked. A null Java result yields null.
				global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine? __rm = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_getRawTextLines;
#pragma warning disable 0169
		static Delegate GetGetRawTextLinesHandler ()
		{
			if (cb_getRawTextLines is null)
				cb_getRawTextLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawTextLines);
			return cb_getRawTextLines;
		}

		static IntPtr n_GetRawTextLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed array returned by the override into a new Java array for the
			// caller.
			return JNIEnv.NewArray (__this.GetRawTextLines ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit']/method[@name='getRawTextLines' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRawTextLines", "()[Lcom/dynamsoft/dlr/intermediate_results/RawTextLine;", "GetGetRawTextLinesHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine? [] GetRawTextLines ()
		{
			const string __id = "getRawTextLines.()[Lcom/dynamsoft/dlr/intermediate_results/RawTextLine;";
			try {
			        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `GetArray` copies the Java array into a new managed array of wrapped elements,
				// taking over and freeing the array's local reference. For example, a
				// three-element Java array becomes a managed array of length 3. The cast is needed
				// because `GetArray` returns an untyped `Array`.
				return (global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine? []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine));
			} finally {
			}
		}

		static Delegate? cb_removeAllRawTextLines;
#pragma warning disable 0169
		static Delegate GetRemoveAllRawTextLinesHandler ()
		{
			if (cb_removeAllRawTextLines is null)
				cb_removeAllRawTextLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllRawTextLines);
			return cb_removeAllRawTextLines;
		}

		/// <summary>
		/// Java-to-managed path for the void clear call; there is no return value to convert.
		/// </summary>
		static void n_RemoveAllRawTextLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllRawTextLines ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit']/method[@name='removeAllRawTextLines' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllRawTextLines", "()V", "GetRemoveAllRawTextLinesHandler")]
		public virtual unsafe void RemoveAllRawTextLines ()
		{
			const string __id = "removeAllRawTextLines.()V";
			try {
				// Passes no arguments and returns nothing. Any exception thrown by the Java method
				// propagates to the caller, and the empty `finally` block does no cleanup.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_removeRawTextLine_I;
#pragma warning disable 0169
		static Delegate GetRemoveRawTextLine_IHandler ()
		{
			if (cb_removeRawTextLine_I is null)
				cb_removeRawTextLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveRawTextLine_I);
			return cb_removeRawTextLine_I;
		}

		static int n_RemoveRawTextLine_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed override's `int` result is handed straight back to Java without
			// conversion.
			int __ret = __this.RemoveRawTextLine (index);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit']/method[@name='removeRawTextLine' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeRawTextLine", "(I)I", "GetRemoveRawTextLine_IHandler")]
		public virtual unsafe int RemoveRawTextLine (int index)
		{
			const string __id = "removeRawTextLine.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
			        // Returns whatever `int` the Java `removeRawTextLine` produces for the given
			        // index.
			        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_setRawTextLine_ILcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetSetRawTextLine_ILcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setRawTextLine_ILcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_ is null)
				cb_setRawTextLine_ILcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetRawTextLine_ILcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_);
			return cb_setRawTextLine_ILcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Same conversion as the add callback, with the index passed through as a plain `int`
		/// ahead of the two object arguments.
		/// </summary>
		static int n_SetRawTextLine_ILcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_textLine, IntPtr native_matrixToOriginalImage)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine? textLine = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (native_textLine, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetRawTextLine (index, textLine, matrixToOriginalImage);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit']/method[@name='setRawTextLine' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.dynamsoft.dlr.intermediate_results.RawTextLine'] and parameter[3][@type='android.graphics.Matrix']]"
		[global::Android.Runtime.Register ("setRawTextLine", "(ILcom/dynamsoft/dlr/intermediate_results/RawTextLine;Landroid/graphics/Matrix;)I", "GetSetRawTextLine_ILcom_dynamsoft_dlr_intermediate_results_RawTextLine_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int SetRawTextLine (int index, global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine? textLine, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			const string __id = "setRawTextLine.(ILcom/dynamsoft/dlr/intermediate_results/RawTextLine;Landroid/graphics/Matrix;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The argument order must follow the signature `(I, RawTextLine, Matrix)`;
				// swapping slots would pass wrong-typed values to Java.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (textLine is null ? IntPtr.Zero : ((global::Java.Lang.Object) textLine).Handle);
				__args [2] = new JniArgumentValue (matrixToOriginalImage is null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
			        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// As with the add call, keeps the line and matrix wrappers alive until Java has
				// finished with their handles.
				global::System.GC.KeepAlive (textLine);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		/// <summary>
		/// Holds the Java class name and managed type for this binding. Every instance call and
		/// property in this class looks up its Java method through this table using the `__id`
		/// strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/intermediate_results/RawTextLinesUnit", typeof (RawTextLinesUnit));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit$CppProxy']"
		[global::Android.Runtime.Register ("com/dynamsoft/dlr/intermediate_results/RawTextLinesUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {
			/// <summary>
			/// Reports the nested Java class (`$CppProxy`) from the proxy's own table, not the
			/// outer class's table.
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
			/// Wraps an existing Java reference to a proxy object without creating a new Java
			/// instance.
			/// </summary>
			protected CppProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit$CppProxy']/constructor[@name='RawTextLinesUnit$CppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero `Handle` means a Java object is already bound to this instance, so
				// creating a second one is skipped.
				const string id_ctor = "(J)V";
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// The Java object is created for the runtime type of `this`, so a managed subclass
				// gets its own Java class. `SetHandle` must run before `FinishCreateInstance` so
				// any Java callbacks fired during construction can find this peer. The `long`
				// argument is passed to Java unchanged.
				var __r = _members.InstanceMethods.StartCreateInstance (id_ctor, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id_ctor, this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLinesUnit$CppProxy']/method[@name='a' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("a", "(J)Lcom/dynamsoft/dlr/intermediate_results/RawTextLinesUnit$CppProxy;", "")]
			public static unsafe global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit.CppProxy A (long p0)
			{
				const string __id = "a.(J)Lcom/dynamsoft/dlr/intermediate_results/RawTextLinesUnit$CppProxy;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls the static Java method `a` with the `long` argument and wraps the
					// returned reference, taking ownership of it. A null Java result gives null.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit.CppProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// This table is separate from the outer class's `_members` and binds only to the
			/// nested Java class, so proxy calls never resolve against the outer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/intermediate_results/RawTextLinesUnit$CppProxy", typeof (RawTextLinesUnit.CppProxy));
		}
	}
}
