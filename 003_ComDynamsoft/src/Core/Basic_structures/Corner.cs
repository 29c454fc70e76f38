/*
 * Wraps a Java corner record with four public fields: an int type from the corner-type constants,
 * an intersection Point and two LineSegment objects. Its properties read and write those Java
 * fields over JNI on each access instead of keeping copies in managed code. It can also be built
 * from or written to JSON and transformed by an Android Matrix. The cb_ delegates and the n_
 * methods let Java reach managed overrides of toJson and transformByMatrix.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Corner']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/Corner", DoNotGenerateAcw=true)]
	public partial class Corner : global::Java.Lang.Object {
		/// <summary>
		/// Cached toJson delegate for Java-to-managed calls; null until first requested.
		/// </summary>
		static Delegate? cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name in the Register attribute on ToJson; builds the delegate once and
		/// reuses it.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Finds the managed peer for Java's this without owning the reference, runs the virtual
		/// ToJson and returns the string as a new Java local reference.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.Corner __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Corner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
		/// Wraps the incoming handles without owning them, a zero matrix handle becoming null, and
		/// converts the returned Corner to a local reference for Java.
		/// </summary>
		static IntPtr n_TransformByMatrix_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matrix)
		{
			global::Com.Dynamsoft.Core.Basic_structures.Corner __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Corner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Matrix? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TransformByMatrix (p0));
		}

#pragma warning restore 0169

		/// <summary>
		/// Binding table; each member string below must match the Java class's name and JNI
		/// signature exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/Corner", typeof (Corner));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handed to the base class so its JNI calls resolve against this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
			// managed type this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java corner, such as one returned from FromJson or TransformByMatrix;
		/// transfer decides who owns the reference.
		/// </summary>
		protected Corner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Corner']/constructor[@name='Corner' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Corner () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists for this peer, so no second
			// one is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type lets a managed subclass get its own Java type; the handle is set
			// before FinishCreateInstance so the peer is bound when the Java constructor runs.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Corner']/constructor[@name='Corner' and count(parameter)=4 and parameter[1][@type='int' and @androidx-typedef='true' and not(@typedef:managedType)] and parameter[2][@type='android.graphics.Point'] and parameter[3][@type='com.dynamsoft.core.basic_structures.LineSegment'] and parameter[4][@type='com.dynamsoft.core.basic_structures.LineSegment']]"
		[global::Android.Runtime.Register (".ctor", "(ILandroid/graphics/Point;Lcom/dynamsoft/core/basic_structures/LineSegment;Lcom/dynamsoft/core/basic_structures/LineSegment;)V", "")]
		public unsafe Corner ([global::Android.Runtime.IntDefAttribute (Type="Com.Dynamsoft.Core.Basic_structures.IEnumCornerType", Fields=new string[] { "CtNormalIntersected", "CtTIntersected", "CtCrossIntersected", "CtNotIntersected" })] int type, global::Android.Graphics.Point? intersection, global::Com.Dynamsoft.Core.Basic_structures.LineSegment? line1, global::Com.Dynamsoft.Core.Basic_structures.LineSegment? line2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor, for an already bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the JNI signature order: the int type first, then the Point and
				// the two LineSegment handles, each null sent as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue ((intersection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intersection).Handle);
				__args [2] = new JniArgumentValue ((line1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line1).Handle);
				__args [3] = new JniArgumentValue ((line2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line2).Handle);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ILandroid/graphics/Point;Lcom/dynamsoft/core/basic_structures/LineSegment;Lcom/dynamsoft/core/basic_structures/LineSegment;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILandroid/graphics/Point;Lcom/dynamsoft/core/basic_structures/LineSegment;Lcom/dynamsoft/core/basic_structures/LineSegment;)V", this, __args);
			} finally {
				// Only raw handles went to Java, so the three wrappers are kept alive until the
				// constructor returns.
				GC.KeepAlive (intersection);
				GC.KeepAlive (line1);
				GC.KeepAlive (line2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Corner']/field[@name='intersection']"
		[Register ("intersection")]
		public global::Android.Graphics.Point Intersection {
			// Each read fetches the field again and wraps the Java Point it holds; the wrapper
			// refers to that Java object rather than a managed snapshot.
			get {
				const string __id = "intersection.Landroid/graphics/Point;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "intersection.Landroid/graphics/Point;";
				// Turns the Point into a temporary local reference, writes it to the field and
				// frees the temporary in the finally block; the field holds its own reference to
				// the object afterward.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Corner']/field[@name='line1']"
		[Register ("line1")]
		public global::Com.Dynamsoft.Core.Basic_structures.LineSegment Line1 {
			// Same direct field access as Intersection, for the first LineSegment.
			get {
				const string __id = "line1.Lcom/dynamsoft/core/basic_structures/LineSegment;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Writes through a temporary local reference that is freed after the store, as in the
			// Intersection setter.
			set {
				const string __id = "line1.Lcom/dynamsoft/core/basic_structures/LineSegment;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Corner']/field[@name='line2']"
		[Register ("line2")]
		public global::Com.Dynamsoft.Core.Basic_structures.LineSegment Line2 {
			// Same as Line1, for the second LineSegment.
			get {
				const string __id = "line2.Lcom/dynamsoft/core/basic_structures/LineSegment;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "line2.Lcom/dynamsoft/core/basic_structures/LineSegment;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Corner']/field[@name='type']"
		[Register ("type")]
		[global::Android.Runtime.IntDefAttribute (Type="Com.Dynamsoft.Core.Basic_structures.IEnumCornerType", Fields=new string[] { "CtNormalIntersected", "CtTIntersected", "CtCrossIntersected", "CtNotIntersected" })]
		public int Type {
			// Primitive field read: the int comes back by value, so no reference needs freeing.
			get {
				const string __id = "type.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Writes the int as given, without checking it against the corner-type constants; for
			// example, setting Type to CtCrossIntersected stores that constant's int and the next
			// read returns it.
			set {
				const string __id = "type.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Corner']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/Corner;", "")]
		public static unsafe global::Com.Dynamsoft.Core.Basic_structures.Corner? FromJson (string? json)
		{
			// The JSON text becomes a local reference that the finally block deletes even when
			// fromJson throws; the returned reference passes to the wrapper.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/Corner;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Corner> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Corner']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string? ToJson ()
		{
			// Virtual dispatch honors a Java override of toJson; GetString converts the result and
			// frees the returned reference.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("toJson.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Corner']/method[@name='transformByMatrix' and count(parameter)=1 and parameter[1][@type='android.graphics.Matrix']]"
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete " +
			"it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("transformByMatrix", "(Landroid/graphics/Matrix;)Lcom/dynamsoft/core/basic_structures/Corner;", "GetTransformByMatrix_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Corner? TransformByMatrix (global::Android.Graphics.Matrix? matrix)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null matrix is sent as a zero handle.
				__args [0] = new JniArgumentValue ((matrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("transformByMatrix.(Landroid/graphics/Matrix;)Lcom/dynamsoft/core/basic_structures/Corner;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Corner> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the matrix wrapper alive through the call so its handle stays valid.
				GC.KeepAlive (matrix);
			}
		}

	}
}
