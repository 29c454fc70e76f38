/*
 * Exposes a Java grayscale-image result object to managed code. The ImageData getter and
 * SetImageData each look up their Java method by JNI name and signature in _members and call it
 * through JNI. For managed subclasses that override either member, the Register attributes name
 * handler methods through which the runtime installs the n_ callbacks, so Java calls reach the
 * override. Image data is passed as a reference to the Java object, never copied.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Intermediate_results
{
    /// <summary>
    /// Maps onto the existing Java class; DoNotGenerateAcw suppresses emitting a Java wrapper class
    /// for this type.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/core/intermediate_results/GrayscaleImageUnit", DoNotGenerateAcw = true)]
    public class GrayscaleImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit
    {
        /// <summary>
        /// Binds the nested Java class, which extends the nested class of the base unit.
        /// </summary>
        [global::Android.Runtime.Register("com/dynamsoft/core/intermediate_results/GrayscaleImageUnit$CppProxy", DoNotGenerateAcw = true)]
        public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy
        {
            /// <summary>
            /// Reads the Java static int field "a" through JNI; nothing is cached on the managed
            /// side.
            /// </summary>
            [Register("a")]
            public static int A
            {
                get
                {
                    const string __id = "a.I";
                    return _members.StaticFields.GetInt32Value(__id);
                }
            }

            /// <summary>
            /// JNI member table for the nested Java class; its class name has to agree with the
            /// Register attribute.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/dynamsoft/core/intermediate_results/GrayscaleImageUnit$CppProxy", typeof(CppProxy));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Makes inherited invocation code resolve members on the nested class rather than the
            /// base class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Paired with ThresholdType, marks this class as the dispatch boundary the runtime
            /// checks for managed subclasses.
            /// </summary>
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
            /// Wraps a Java object that already exists; transfer controls ownership of the JNI
            /// reference.
            /// </summary>
            protected CppProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(J)V", "")]
            protected unsafe CppProxy(long instance) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(J)V";

                // Returns early when a subclass constructor already bound a Java peer, so no
                // second Java object is made.
                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(instance);
                // Allocates the Java object for the runtime type, which may be a managed subclass.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // The handle is bound before FinishCreateInstance so that callbacks during Java
                // construction find this wrapper; TransferLocalRef hands the reference to it.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
        }

        /// <summary>
        /// Member table for the outer Java class, kept apart from the nested class's table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dynamsoft/core/intermediate_results/GrayscaleImageUnit", typeof(GrayscaleImageUnit));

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
        /// Used by the runtime when a reference to a Java object of this class enters managed code.
        /// </summary>
        protected GrayscaleImageUnit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The static field keeps the callback delegate reachable while Java may call it.
        /// </summary>
        static Delegate cb_getImageData;

        /// <summary>
        /// Named in the Register attribute on the ImageData getter; it builds the delegate only on
        /// the first call.
        /// </summary>
        static Delegate GetGetImageDataHandler()
        {
            if (cb_getImageData == null)
                cb_getImageData = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetImageData));
            return cb_getImageData;
        }

        /// <summary>
        /// Entry point when Java calls getImageData on an object whose managed type overrides
        /// ImageData. It hands Java a new local reference to the result's Java object.
        /// </summary>
        static IntPtr n_GetImageData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.GrayscaleImageUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ImageData);
        }

        /// <summary>
        /// There is no managed setter; updates go through SetImageData.
        /// </summary>
        public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData ImageData
        {
            [Register("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetImageDataHandler")]
            get
            {
                const string __id = "getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the returned Java object and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the setImageData callback.
        /// </summary>
        static Delegate cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_;

        static Delegate GetSetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_Handler()
        {
            if (cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ == null)
                cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_SetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_));
            return cb_setImageData_Lcom_dynamsoft_core_basic_structures_ImageData_;
        }

        /// <summary>
        /// Java-to-managed path for setImageData. It wraps the argument without owning its
        /// reference and forwards the override's int result.
        /// </summary>
        static int n_SetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.GrayscaleImageUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData>(native_imageData, JniHandleOwnership.DoNotTransfer);
            return __this.SetImageData(imageData);
        }

        [Register("setImageData", "(Lcom/dynamsoft/core/basic_structures/ImageData;)I", "GetSetImageData_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
        public virtual unsafe int SetImageData(global::Com.Dynamsoft.Core.Basic_structures.ImageData imageData)
        {
            const string __id = "setImageData.(Lcom/dynamsoft/core/basic_structures/ImageData;)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null is passed to Java as a null reference.
                __args[0] = new JniArgumentValue(imageData == null ? IntPtr.Zero : imageData.Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
            }
            finally
            {
                // Keeps the argument and its Java peer reachable until the JNI call returns, even
                // if it throws.
                global::System.GC.KeepAlive(imageData);
            }
        }
    }
}
