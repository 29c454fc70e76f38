/*
 * Wraps a Java quadrilateral object so that managed code can use it through JNI. Each property,
 * method and constructor turns its arguments into JNI values and calls the Java member named by a
 * name-plus-signature key. It then wraps or frees the references that come back. The static
 * _members table holds the Java class, resolves those keys, and handles every call made on an
 * instance. For each overridable Java method, a static n_ callback and a lazily built delegate let
 * Java calls reach an override in a managed subclass, and each constructor creates the Java object
 * before binding its handle to the new wrapper.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dynamsoft.Core.Basic_structures {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/Quadrilateral", DoNotGenerateAcw=true)]
	public class Quadrilateral : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class. The string must match the Java class name, and every
		/// field, method and constructor lookup below goes through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/Quadrilateral", typeof (Quadrilateral));

		/// <summary>
		/// Raw JNI handle of the Java class, readable by other types in this assembly and returned
		/// by ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

				/// <summary>
				/// Hands the shared class binding to the base Java.Lang.Object helpers so that
				/// their lookups use the same cached class and member keys.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares ThresholdType with the object's real type to choose a virtual or a
		/// non-virtual Java call. That way a managed subclass calling a base member reaches the
		/// Java implementation and does not loop back into its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object handle that already exists, and transfer says whether the wrapper
		/// takes over the reference. The runtime uses this constructor when it hands a Java object
		/// to managed code, as GetObject does below.
		/// </summary>
		protected Quadrilateral (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/field[@name='id']"
		[Register ("id")]
		public int Id {
			// Each get and set reads or writes the Java int field directly through JNI, keyed by
			// field name and type code, and the managed side caches nothing.
			get { return _members.InstanceFields.GetInt32Value ("id.I", this); }
			set { _members.InstanceFields.SetValue ("id.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/field[@name='points']"
		[Register ("points")]
		public global::System.Collections.Generic.IList<global::Android.Graphics.Point> Points {
			// Reads the Java Point array field and wraps it as a list, taking over the local
			// reference that the field read returned.
			get { return global::Android.Runtime.JavaArray<global::Android.Graphics.Point>.FromJniHandle (_members.InstanceFields.GetObjectValue ("points.[Landroid/graphics/Point;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Copies the list into a new Java array, stores that array in the field, and
				// deletes the local reference in finally. The field holds its own reference to the
				// array, and the local reference is released even if SetValue throws.
				IntPtr local_value = global::Android.Runtime.JavaArray<global::Android.Graphics.Point>.ToLocalJniHandle (value);	try { _members.InstanceFields.SetValue ("points.[Landroid/graphics/Point;", this, new JniObjectReference (local_value)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value); }
			}
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed getArea callback, built on first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_getArea;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Area. The runtime asks for it when registering a
		/// managed subclass that overrides Area, so Java calls to getArea land in n_GetArea.
		/// </summary>
		static Delegate GetGetAreaHandler ()
		{
			if (cb_getArea == null)
				cb_getArea = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetArea);
			return cb_getArea;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for the Java this without taking
		/// over the reference, which belongs to the JNI caller, and then reads Area, which runs any
		/// managed override.
		/// </summary>
		static int n_GetArea (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Area;
		}
#pragma warning restore 0169

		public virtual unsafe int Area {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/method[@name='getArea' and count(parameter)=0]"
			[Register ("getArea", "()I", "GetGetAreaHandler")]
			get {
				const string __id = "getArea.()I";
			try {

				// Calls the Java getArea with no arguments and returns its int result unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getBoundingRect callback, created once by
		/// GetGetBoundingRectHandler.
		/// </summary>
		static Delegate? cb_getBoundingRect;
#pragma warning disable 0169
		static Delegate GetGetBoundingRectHandler ()
		{
			if (cb_getBoundingRect == null)
				cb_getBoundingRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBoundingRect);
			return cb_getBoundingRect;
		}

		static IntPtr n_GetBoundingRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Rect's Java object as the native method's
			// result for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.BoundingRect);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Rect? BoundingRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/method[@name='getBoundingRect' and count(parameter)=0]"
			[Register ("getBoundingRect", "()Landroid/graphics/Rect;", "GetGetBoundingRectHandler")]
			get {
				const string __id = "getBoundingRect.()Landroid/graphics/Rect;";
			try {

				// Calls the Java getBoundingRect, which hands back a local reference to a Rect or
				// a null reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own that local reference, and a null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "")]
		public static unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? FromJson (string? json)
		{
			// NewString makes a Java string local reference from json, and the finally block
			// deletes it whether or not the call throws.
			IntPtr native_json = JNIEnv.NewString (json);
			const string __id = "fromJson.(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
			try {
				// stackalloc puts the one-element argument array on the stack for this call only,
				// which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the Quadrilateral that the Java fromJson returns and owns its local
				// reference. A null Java result maps to null.
				return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed isPointInQuadrilateral callback.
		/// </summary>
		static Delegate? cb_isPointInQuadrilateral_Landroid_graphics_Point_;
#pragma warning disable 0169
		static Delegate GetIsPointInQuadrilateral_Landroid_graphics_Point_Handler ()
		{
			if (cb_isPointInQuadrilateral_Landroid_graphics_Point_ == null)
				cb_isPointInQuadrilateral_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPointInQuadrilateral_Landroid_graphics_Point_);
			return cb_isPointInQuadrilateral_Landroid_graphics_Point_;
		}

		/// <summary>
		/// Callback from Java. It wraps both the Java this and the point argument without taking
		/// ownership, then calls IsPointInQuadrilateral so that a managed override can decide the
		/// answer.
		/// </summary>
		static bool n_IsPointInQuadrilateral_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Point? point = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_point, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPointInQuadrilateral (point);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/method[@name='isPointInQuadrilateral' and count(parameter)=1 and parameter[1][@type='android.graphics.Point']]"
		[Register ("isPointInQuadrilateral", "(Landroid/graphics/Point;)Z", "GetIsPointInQuadrilateral_Landroid_graphics_Point_Handler")]
		public virtual unsafe bool IsPointInQuadrilateral (global::Android.Graphics.Point? point)
		{
			const string __id = "isPointInQuadrilateral.(Landroid/graphics/Point;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument carries only the point's raw handle. KeepAlive in finally stops the
				// managed Point, and the Java object it holds, from being collected before the JNI
				// call ends.
				__args [0] = new JniArgumentValue (point);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed toJson callback.
		/// </summary>
		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string result into a new Java string local reference for the
			// Java caller.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
		try {

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed string, and TransferLocalRef makes
			// it delete the local reference afterward. A null Java string gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed transformByMatrix callback.
		/// </summary>
		static Delegate? cb_transformByMatrix_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetTransformByMatrix_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_transformByMatrix_Landroid_graphics_Matrix_ == null)
				cb_transformByMatrix_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformByMatrix_Landroid_graphics_Matrix_);
			return cb_transformByMatrix_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Callback for Java calls to transformByMatrix. It wraps the matrix without taking
		/// ownership and calls the managed TransformByMatrix, which may be overridden.
		/// </summary>
		static IntPtr n_TransformByMatrix_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matrix)
		{
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Matrix? matrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransformByMatrix (matrix));
		}
#pragma warning restore 0169

		[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/method[@name='transformByMatrix' and count(parameter)=1 and parameter[1][@type='android.graphics.Matrix']]"
		[Register ("transformByMatrix", "(Landroid/graphics/Matrix;)Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "GetTransformByMatrix_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? TransformByMatrix (global::Android.Graphics.Matrix? matrix)
		{
			const string __id = "transformByMatrix.(Landroid/graphics/Matrix;)Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (matrix);
				// Passes the matrix handle to the Java transformByMatrix and wraps the
				// Quadrilateral it returns, owning that reference. KeepAlive below holds the
				// matrix until the call is over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (matrix);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/constructor[@name='Quadrilateral' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Quadrilateral () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is building this wrapper for a Java object
			// that Java itself constructed. In that case a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance creates the Java object for this object's real type. SetHandle
			// binds this wrapper to it and takes over the local reference, and
			// FinishCreateInstance completes the Java construction. Because the handle is bound
			// before that step, calls made during construction that come back into managed code
			// find this instance.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/constructor[@name='Quadrilateral' and count(parameter)=4 and parameter[1][@type='android.graphics.Point'] and parameter[2][@type='android.graphics.Point'] and parameter[3][@type='android.graphics.Point'] and parameter[4][@type='android.graphics.Point']]"
		[Register (".ctor", "(Landroid/graphics/Point;Landroid/graphics/Point;Landroid/graphics/Point;Landroid/graphics/Point;)V", "")]
		public unsafe Quadrilateral (global::Android.Graphics.Point? point1, global::Android.Graphics.Point? point2, global::Android.Graphics.Point? point3, global::Android.Graphics.Point? point4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Each Point is passed as its raw handle, so the finally block keeps all four
				// alive until the Java constructor has returned.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (point1);
				__args [1] = new JniArgumentValue (point2);
				__args [2] = new JniArgumentValue (point3);
				__args [3] = new JniArgumentValue (point4);
				const string __id = "(Landroid/graphics/Point;Landroid/graphics/Point;Landroid/graphics/Point;Landroid/graphics/Point;)V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (point1);
				GC.KeepAlive (point2);
				GC.KeepAlive (point3);
				GC.KeepAlive (point4);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/constructor[@name='Quadrilateral' and count(parameter)=5 and parameter[1][@type='android.graphics.Point'] and parameter[2][@type='android.graphics.Point'] and parameter[3][@type='android.graphics.Point'] and parameter[4][@type='android.graphics.Point'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Landroid/graphics/Point;Landroid/graphics/Point;Landroid/graphics/Point;Landroid/graphics/Point;I)V", "")]
		public unsafe Quadrilateral (global::Android.Graphics.Point? point1, global::Android.Graphics.Point? point2, global::Android.Graphics.Point? point3, global::Android.Graphics.Point? point4, int id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (point1);
				__args [1] = new JniArgumentValue (point2);
				__args [2] = new JniArgumentValue (point3);
				__args [3] = new JniArgumentValue (point4);
				// id is a plain int copied into the argument slot, so unlike the points it needs
				// no KeepAlive.
				__args [4] = new JniArgumentValue (id);
				const string __id = "(Landroid/graphics/Point;Landroid/graphics/Point;Landroid/graphics/Point;Landroid/graphics/Point;I)V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (point1);
				GC.KeepAlive (point2);
				GC.KeepAlive (point3);
				GC.KeepAlive (point4);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Quadrilateral']/constructor[@name='Quadrilateral' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.Quadrilateral']]"
		[Register (".ctor", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)V", "")]
		public unsafe Quadrilateral (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? quad) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the other wrapper's handle to the Java constructor that takes a
				// Quadrilateral, and the finally block keeps quad alive until that constructor
				// returns.
				__args [0] = new JniArgumentValue (quad);
				const string __id = "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (quad);
			}
		}
	}
}
