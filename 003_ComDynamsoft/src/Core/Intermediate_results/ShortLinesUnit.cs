/*
 * Exposes a Java object that holds a list of line segments, each added or replaced together with
 * an Android Matrix, and lets Java call back into managed overrides of the same methods. Calls
 * outward from the public members go through the shared _members table, which finds each Java
 * method by a "name.signature" id and invokes it on this object's Java peer. Calls inward arrive
 * at the static n_ methods, which the runtime reaches through the Get…Handler methods named in
 * each Register attribute. These turn raw JNI handles into managed wrappers and then call the
 * virtual member, so a managed subclass override is what runs. The nested CppProxy is a separate
 * peer type whose Java constructor takes a long.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Intermediate_results {
	/// <summary>
	/// Binds this type to the existing Java class at that path; DoNotGenerateAcw means no Java
	/// callable wrapper is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register("com/dynamsoft/core/intermediate_results/ShortLinesUnit", DoNotGenerateAcw=true)]
	public class ShortLinesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		/// <summary>
		/// Delegate cache for the getCount callback; it stays null until the runtime first asks for
		/// the handler and is reused after that.
		/// </summary>
		static Delegate? cb_getCount;
		/// <summary>
		/// Builds the delegate lazily; JNINativeWrapper.CreateDelegate wraps n_GetCount so that
		/// managed exceptions are dealt with before control returns to Java.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount is null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Entry point when Java calls getCount on an object backed by a managed subclass: it finds
		/// the managed peer for native__this and reads the virtual Count, so an overriding getter
		/// supplies the value Java sees.
		/// </summary>
		static int n_GetCount (nint jnienv, nint native__this)
		{
			// DoNotTransfer: the handle belongs to the caller's JNI frame, so the wrapper must
			// neither keep nor release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}

		static Delegate? cb_addShortLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
		static Delegate GetAddShortLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_addShortLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ is null)
				cb_addShortLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddShortLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_);
			return cb_addShortLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Java's arguments arrive as raw handles; each one is mapped to its managed wrapper before
		/// the managed AddShortLine runs, and its int result goes back to Java unchanged.
		/// </summary>
		static int n_AddShortLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ (nint jnienv, nint native__this, nint native_line, nint native_matrixToOriginalImage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var line = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (native_line, JniHandleOwnership.DoNotTransfer)!;
			var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.AddShortLine (line, matrixToOriginalImage);
			return __ret;
		}

		static Delegate? cb_getShortLine_I;
		static Delegate GetGetShortLine_IHandler ()
		{
			if (cb_getShortLine_I is null)
				cb_getShortLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetShortLine_I);
			return cb_getShortLine_I;
		}

		static IntPtr n_GetShortLine_I (nint jnienv, nint native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetShortLine (index);
			// ToLocalJniHandle gives Java a new local reference to the returned segment, which JNI
			// frees when the native call returns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_getShortLines;
		static Delegate GetGetShortLinesHandler ()
		{
			if (cb_getShortLines is null)
				cb_getShortLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShortLines);
			return cb_getShortLines;
		}

		static IntPtr n_GetShortLines (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetShortLines ();
			// JNIEnv.NewArray copies the managed LineSegment[] into a new Java array, because Java
			// cannot read the managed array directly.
			return JNIEnv.NewArray (__ret);
		}

		static Delegate? cb_removeAllShortLines;
		static Delegate GetRemoveAllShortLinesHandler ()
		{
			if (cb_removeAllShortLines is null)
				cb_removeAllShortLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllShortLines);
			return cb_removeAllShortLines;
		}

		static void n_RemoveAllShortLines (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllShortLines ();
		}

		static Delegate? cb_removeShortLine_I;
		static Delegate GetRemoveShortLine_IHandler ()
		{
			if (cb_removeShortLine_I is null)
				cb_removeShortLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveShortLine_I);
			return cb_removeShortLine_I;
		}

		static int n_RemoveShortLine_I (nint jnienv, nint native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.RemoveShortLine (index);
			return __ret;
		}

		static Delegate? cb_setShortLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
		static Delegate GetSetShortLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setShortLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ is null)
				cb_setShortLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetShortLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_);
			return cb_setShortLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Same marshalling as the add callback, plus an int index that JNI passes by value with no
		/// conversion.
		/// </summary>
		static int n_SetShortLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ (nint jnienv, nint native__this, int index, nint native_line, nint native_matrixToOriginalImage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var line = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (native_line, JniHandleOwnership.DoNotTransfer)!;
			var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.SetShortLine (index, line, matrixToOriginalImage);
			return __ret;
		}

		/// <summary>
		/// One lookup table per Java class, shared by every instance; it caches the class reference
		/// and resolves method and field ids from the id strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/ShortLinesUnit", typeof (ShortLinesUnit));

		/// <summary>
		/// Returns this type's own table, so calls made through base-class code resolve against the
		/// ShortLinesUnit Java class instead of the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to, for use by the Java.Lang.Object base machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// new hides the parent's class_ref, so code in this assembly gets the ShortLinesUnit class
		/// handle rather than the base unit's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper now owns the handle it is given.
		/// </summary>
		protected ShortLinesUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>Returns the count of individual lines within the compound unit.</summary>
		/// <remarks>
		///  <para>Returns the count of individual lines within the compound unit.</para>
		/// </remarks>
		/// <java-name>
		/// getCount
		/// </java-name>
		public virtual unsafe int Count {
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				try {
					// Invoked virtually when this object is exactly ShortLinesUnit and
					// non-virtually on this Java class for a managed subclass, so an override that
					// calls base does not loop back into itself through Java.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>Adds a new line to the compound unit.</summary>
		/// <remarks>
		///  <para>Adds a new line to the compound unit.</para>
		/// </remarks>
		/// <java-name>
		/// addShortLine
		/// </java-name>
		[global::Android.Runtime.Register ("addShortLine", "(Lcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I", "GetAddShortLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int AddShortLine (global::Com.Dynamsoft.Core.Basic_structures.LineSegment? line, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			const string __id = "addShortLine.(Lcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent as IntPtr.Zero, which Java receives as null;
				// otherwise the wrapper's JNI handle is sent.
				__args [0] = new JniArgumentValue (line is null ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				__args [1] = new JniArgumentValue (matrixToOriginalImage is null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive keeps line and the matrix reachable until the Java call returns, so
				// they cannot be finalized while their handles sit in __args.
				global::System.GC.KeepAlive (line);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		/// <summary>Retrieves a LineSegment at the specified index.</summary>
		/// <remarks>
		///  <para>Retrieves a LineSegment at the specified index.</para>
		/// </remarks>
		/// <java-name>
		/// getShortLine
		/// </java-name>
		[global::Android.Runtime.Register ("getShortLine", "(I)Lcom/dynamsoft/core/basic_structures/LineSegment;", "GetGetShortLine_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.LineSegment GetShortLine (int index)
		{
			const string __id = "getShortLine.(I)Lcom/dynamsoft/core/basic_structures/LineSegment;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// No range check happens on this side; the index is passed through as is and any
				// bounds rule belongs to the Java method.
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef: the wrapper takes over the local reference Java returned and
				// releases it; if a wrapper for that Java object is already registered, GetObject
				// can return that one.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>Retrieves all LineSegments within the compound unit.</summary>
		/// <remarks>
		///  <para>Retrieves all LineSegments within the compound unit.</para>
		/// </remarks>
		/// <java-name>
		/// getShortLines
		/// </java-name>
		[global::Android.Runtime.Register ("getShortLines", "()[Lcom/dynamsoft/core/basic_structures/LineSegment;", "GetGetShortLinesHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.LineSegment[] GetShortLines ()
		{
			const string __id = "getShortLines.()[Lcom/dynamsoft/core/basic_structures/LineSegment;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed LineSegment[], converting each
				// element to its wrapper, and releases the returned local reference.
				return (global::Com.Dynamsoft.Core.Basic_structures.LineSegment[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Core.Basic_structures.LineSegment));
			} finally {
			}
		}

		/// <summary>Removes all LineSegments from the compound unit.</summary>
		/// <remarks>
		///  <para>Removes all LineSegments from the compound unit.</para>
		/// </remarks>
		/// <java-name>
		/// removeAllShortLines
		/// </java-name>
		[global::Android.Runtime.Register ("removeAllShortLines", "()V", "GetRemoveAllShortLinesHandler")]
		public virtual unsafe void RemoveAllShortLines ()
		{
			const string __id = "removeAllShortLines.()V";
			try {
				// No parameters, so null stands in for the argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>Removes a LineSegment at the specified index.</summary>
		/// <remarks>
		///  <para>Removes a LineSegment at the specified index.</para>
		/// </remarks>
		/// <java-name>
		/// removeShortLine
		/// </java-name>
		[global::Android.Runtime.Register ("removeShortLine", "(I)I", "GetRemoveShortLine_IHandler")]
		public virtual unsafe int RemoveShortLine (int index)
		{
			const string __id = "removeShortLine.(I)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// The int comes straight from the Java removeShortLine; nothing on this side
				// interprets it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>Replaces a LineSegment at the specified index.</summary>
		/// <remarks>
		///  <para>Replaces a LineSegment at the specified index.</para>
		/// </remarks>
		/// <java-name>
		/// setShortLine
		/// </java-name>
		[global::Android.Runtime.Register ("setShortLine", "(ILcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I", "GetSetShortLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int SetShortLine (int index, global::Com.Dynamsoft.Core.Basic_structures.LineSegment? line, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			const string __id = "setShortLine.(ILcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Argument order must follow the signature (I, LineSegment, Matrix): the index
				// first, then the two object handles.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (line is null ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				__args [2] = new JniArgumentValue (matrixToOriginalImage is null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both objects stay reachable until Java has finished with their handles.
				global::System.GC.KeepAlive (line);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		/// <summary>
		/// Peer for the Java inner class ShortLinesUnit$CppProxy; it derives from the base unit's
		/// CppProxy, not from ShortLinesUnit.
		/// </summary>
		[global::Android.Runtime.Register("com/dynamsoft/core/intermediate_results/ShortLinesUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {
			/// <summary>
			/// This table is separate from the outer class's _members because the nested Java class
			/// has its own members to resolve.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/ShortLinesUnit$CppProxy", typeof (CppProxy));

			// The following are fields from: com.dynamsoft.core.intermediate_results.ShortLinesUnit.CppProxy
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='ShortLinesUnit.CppProxy']/field[@name='a']"
			[Register ("a")]
			public static new int A {
				get {
					const string __id = "a.I";
					// Reads the Java static int field each time the property is accessed; nothing
					// is cached on the managed side.
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				}
			}

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java CppProxy from a long by running its (J)V constructor.
			/// </summary>
			[Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the runtime has already attached a Java peer, for example when Java created
				// the object and activated this wrapper, a second Java object must not be created.
				if (PeerReference.IsValid)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// For a managed subclass, StartCreateInstance only allocates the Java object and
				// FinishCreateInstance runs the constructor afterwards; SetHandle has to come
				// between them so the new peer is registered and owns its local reference before
				// construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

		}
	}
}
