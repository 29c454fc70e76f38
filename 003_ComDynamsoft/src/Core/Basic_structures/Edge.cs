/*
 * Wraps a Java edge object over JNI that holds two Corner objects, a start and an end, exposed
 * through the StartCorner and EndCorner properties. Reads return a managed wrapper for the Java
 * object currently in the field. Writes store the given object's reference in the field, so the
 * Java object remains the only place the corners live. ToJson and FromJson move the edge to and
 * from a JSON string through the Java methods, and TransformByMatrix passes an Android Matrix to
 * Java and wraps the Edge it returns. The cached callback delegates and their n_ methods let Java
 * calls to toJson and transformByMatrix reach managed overrides.
 */
using System;
using System.Text;
using Android.Graphics;
using Android.Runtime;
using Com.Dynamsoft.Core.Basic_structures;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Edge']"
    [global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/Edge", DoNotGenerateAcw=true)]
    public class Edge : global::Java.Lang.Object
    {

        /// <summary>
        /// Delegate for the toJson callback, created on first request by GetToJsonHandler and
        /// reused afterwards.
        /// </summary>
        static Delegate? cb_toJson;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in ToJson's Register attribute; the runtime calls it when a managed
        /// subclass overrides ToJson.
        /// </summary>
        static Delegate GetToJsonHandler ()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
            return cb_toJson;
        }

        /// <summary>
        /// Java-to-managed bridge for toJson. It finds the managed peer without taking over the
        /// caller's reference, then returns the result as a new Java string.
        /// </summary>
        static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Edge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ToJson ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the transformByMatrix callback, filled on first use by the handler
        /// below.
        /// </summary>
        static Delegate? cb_transformByMatrix_Landroid_graphics_Matrix_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in TransformByMatrix's Register attribute, so Java calls on a managed
        /// subclass reach its override.
        /// </summary>
        static Delegate GetTransformByMatrix_Landroid_graphics_Matrix_Handler ()
        {
            if (cb_transformByMatrix_Landroid_graphics_Matrix_ == null)
                cb_transformByMatrix_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformByMatrix_Landroid_graphics_Matrix_);
            return cb_transformByMatrix_Landroid_graphics_Matrix_;
        }

        /// <summary>
        /// Bridge used when Java calls transformByMatrix on a managed subclass. Both incoming
        /// references stay owned by the Java caller.
        /// </summary>
        static IntPtr n_TransformByMatrix_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matrix)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Edge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer leaves the caller's matrix reference alone. A null reference from Java
            // gives a null matrix, which TransformByMatrix accepts.
            var matrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
            // The Edge returned by the managed method goes back to Java as a new local reference;
            // a null result becomes a Java null.
            return JNIEnv.ToLocalJniHandle (__this.TransformByMatrix (matrix));
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Edge']/field[@name='endCorner']"
        [Register ("endCorner")]
        public unsafe global::Com.Dynamsoft.Core.Basic_structures.Corner EndCorner {
            get {
                const string __id = "endCorner.Lcom/dynamsoft/core/basic_structures/Corner;";
                // The field is read as a local reference to the Java Corner currently stored
                // there.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // TransferLocalRef lets the wrapper take over that local reference. If the Java
                // field is null, the getter returns null despite the non-nullable type.
                return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Corner> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "endCorner.Lcom/dynamsoft/core/basic_structures/Corner;";
                // A temporary local reference to the Corner's Java object, or zero when value is
                // null, which clears the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // The Java field keeps its own reference once set, so the temporary one is not
                    // needed after this call.
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // Frees the temporary reference even if SetValue throws, so repeated writes do
                    // not use up the local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Edge']/field[@name='startCorner']"
        [Register ("startCorner")]
        public unsafe global::Com.Dynamsoft.Core.Basic_structures.Corner StartCorner {
            get {
                const string __id = "startCorner.Lcom/dynamsoft/core/basic_structures/Corner;";
                // Same pattern as EndCorner: a local reference to the current Java Corner, wrapped
                // and taken over by the returned object.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Corner> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Null value is passed as a zero handle, which stores a Java null in startCorner.
                const string __id = "startCorner.Lcom/dynamsoft/core/basic_structures/Corner;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Raw handle of the Java Edge class, read from the shared member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base object this type's member table so inherited helpers resolve members
        /// against the Java Edge class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the Java class and managed type this binding
        /// covers. The runtime uses them when it dispatches calls for managed subclasses.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java Edge; transfer decides whether this wrapper
        /// owns the passed reference.
        /// </summary>
        protected Edge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Edge']/constructor[@name='Edge' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe Edge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the handle was already set because Java built the object first
            // and is activating this managed peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Start, SetHandle and Finish run in this order so the wrapper owns the new
                // reference before construction completes.
                JniObjectReference native__ret = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (native__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Edge']/constructor[@name='Edge' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.Corner'] and parameter[2][@type='com.dynamsoft.core.basic_structures.Corner']]"
        [Register (".ctor", "(Lcom/dynamsoft/core/basic_structures/Corner;Lcom/dynamsoft/core/basic_structures/Corner;)V", "")]
        public unsafe Edge (global::Com.Dynamsoft.Core.Basic_structures.Corner? startCorner, global::Com.Dynamsoft.Core.Basic_structures.Corner? endCorner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null corner is passed as a zero handle, so Java receives null for that
                // argument.
                __args [0] = new JniArgumentValue ((startCorner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startCorner).Handle);
                __args [1] = new JniArgumentValue ((endCorner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endCorner).Handle);
                JniObjectReference native__ret = _members.InstanceMethods.StartCreateInstance ("(Lcom/dynamsoft/core/basic_structures/Corner;Lcom/dynamsoft/core/basic_structures/Corner;)V", this.GetType (), __args);
                SetHandle (native__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/dynamsoft/core/basic_structures/Corner;Lcom/dynamsoft/core/basic_structures/Corner;)V", this, __args);
            } finally {
                // Keeps both Corner wrappers alive until the Java constructor has returned, so
                // their handles, copied into __args above, are not released by a collection during
                // the call.
                GC.KeepAlive (startCorner);
                GC.KeepAlive (endCorner);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Edge']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("fromJson", "(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/Edge;", "")]
        public static unsafe global::Com.Dynamsoft.Core.Basic_structures.Edge? FromJson (string? json)
        {
            // Converts json to a Java string local reference; the finally block frees it on every
            // path.
            IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/Edge;", __args);
				// The returned reference is taken over by the wrapper. A null Java result yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Edge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Edge']/method[@name='toJson' and count(parameter)=0]"
        [Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public virtual unsafe string? ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            try {
                // Virtual invocation, so a Java-side override of toJson is honoured.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the Java string into a managed string and releases its local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Edge']/method[@name='transformByMatrix' and count(parameter)=1 and parameter[1][@type='android.graphics.Matrix']]"
        [ObsoleteAttribute(@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [Register ("transformByMatrix", "(Landroid/graphics/Matrix;)Lcom/dynamsoft/core/basic_structures/Edge;", "GetTransformByMatrix_Landroid_graphics_Matrix_Handler")]
        public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Edge? TransformByMatrix (global::Android.Graphics.Matrix? matrix)
        {
            const string __id = "transformByMatrix.(Landroid/graphics/Matrix;)Lcom/dynamsoft/core/basic_structures/Edge;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null matrix goes to Java as null; otherwise the wrapper's existing handle is
                // passed without a new reference.
                __args [0] = new JniArgumentValue ((matrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Edge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the matrix wrapper alive until the Java call has returned, because only
                // its raw handle was placed in __args.
                GC.KeepAlive (matrix);
            }
        }

        /// <summary>
        /// One member table shared by every Edge. It caches field and method IDs looked up by name
        /// and JNI signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/Edge", typeof (Edge));
    }
}
