/*
 * Wraps a Java contour object, a point array, so managed code can build one, read or replace its
 * points, convert it to and from JSON, and transform it with an Android Matrix. Each managed call
 * looks up its Java member in the shared _members table by name and JNI signature, passes
 * arguments as JNI handles and wraps the result. The cb_ fields and n_ methods run the other way:
 * when Java calls toJson or transformByMatrix on an object whose managed type overrides them, the
 * handler delegate sends the call to the managed override. Local references created for a call are
 * freed in finally blocks, so they are released even when the Java side throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Contour']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/Contour", DoNotGenerateAcw=true)]
	public partial class Contour : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for Java-to-managed calls of toJson; it stays null until
		/// GetToJsonHandler first runs.
		/// </summary>
		static Delegate? cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on ToJson, so the runtime asks for
		/// it when a managed subclass overrides ToJson; it builds the delegate on the first request
		/// and returns the cached one afterward.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Runs when Java invokes toJson on a managed subclass: it finds the managed peer for the
		/// incoming handle without taking ownership of that reference, calls the virtual ToJson so
		/// any override runs, and gives the string back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.Contour __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Contour> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJson ());
		}

		static Delegate? cb_transformByMatrix_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		/// <summary>
		/// Same on-demand caching as GetToJsonHandler, for transformByMatrix.
		/// </summary>
		static Delegate GetTransformByMatrix_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_transformByMatrix_Landroid_graphics_Matrix_ == null)
				cb_transformByMatrix_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformByMatrix_Landroid_graphics_Matrix_);
			return cb_transformByMatrix_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Java-to-managed entry for transformByMatrix: both incoming handles are wrapped without
		/// ownership, a zero matrix handle becomes a null p0, and the resulting Contour goes back
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_TransformByMatrix_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matrix)
		{
			global::Com.Dynamsoft.Core.Basic_structures.Contour __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Contour> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Matrix? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TransformByMatrix (p0));
		}

#pragma warning restore 0169

		/// <summary>
		/// Binding table for the Java class; every field access, method call and constructor below
		/// finds its target here by the string name plus JNI signature, so those strings must match
		/// the Java class exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/Contour", typeof (Contour));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handed to the base class so its own JNI calls resolve against this type's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java contour, such as one returned from
		/// FromJson; transfer says whether this wrapper takes over the given reference.
		/// </summary>
		protected Contour (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Contour']/constructor[@name='Contour' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Contour () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a derived constructor or runtime activation has already
			// created the Java object, so creating a second one here would leave the first
			// unbound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// type; SetHandle takes over the new local reference and binds the peer before
			// FinishCreateInstance runs the Java constructor.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Contour']/constructor[@name='Contour' and count(parameter)=1 and parameter[1][@type='android.graphics.Point[]']]"
		[global::Android.Runtime.Register (".ctor", "([Landroid/graphics/Point;)V", "")]
		public unsafe Contour (global::Android.Graphics.Point[]? points) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Builds a Java Point[] from the managed array for the constructor call.
			IntPtr native_points = global::Android.Runtime.JNIEnv.NewArray (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_points);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("([Landroid/graphics/Point;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Landroid/graphics/Point;)V", this, __args);
			} finally {
				// After the call, element changes made on the Java side are copied back into the
				// caller's array, then the temporary array's local reference is freed; for
				// example, if the Java constructor replaced the first element of a two-point
				// array, points[0] shows that change on return. Both steps are skipped for a null
				// array.
				if (points != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_points, points);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_points);
				}
				// Keeps the managed array reachable until the JNI call is done with it.
				GC.KeepAlive (points);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Contour']/field[@name='points']"
		[Register ("points")]
		public global::System.Collections.Generic.IList<global::Android.Graphics.Point> Points {
			// Reads the points field on every access and returns a list backed by that Java array;
			// TransferLocalRef hands the field's local reference to the list, so nothing is left
			// to free here.
			get {
				const string __id = "points.[Landroid/graphics/Point;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::Android.Graphics.Point>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "points.[Landroid/graphics/Point;";
				// Converts the list into a new Java array, stores it in the field, then frees the
				// temporary local reference even if the store throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Android.Graphics.Point>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Contour']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/Contour;", "")]
		public static unsafe global::Com.Dynamsoft.Core.Basic_structures.Contour? FromJson (string? json)
		{
			// The JSON text becomes a Java string local reference, which the finally block deletes
			// whether or not the static fromJson call throws; the returned reference is owned by
			// the wrapper that GetObject makes.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/Contour;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Contour> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Contour']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string? ToJson ()
		{
			// Virtual dispatch lets a Java override of toJson take effect; GetString converts the
			// result and frees its local reference.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("toJson.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Contour']/method[@name='transformByMatrix' and count(parameter)=1 and parameter[1][@type='android.graphics.Matrix']]"
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete " +
			"it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("transformByMatrix", "(Landroid/graphics/Matrix;)Lcom/dynamsoft/core/basic_structures/Contour;", "GetTransformByMatrix_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Contour? TransformByMatrix (global::Android.Graphics.Matrix? matrix)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null matrix is sent as a zero handle, leaving its handling to the Java method.
				__args [0] = new JniArgumentValue ((matrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("transformByMatrix.(Landroid/graphics/Matrix;)Lcom/dynamsoft/core/basic_structures/Contour;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Contour> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle went to Java, so the matrix wrapper is kept alive until the
				// call returns.
				GC.KeepAlive (matrix);
			}
		}

	}
}
