/*
 * Wraps a Java rectangle object over JNI, exposing its left, top, right and bottom float fields
 * and its measuredInPercentage flag as properties. Every property reads or writes the Java field
 * directly, so no value is kept on the managed side. All construction, field access and method
 * calls go through the single static _members table, which resolves members by name plus JNI type
 * signature. ToJson and FromJson convert to and from a JSON string by calling the Java methods.
 * The cached toJson handler lets Java code that calls toJson reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='DSRect']"
    [global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/DSRect", DoNotGenerateAcw = true)]
    public class DSRect : global::Java.Lang.Object, global::Java.IO.ISerializable
    {

        /// <summary>
        /// Delegate for the toJson callback, created on first request and then reused for every
        /// later registration.
        /// </summary>
        static Delegate cb_toJson;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in ToJson's Register attribute. The runtime asks for it when a
        /// managed subclass overrides ToJson and Java needs a native entry point for toJson.
        /// </summary>
        static Delegate GetToJsonHandler()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToJson);
            return cb_toJson;
        }

        /// <summary>
        /// Entry point Java calls for toJson on a managed subclass; it forwards to the managed
        /// ToJson and converts the result back to a Java string.
        /// </summary>
        static IntPtr n_ToJson(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the calling Java frame. The
            // lookup finds the existing managed peer, so a subclass override of ToJson is the one
            // that runs.
            DSRect __this = global::Java.Lang.Object.GetObject<DSRect>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed result goes back to Java as a new Java string local reference, which the
            // Java caller then owns.
            return JNIEnv.NewString(__this.ToJson());
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='DSRect']/field[@name='bottom']"
        [Register("bottom")]
        public float Bottom
        {
            get {
                // The F suffix is the JNI descriptor for float. Each read goes to the Java field,
                // so a value changed on the Java side is seen at once.
                return _members.InstanceFields.GetSingleValue("bottom.F", this);
            }
            set {
                // Writes straight into the Java object's field; the managed wrapper stores
                // nothing.
                _members.InstanceFields.SetValue("bottom.F", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='DSRect']/field[@name='left']"
        [Register("left")]
        public float Left
        {
            get {
                return _members.InstanceFields.GetSingleValue("left.F", this);
            }
            set {
                _members.InstanceFields.SetValue("left.F", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='DSRect']/field[@name='measuredInPercentage']"
        [Register("measuredInPercentage")]
        public bool MeasuredInPercentage
        {
            get {
                // Z is the JNI descriptor for boolean, so the field is read with the boolean
                // accessor rather than the float one used by the four edges.
                return _members.InstanceFields.GetBooleanValue("measuredInPercentage.Z", this);
            }
            set {
                _members.InstanceFields.SetValue("measuredInPercentage.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='DSRect']/field[@name='right']"
        [Register("right")]
        public float Right
        {
            get {
                return _members.InstanceFields.GetSingleValue("right.F", this);
            }
            set {
                _members.InstanceFields.SetValue("right.F", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='DSRect']/field[@name='top']"
        [Register("top")]
        public float Top
        {
            get {
                return _members.InstanceFields.GetSingleValue("top.F", this);
            }
            set {
                _members.InstanceFields.SetValue("top.F", this, value);
            }
        }

        /// <summary>
        /// Raw handle of the Java class this wrapper binds to, taken from the shared member table
        /// rather than looked up again.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's member table so base-class helpers resolve members against this Java
        /// class and not against a parent's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding
        /// covers. The runtime compares them with an instance's actual type when it dispatches
        /// calls for managed subclasses.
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
        /// The runtime uses this constructor to wrap a Java object that already exists. transfer
        /// says whether the wrapper takes ownership of the given JNI reference.
        /// </summary>
        protected DSRect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='DSRect']/constructor[@name='DSRect' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe DSRect () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when the Java side created the object first and is now
            // activating this managed peer. Creating another Java object here would leave the
            // first one without its peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // StartCreateInstance, SetHandle and FinishCreateInstance must run in this order.
                // Passing the runtime type lets a managed subclass get its own Java class, and the
                // wrapper holds the reference before construction finishes.
                JniObjectReference native__ret = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // TransferLocalRef: the wrapper takes over the local reference returned by JNI
                // instead of leaving it to leak.
                SetHandle (native__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='DSRect']/constructor[@name='DSRect' and count(parameter)=5]"
        [Register (".ctor", "(FFFFZ)V", "")]
        public unsafe DSRect (float left, float top, float right, float bottom, bool measuredInPercentage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Argument order must match the (FFFFZ)V signature, which is left, top, right,
                // bottom and then the flag. This differs from the order in which the properties
                // are declared. For example, new DSRect(0, 0, 50, 100, true) sets left 0, top 0,
                // right 50 and bottom 100.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (left);
                __args [1] = new JniArgumentValue (top);
                __args [2] = new JniArgumentValue (right);
                __args [3] = new JniArgumentValue (bottom);
                __args [4] = new JniArgumentValue (measuredInPercentage);
                JniObjectReference native__ret = _members.InstanceMethods.StartCreateInstance ("(FFFFZ)V", this.GetType (), __args);
                SetHandle (native__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(FFFFZ)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='DSRect']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("fromJson", "(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/DSRect;", "")]
        public static unsafe global::Com.Dynamsoft.Core.Basic_structures.DSRect? FromJson (string? json)
        {
            // The Java string is a local reference owned by this method; the finally block frees
            // it whether or not the call throws.
            IntPtr native_json = JNIEnv.NewString (json);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_json);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (
                    "fromJson.(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/DSRect;", __args);
                // TransferLocalRef hands the returned reference to the wrapper. A null Java result
                // yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.DSRect> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_json);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='DSRect']/method[@name='toJson' and count(parameter)=0]"
        [Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public virtual unsafe string? ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            try {
                // Invoked virtually, so a Java-side override of toJson is honoured.
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the Java string into a managed string. Because of
                // TransferLocalRef it also releases the local reference.
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Built once for the type and shared by every instance. It caches the field and method IDs
        /// it looks up by name and signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/DSRect", typeof (DSRect));
    }
}
