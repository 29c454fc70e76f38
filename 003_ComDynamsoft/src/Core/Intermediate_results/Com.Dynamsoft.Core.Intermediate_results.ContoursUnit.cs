/*
 * Exposes a Java contours result object to managed code. Each public member looks up the matching
 * Java method or field in the shared _members table by its JNI name and signature, then calls it
 * through JNI. Calls also run the other way: when a managed subclass overrides GetContours,
 * GetHierarchies or SetContours, the runtime reaches the n_ callbacks through the handler names in
 * each Register attribute. Those callbacks wrap the Java arguments, run the override and marshal
 * the result back. Arrays never cross by reference; each direction copies them, and SetContours
 * copies them back afterwards so in-place changes reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Intermediate_results
{
    /// <summary>
    /// Maps onto the existing Java class of the same name. DoNotGenerateAcw tells the build not to
    /// emit a Java wrapper class for this type.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/core/intermediate_results/ContoursUnit", DoNotGenerateAcw = true)]
    public class ContoursUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit
    {
        /// <summary>
        /// Binds the nested Java class named in the attribute, which extends the base unit's nested
        /// class in step with the outer hierarchy.
        /// </summary>
        [global::Android.Runtime.Register("com/dynamsoft/core/intermediate_results/ContoursUnit$CppProxy", DoNotGenerateAcw = true)]
        public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy
        {
            /// <summary>
            /// Reads the Java static int field "a" through JNI on every access; the managed side
            /// does not cache the value.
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
            /// JNI lookup table for the nested Java class; every CppProxy member resolves through
            /// it, so its class name must match the Register attribute.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/dynamsoft/core/intermediate_results/ContoursUnit$CppProxy", typeof(CppProxy));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Returning this class's own table makes inherited invocation code resolve members
            /// against the nested Java class instead of the base class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Together with ThresholdType, names this class as the boundary the runtime compares
            /// an instance's type against when choosing how to dispatch calls for managed
            /// subclasses.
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
            /// Wraps a Java object that already exists; transfer says whether the wrapper takes
            /// over the incoming JNI reference.
            /// </summary>
            protected CppProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(J)V", "")]
            protected unsafe CppProxy(long instance) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(J)V";

                // A nonzero Handle means a subclass constructor already bound a Java peer, so a
                // second Java object must not be created.
                if (Handle != IntPtr.Zero)
                    return;

                // One stack slot, matching the single long in the (J)V signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(instance);
                // Allocates the Java object for GetType(), the runtime type, which may be a
                // managed subclass rather than CppProxy itself.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // The handle has to be set before FinishCreateInstance, so that callbacks made
                // while the Java constructor runs can find this wrapper; TransferLocalRef makes
                // the wrapper own the reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
        }

        /// <summary>
        /// Lookup table for the outer Java class; the nested CppProxy keeps its own separate table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dynamsoft/core/intermediate_results/ContoursUnit", typeof(ContoursUnit));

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
        /// Used by the runtime to wrap a Java object of this class when a reference to it enters
        /// managed code.
        /// </summary>
        protected ContoursUnit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached callback delegate; holding it in a static field keeps it alive for as long as
        /// Java may call it.
        /// </summary>
        static Delegate cb_getContours;

        /// <summary>
        /// Named in the Register attribute on GetContours; the runtime asks for it when registering
        /// native methods for a subclass that overrides GetContours. It builds the delegate on the
        /// first request only.
        /// </summary>
        static Delegate GetGetContoursHandler()
        {
            if (cb_getContours == null)
                cb_getContours = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContours));
            return cb_getContours;
        }

        /// <summary>
        /// Runs when Java calls getContours on an object whose managed type overrides it. It finds
        /// the existing wrapper without taking the reference, calls the virtual method, and returns
        /// a new Java array built from the result.
        /// </summary>
        static IntPtr n_GetContours(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ContoursUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetContours());
        }

        [Register("getContours", "()[Lcom/dynamsoft/core/basic_structures/Contour;", "GetGetContoursHandler")]
        public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Contour[] GetContours()
        {
            const string __id = "getContours.()[Lcom/dynamsoft/core/basic_structures/Contour;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return (global::Com.Dynamsoft.Core.Basic_structures.Contour[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Dynamsoft.Core.Basic_structures.Contour));
        }

        /// <summary>
        /// Same caching as cb_getContours, for the getHierarchies callback.
        /// </summary>
        static Delegate cb_getHierarchies;

        static Delegate GetGetHierarchiesHandler()
        {
            if (cb_getHierarchies == null)
                cb_getHierarchies = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetHierarchies));
            return cb_getHierarchies;
        }

        /// <summary>
        /// Java-to-managed path for getHierarchies, built the same way as n_GetContours.
        /// </summary>
        static IntPtr n_GetHierarchies(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ContoursUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetHierarchies());
        }

        [Register("getHierarchies", "()[Lcom/dynamsoft/core/basic_structures/Vector4;", "GetGetHierarchiesHandler")]
        public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Vector4[] GetHierarchies()
        {
            const string __id = "getHierarchies.()[Lcom/dynamsoft/core/basic_structures/Vector4;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return (global::Com.Dynamsoft.Core.Basic_structures.Vector4[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Dynamsoft.Core.Basic_structures.Vector4));
        }

        /// <summary>
        /// Cached delegate for the setContours callback, built on first use by the handler below.
        /// </summary>
        static Delegate cb_setContours_arrayLcom_dynamsoft_core_basic_structures_Contour_arrayLcom_dynamsoft_core_basic_structures_Vector4_Landroid_graphics_Matrix_;

        static Delegate GetSetContours_arrayLcom_dynamsoft_core_basic_structures_Contour_arrayLcom_dynamsoft_core_basic_structures_Vector4_Landroid_graphics_Matrix_Handler()
        {
            if (cb_setContours_arrayLcom_dynamsoft_core_basic_structures_Contour_arrayLcom_dynamsoft_core_basic_structures_Vector4_Landroid_graphics_Matrix_ == null)
                cb_setContours_arrayLcom_dynamsoft_core_basic_structures_Contour_arrayLcom_dynamsoft_core_basic_structures_Vector4_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_I(n_SetContours_arrayLcom_dynamsoft_core_basic_structures_Contour_arrayLcom_dynamsoft_core_basic_structures_Vector4_Landroid_graphics_Matrix_));
            return cb_setContours_arrayLcom_dynamsoft_core_basic_structures_Contour_arrayLcom_dynamsoft_core_basic_structures_Vector4_Landroid_graphics_Matrix_;
        }

        /// <summary>
        /// Java-to-managed path for setContours. Both Java arrays are copied into managed arrays
        /// and the override runs on those copies. The copies are then written back into the Java
        /// arrays, so the Java caller sees any element changes.
        /// </summary>
        static int n_SetContours_arrayLcom_dynamsoft_core_basic_structures_Contour_arrayLcom_dynamsoft_core_basic_structures_Vector4_Landroid_graphics_Matrix_(IntPtr jnienv, IntPtr native__this, IntPtr native_contours, IntPtr native_hierarchies, IntPtr native_matrixToOriginalImage)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ContoursUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var contours = (global::Com.Dynamsoft.Core.Basic_structures.Contour[])JNIEnv.GetArray(native_contours, JniHandleOwnership.DoNotTransfer, typeof(global::Com.Dynamsoft.Core.Basic_structures.Contour));
            var hierarchies = (global::Com.Dynamsoft.Core.Basic_structures.Vector4[])JNIEnv.GetArray(native_hierarchies, JniHandleOwnership.DoNotTransfer, typeof(global::Com.Dynamsoft.Core.Basic_structures.Vector4));
            // The matrix is wrapped rather than copied, and DoNotTransfer leaves the caller's
            // reference untouched.
            var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix>(native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SetContours(contours, hierarchies, matrixToOriginalImage);
            // A null array has no Java counterpart to update, so the write-back is skipped.
            if (contours != null)
                JNIEnv.CopyArray(contours, native_contours);
            if (hierarchies != null)
                JNIEnv.CopyArray(hierarchies, native_hierarchies);
            return __ret;
        }

        [Register("setContours", "([Lcom/dynamsoft/core/basic_structures/Contour;[Lcom/dynamsoft/core/basic_structures/Vector4;Landroid/graphics/Matrix;)I", "GetSetContours_arrayLcom_dynamsoft_core_basic_structures_Contour_arrayLcom_dynamsoft_core_basic_structures_Vector4_Landroid_graphics_Matrix_Handler")]
        public virtual unsafe int SetContours(global::Com.Dynamsoft.Core.Basic_structures.Contour[] contours, global::Com.Dynamsoft.Core.Basic_structures.Vector4[] hierarchies, global::Android.Graphics.Matrix matrixToOriginalImage)
        {
            const string __id = "setContours.([Lcom/dynamsoft/core/basic_structures/Contour;[Lcom/dynamsoft/core/basic_structures/Vector4;Landroid/graphics/Matrix;)I";
            // Java receives new Java arrays holding copies of the elements, not the managed arrays
            // themselves.
            IntPtr native_contours = JNIEnv.NewArray(contours);
            IntPtr native_hierarchies = JNIEnv.NewArray(hierarchies);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_contours);
                __args[1] = new JniArgumentValue(native_hierarchies);
                // A null matrix is passed to Java as a null reference.
                __args[2] = new JniArgumentValue(matrixToOriginalImage == null ? IntPtr.Zero : ((global::Java.Lang.Object)matrixToOriginalImage).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
            }
            finally
            {
                // Runs even if the Java call throws. Element changes Java made to the copies are
                // copied back into the caller's arrays, then each local reference is deleted so
                // repeated calls do not accumulate JNI local references.
                if (contours != null)
                {
                    JNIEnv.CopyArray(native_contours, contours);
                    JNIEnv.DeleteLocalRef(native_contours);
                }
                if (hierarchies != null)
                {
                    JNIEnv.CopyArray(native_hierarchies, hierarchies);
                    JNIEnv.DeleteLocalRef(native_hierarchies);
                }
                // Keeps each argument, and through it its Java peer, reachable until the JNI call
                // has returned.
                global::System.GC.KeepAlive(contours);
                global::System.GC.KeepAlive(hierarchies);
                global::System.GC.KeepAlive(matrixToOriginalImage);
            }
        }
    }
}
