/*
 * Wraps a Java object holding an editable list of line segments, so managed code can count, read,
 * add, replace and remove entries; every call is forwarded through JNI to that Java object by
 * method name and signature. The static _members table resolves those Java methods. Each public
 * member packs its arguments into a stack-allocated JniArgumentValue array, invokes the Java
 * method virtually, and converts the result back to managed form. For calls coming from Java, each
 * registered member has a lazily cached delegate and a static n_ method that finds the managed
 * wrapper for the incoming reference and calls the virtual member, so a managed override is
 * reached. The nested CppProxy class wraps a separate Java nested class and has its own member
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.CodeDom.Compiler;
using Com.Dynamsoft.Core.Basic_structures;

namespace Com.Dynamsoft.Core.Intermediate_results
{
    [global::Android.Runtime.Register("com/dynamsoft/core/intermediate_results/LineSegmentsUnit", DoNotGenerateAcw = true)]
    public class LineSegmentsUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit
    {
        /// <summary>
        /// Peer member table bound to this Java class name and managed type. Every Java call in
        /// this class looks up its method here with an id of the form "name.signature", so each
        /// __id constant must match the Java method exactly or the lookup fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dynamsoft/core/intermediate_results/LineSegmentsUnit", typeof(LineSegmentsUnit));

        /// <summary>
        /// Handle of the Java class object resolved through _members, exposed inside the assembly
        /// as the class reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Points the base Java.Lang.Object machinery at this class's member table instead of the
        /// base unit's, so instance calls resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, reports this wrapper's own Java class handle and managed
        /// type to the base machinery; the nested CppProxy overrides both again with its own
        /// values.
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
        /// Wraps a Java reference that already exists instead of creating a Java object; transfer
        /// tells the base whether this wrapper takes ownership of that reference or leaves it with
        /// the caller.
        /// </summary>
        protected LineSegmentsUnit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate that lets Java call getCount on a managed object; it stays null until first
        /// requested.
        /// </summary>
        static Delegate cb_getCount;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first use and returns the same one afterwards; the Register
        /// attribute on Count names this handler.
        /// </summary>
        static Delegate GetGetCountHandler()
        {
            if (cb_getCount == null)
                cb_getCount = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetCount);
            return cb_getCount;
        }

        /// <summary>
        /// Java passes a borrowed reference to this object, and DoNotTransfer leaves that reference
        /// owned by the caller; reading Count runs any managed override.
        /// </summary>
        static int n_GetCount(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Count;
        }
#pragma warning restore 0169

        /// <summary>
        /// Number of segments as reported by Java's getCount. Each read makes a new JNI call, and
        /// nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe int Count
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='LineSegmentsUnit']/method[@name='getCount' and count(parameter)=0]"
            [Register("getCount", "()I", "GetGetCountHandler")]
            get
            {
                const string __id = "getCount.()I";
                try
                {
                    // Null argument array because getCount takes no parameters.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to addLineSegment, created on first request by the
        /// handler below.
        /// </summary>
        static Delegate cb_addLineSegment_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
#pragma warning disable 0169
        static Delegate GetAddLineSegment_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler()
        {
            if (cb_addLineSegment_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ == null)
                cb_addLineSegment_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I)n_AddLineSegment_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_);
            return cb_addLineSegment_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
        }

        /// <summary>
        /// Turns both incoming Java references into managed wrappers without taking ownership, then
        /// calls AddLineSegment so an override receives managed objects; its int result goes back
        /// to Java unchanged.
        /// </summary>
        static int n_AddLineSegment_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_(IntPtr jnienv, IntPtr native__this, IntPtr native_line, IntPtr native_matrixToOriginalImage)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Dynamsoft.Core.Basic_structures.LineSegment line = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.LineSegment>(native_line, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Matrix matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix>(native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.AddLineSegment(line, matrixToOriginalImage);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='LineSegmentsUnit']/method[@name='addLineSegment' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.LineSegment'] and parameter[2][@type='android.graphics.Matrix']]"
        [Register("addLineSegment", "(Lcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I", "GetAddLineSegment_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler")]
        public virtual unsafe int AddLineSegment(global::Com.Dynamsoft.Core.Basic_structures.LineSegment line, global::Android.Graphics.Matrix matrixToOriginalImage)
        {
            // Adds line with its matrix through Java's addLineSegment and returns Java's int
            // result as is; the meaning of that int is decided on the Java side.
            const string __id = "addLineSegment.(Lcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
                // wrapper's existing handle is passed without creating a new reference.
                __args[0] = new JniArgumentValue(((object)line) == null ? IntPtr.Zero : ((global::Java.Lang.Object)line).Handle);
                __args[1] = new JniArgumentValue(((object)matrixToOriginalImage) == null ? IntPtr.Zero : ((global::Java.Lang.Object)matrixToOriginalImage).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps both wrappers reachable until the Java call has returned, so a collection
                // during the call cannot release handles Java is still reading.
                GC.KeepAlive(line);
                GC.KeepAlive(matrixToOriginalImage);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getLineSegment.
        /// </summary>
        static Delegate cb_getLineSegment_I;
#pragma warning disable 0169
        static Delegate GetGetLineSegment_IHandler()
        {
            if (cb_getLineSegment_I == null)
                cb_getLineSegment_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_GetLineSegment_I);
            return cb_getLineSegment_I;
        }

        /// <summary>
        /// The index is passed straight through; ToLocalJniHandle turns the managed segment into a
        /// local reference that is returned to the Java caller.
        /// </summary>
        static IntPtr n_GetLineSegment_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetLineSegment(index));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='LineSegmentsUnit']/method[@name='getLineSegment' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getLineSegment", "(I)Lcom/dynamsoft/core/basic_structures/LineSegment;", "GetGetLineSegment_IHandler")]
        public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.LineSegment GetLineSegment(int index)
        {
            // Reads the segment at index. The index is not range-checked on the managed side, so a
            // negative or too-large value is left to the Java method to handle.
            const string __id = "getLineSegment.(I)Lcom/dynamsoft/core/basic_structures/LineSegment;";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(index);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // TransferLocalRef hands the returned local reference to the wrapper, which then
            // releases it, so no separate DeleteLocalRef is needed here.
            return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for Java calls to getLineSegments.
        /// </summary>
        static Delegate cb_getLineSegments;
#pragma warning disable 0169
        static Delegate GetGetLineSegmentsHandler()
        {
            if (cb_getLineSegments == null)
                cb_getLineSegments = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLineSegments);
            return cb_getLineSegments;
        }

        static IntPtr n_GetLineSegments(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray builds a Java array from the managed array returned by GetLineSegments, so
            // the Java caller receives an array object.
            return JNIEnv.NewArray(__this.GetLineSegments());
        }
#pragma warning restore 0169

        [Register("getLineSegments", "()[Lcom/dynamsoft/core/basic_structures/LineSegment;", "GetGetLineSegmentsHandler")]
        public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.LineSegment[] GetLineSegments()
        {
            // Fetches all segments in a single JNI call instead of one call per index.
            const string __id = "getLineSegments.()[Lcom/dynamsoft/core/basic_structures/LineSegment;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetArray builds a new managed LineSegment array from the Java array, and
                // TransferLocalRef releases the Java array's local reference once that is done.
                return (global::Com.Dynamsoft.Core.Basic_structures.LineSegment[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Dynamsoft.Core.Basic_structures.LineSegment));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to removeAllLineSegments.
        /// </summary>
        static Delegate cb_removeAllLineSegments;
#pragma warning disable 0169
        static Delegate GetRemoveAllLineSegmentsHandler()
        {
            if (cb_removeAllLineSegments == null)
                cb_removeAllLineSegments = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_RemoveAllLineSegments);
            return cb_removeAllLineSegments;
        }

        /// <summary>
        /// Callback for Java with no arguments and no result; it only runs the managed
        /// RemoveAllLineSegments.
        /// </summary>
        static void n_RemoveAllLineSegments(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAllLineSegments();
        }
#pragma warning restore 0169

        [Register("removeAllLineSegments", "()V", "GetRemoveAllLineSegmentsHandler")]
        public virtual unsafe void RemoveAllLineSegments()
        {
            // Clears the list through Java's removeAllLineSegments; this call returns no status,
            // unlike the single-entry removal.
            const string __id = "removeAllLineSegments.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to removeLineSegment.
        /// </summary>
        static Delegate cb_removeLineSegment_I;
#pragma warning disable 0169
        static Delegate GetRemoveLineSegment_IHandler()
        {
            if (cb_removeLineSegment_I == null)
                cb_removeLineSegment_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_RemoveLineSegment_I);
            return cb_removeLineSegment_I;
        }

        /// <summary>
        /// Forwards Java's index to RemoveLineSegment and returns the override's int result to
        /// Java.
        /// </summary>
        static int n_RemoveLineSegment_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.RemoveLineSegment(index);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='LineSegmentsUnit']/method[@name='removeLineSegment' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("removeLineSegment", "(I)I", "GetRemoveLineSegment_IHandler")]
        public virtual unsafe int RemoveLineSegment(int index)
        {
            // Removes the entry at index and returns Java's int result; as with GetLineSegment, no
            // range check happens on the managed side.
            const string __id = "removeLineSegment.(I)I";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(index);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for Java calls to setLineSegment.
        /// </summary>
        static Delegate cb_setLineSegment_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
#pragma warning disable 0169
        static Delegate GetSetLineSegment_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler()
        {
            if (cb_setLineSegment_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ == null)
                cb_setLineSegment_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILL_I)n_SetLineSegment_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_);
            return cb_setLineSegment_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
        }

        /// <summary>
        /// Wraps line and matrix without taking ownership, keeps index as is, and returns
        /// SetLineSegment's int result to Java.
        /// </summary>
        static int n_SetLineSegment_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_(IntPtr jnienv, IntPtr native__this, int index, IntPtr native_line, IntPtr native_matrixToOriginalImage)
        {
            global::Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dynamsoft.Core.Basic_structures.LineSegment line = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.LineSegment>(native_line, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Matrix matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix>(native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SetLineSegment(index, line, matrixToOriginalImage);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='LineSegmentsUnit']/method[@name='setLineSegment' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.dynamsoft.core.basic_structures.LineSegment'] and parameter[3][@type='android.graphics.Matrix']]"
        [Register("setLineSegment", "(ILcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I", "GetSetLineSegment_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler")]
        public virtual unsafe int SetLineSegment(int index, global::Com.Dynamsoft.Core.Basic_structures.LineSegment line, global::Android.Graphics.Matrix matrixToOriginalImage)
        {
            // Replaces the entry at index with line and its matrix, returning Java's int result
            // unchanged.
            const string __id = "setLineSegment.(ILcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                // Index goes in the first slot to match the signature's order of int, segment,
                // matrix; the slot order must follow the Java parameters exactly.
                __args[0] = new JniArgumentValue(index);
                __args[1] = new JniArgumentValue(((object)line) == null ? IntPtr.Zero : ((global::Java.Lang.Object)line).Handle);
                __args[2] = new JniArgumentValue(((object)matrixToOriginalImage) == null ? IntPtr.Zero : ((global::Java.Lang.Object)matrixToOriginalImage).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps both wrappers reachable until setLineSegment has returned, for the same
                // reason as in AddLineSegment.
                GC.KeepAlive(line);
                GC.KeepAlive(matrixToOriginalImage);
            }
        }

        /// <summary>
        /// Wrapper for the Java nested class LineSegmentsUnit$CppProxy, extending the base unit's
        /// CppProxy wrapper; its own member table makes its calls resolve against the nested Java
        /// class.
        /// </summary>
        [global::Android.Runtime.Register("com/dynamsoft/core/intermediate_results/LineSegmentsUnit$CppProxy", DoNotGenerateAcw = true)]
        public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/dynamsoft/core/intermediate_results/LineSegmentsUnit$CppProxy", typeof(CppProxy));

            /// <summary>
            /// Reads the Java static int field a through JNI on every get; the value is not cached
            /// on the managed side.
            /// </summary>
            [Android.Runtime.Register("a")]
            public static int A
            {
                get
                {
                    return _members.StaticFields.GetInt32Value("a.I");
                }
            }

            /// <summary>
            /// Hides the outer class_ref so that, inside this nested class, the name resolves to
            /// the nested Java class's handle.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Points the base machinery at the nested class's member table rather than the outer
            /// class's.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Reports the nested Java class handle and managed type, overriding the values the
            /// base CppProxy reports.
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
            /// Wraps an existing Java reference of the nested class without creating a Java object.
            /// </summary>
            protected CppProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java object through the constructor that takes one long, passing
            /// instance through unchanged. The base is given IntPtr.Zero, so no handle is set yet.
            /// </summary>
            [Register(".ctor", "(J)V", "")]
            protected unsafe CppProxy(long instance) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(J)V";

                // A handle that is already set means this wrapper is being built for a Java object
                // that already exists, so no second Java object is created.
                if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;

                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(instance);
                // StartCreateInstance creates the Java object for the runtime type, SetHandle
                // binds its local reference to this wrapper and takes ownership, and
                // FinishCreateInstance completes construction with the same arguments; these steps
                // must run in this order.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
        }
    }
}
