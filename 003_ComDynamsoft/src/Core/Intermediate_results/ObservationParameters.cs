/*
 * Wraps a Java parameters object that records which tasks are observed and holds a long value
 * named ResultUnitTypesOnlyForInput, forwarding every read and write through JNI to that Java
 * instance. The public constructor creates the Java object. The task methods each turn the managed
 * task name into a temporary Java string, call the Java method, and then delete that string's
 * local reference. Each registered member also has a cached delegate and a static n_ callback, so
 * Java calls reach managed overrides after incoming Java strings are copied into managed strings.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using System.CodeDom.Compiler;

namespace Com.Dynamsoft.Core.Intermediate_results
{
    [global::Android.Runtime.Register("com/dynamsoft/core/intermediate_results/ObservationParameters", DoNotGenerateAcw = true)]
    public class ObservationParameters : global::Java.Lang.Object
    {
        /// <summary>
        /// Peer member table for this Java class. Each method lookup uses an id of the form
        /// "name.signature", so every __id constant must match the Java method exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dynamsoft/core/intermediate_results/ObservationParameters", typeof(ObservationParameters));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer decides whether this wrapper owns
        /// that reference.
        /// </summary>
        protected ObservationParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ObservationParameters() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Creates a new Java object through its no-argument constructor.
            const string __id = "()V";

            // A handle that is already set means the Java object exists and this wrapper is only
            // being attached to it, so construction stops here.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Same ordered sequence as other constructors: create the Java object, bind and own
            // its local reference, then complete construction; null because the constructor takes
            // no arguments.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Getter and setter need separate delegates because Java exposes them as two methods,
        /// getResultUnitTypesOnlyForInput and setResultUnitTypesOnlyForInput.
        /// </summary>
        static Delegate cb_getResultUnitTypesOnlyForInput;
        static Delegate cb_setResultUnitTypesOnlyForInput_J;
#pragma warning disable 0169
        static Delegate GetGetResultUnitTypesOnlyForInputHandler()
        {
            if (cb_getResultUnitTypesOnlyForInput == null)
                cb_getResultUnitTypesOnlyForInput = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetResultUnitTypesOnlyForInput);
            return cb_getResultUnitTypesOnlyForInput;
        }

        /// <summary>
        /// Callback for Java that reads the managed property, so an overriding getter supplies the
        /// value Java receives.
        /// </summary>
        static long n_GetResultUnitTypesOnlyForInput(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.ObservationParameters __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.ObservationParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ResultUnitTypesOnlyForInput;
        }

        static Delegate GetSetResultUnitTypesOnlyForInput_JHandler()
        {
            if (cb_setResultUnitTypesOnlyForInput_J == null)
                cb_setResultUnitTypesOnlyForInput_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_V)n_SetResultUnitTypesOnlyForInput_J);
            return cb_setResultUnitTypesOnlyForInput_J;
        }

        /// <summary>
        /// Assigns Java's types argument to the managed property, which runs the managed setter or
        /// its override.
        /// </summary>
        static void n_SetResultUnitTypesOnlyForInput_J(IntPtr jnienv, IntPtr native__this, long types)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.ObservationParameters __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.ObservationParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResultUnitTypesOnlyForInput = types;
        }
#pragma warning restore 0169

        /// <summary>
        /// The long value is held by the Java object alone: each get and each set makes its own JNI
        /// call, and no copy is kept on the managed side.
        /// </summary>
        public virtual unsafe long ResultUnitTypesOnlyForInput
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='ObservationParameters']/method[@name='getResultUnitTypesOnlyForInput' and count(parameter)=0]"
            [Register("getResultUnitTypesOnlyForInput", "()J", "GetGetResultUnitTypesOnlyForInputHandler")]
            get
            {
                const string __id = "getResultUnitTypesOnlyForInput.()J";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='ObservationParameters']/method[@name='setResultUnitTypesOnlyForInput' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register("setResultUnitTypesOnlyForInput", "(J)V", "GetSetResultUnitTypesOnlyForInput_JHandler")]
            set
            {
                const string __id = "setResultUnitTypesOnlyForInput.(J)V";
                var __args = stackalloc JniArgumentValue[1];
                // The value is passed to Java as a JNI long without any conversion or range check.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to addObservedTask.
        /// </summary>
        static Delegate cb_addObservedTask_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddObservedTask_Ljava_lang_String_Handler()
        {
            if (cb_addObservedTask_Ljava_lang_String_ == null)
                cb_addObservedTask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddObservedTask_Ljava_lang_String_);
            return cb_addObservedTask_Ljava_lang_String_;
        }

        /// <summary>
        /// GetString builds a managed string from the Java string, and DoNotTransfer leaves the
        /// Java reference owned by the caller.
        /// </summary>
        static void n_AddObservedTask_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_taskName)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.ObservationParameters __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.ObservationParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string taskName = JNIEnv.GetString(native_taskName, JniHandleOwnership.DoNotTransfer);
            __this.AddObservedTask(taskName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='ObservationParameters']/method[@name='addObservedTask' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("addObservedTask", "(Ljava/lang/String;)V", "GetAddObservedTask_Ljava_lang_String_Handler")]
        public virtual unsafe void AddObservedTask(string taskName)
        {
            // Registers taskName through Java's addObservedTask; any handling of duplicate or
            // unknown names is left to the Java side.
            const string __id = "addObservedTask.(Ljava/lang/String;)V";
            // NewString creates a local reference owned by this method. The finally block deletes
            // it even when the Java call throws, so repeated calls do not build up local
            // references.
            IntPtr native_taskName = JNIEnv.NewString(taskName);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_taskName);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_taskName);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to isTaskObserved.
        /// </summary>
        static Delegate cb_isTaskObserved_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetIsTaskObserved_Ljava_lang_String_Handler()
        {
            if (cb_isTaskObserved_Ljava_lang_String_ == null)
                cb_isTaskObserved_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsTaskObserved_Ljava_lang_String_);
            return cb_isTaskObserved_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies Java's task name into a managed string and returns the managed IsTaskObserved
        /// result to Java.
        /// </summary>
        static bool n_IsTaskObserved_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_taskName)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.ObservationParameters __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.ObservationParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string taskName = JNIEnv.GetString(native_taskName, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsTaskObserved(taskName);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='ObservationParameters']/method[@name='isTaskObserved' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("isTaskObserved", "(Ljava/lang/String;)Z", "GetIsTaskObserved_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsTaskObserved(string taskName)
        {
            // Asks Java whether taskName is observed and returns Java's boolean as is.
            const string __id = "isTaskObserved.(Ljava/lang/String;)Z";
            IntPtr native_taskName = JNIEnv.NewString(taskName);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_taskName);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Deletes the temporary Java string only after the result has been read, since the
                // Java call needed it.
                JNIEnv.DeleteLocalRef(native_taskName);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to removeObservedTask.
        /// </summary>
        static Delegate cb_removeObservedTask_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetRemoveObservedTask_Ljava_lang_String_Handler()
        {
            if (cb_removeObservedTask_Ljava_lang_String_ == null)
                cb_removeObservedTask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RemoveObservedTask_Ljava_lang_String_);
            return cb_removeObservedTask_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the task name into a managed string and calls RemoveObservedTask, so a managed
        /// override handles the removal.
        /// </summary>
        static void n_RemoveObservedTask_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_taskName)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.ObservationParameters __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.ObservationParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string taskName = JNIEnv.GetString(native_taskName, JniHandleOwnership.DoNotTransfer);
            __this.RemoveObservedTask(taskName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='ObservationParameters']/method[@name='removeObservedTask' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("removeObservedTask", "(Ljava/lang/String;)V", "GetRemoveObservedTask_Ljava_lang_String_Handler")]
        public virtual unsafe void RemoveObservedTask(string taskName)
        {
            // Removes taskName through Java's removeObservedTask; this call returns no status, so
            // the outcome can only be checked afterwards with IsTaskObserved.
            const string __id = "removeObservedTask.(Ljava/lang/String;)V";
            IntPtr native_taskName = JNIEnv.NewString(taskName);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_taskName);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the temporary Java string on every path, as the other task methods do.
                JNIEnv.DeleteLocalRef(native_taskName);
            }
        }
    }
}
