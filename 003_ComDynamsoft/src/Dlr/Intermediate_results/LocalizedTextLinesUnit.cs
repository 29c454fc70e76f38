/*
 * Wraps a Java class on Android so that managed code can read and edit a list of localized text
 * line elements, each stored together with an Android Matrix. Every public member builds JNI
 * arguments and calls the Java method that matches its name through one shared JniPeerMembers
 * table. The static n_ methods run the other way: Java calls them, and they find the managed peer
 * and call its virtual member, so a managed override is reached from Java. Each n_ method gets its
 * delegate from a Get...Handler method that builds it once and caches it in a cb_ field. The
 * nested CppProxy class binds a second Java class, which is built from a long value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dlr.Intermediate_results {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='LocalizedTextLinesUnit']"
    [global::Android.Runtime.Register ("com/dynamsoft/dlr/intermediate_results/LocalizedTextLinesUnit", DoNotGenerateAcw=true)]
    public partial class LocalizedTextLinesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
        
        /// <summary>
        /// The JNI lookup table for the Java class named in the Register attribute. Each call below
        /// names its method as "name.signature" and resolves it through this table, so a signature
        /// that does not match the Java method exactly fails when the call is made.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/intermediate_results/LocalizedTextLinesUnit", typeof (LocalizedTextLinesUnit));
        
        /// <summary>
        /// Gives the JNI handle of the Java class. The new modifier hides the member of the same
        /// name that the base class declares.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the lookup table of this class rather than the base class's table, so every
        /// inherited call path resolves methods against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this lets the runtime tell whether the object is exactly
        /// this bound type or a managed subclass, which decides how a virtual Java call is
        /// dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type that was registered with _members. When the runtime type differs from
        /// it, Java.Interop calls the Java method non-virtually, so a managed override that calls
        /// its base does not loop back into itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether this wrapper now owns the JNI reference it is given.
        /// </summary>
        protected LocalizedTextLinesUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the delegate for n_GetCount. It stays null until GetGetCountHandler first runs,
        /// and later calls reuse the same delegate.
        /// </summary>
        static Delegate cb_getCount;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Count names this method. It is used when Java calls getCount
        /// on an object backed by a managed subclass.
        /// </summary>
        static Delegate GetGetCountHandler ()
        {
            if (cb_getCount == null)
                cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
            return cb_getCount;
        }

        /// <summary>
        /// Runs when Java calls getCount. It finds the managed object without taking over the JNI
        /// reference (DoNotTransfer), then reads the virtual Count, so an override in a subclass is
        /// used.
        /// </summary>
        static int n_GetCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Count;
        }
#pragma warning restore 0169

        /// <summary>
        /// Each read crosses into Java and returns what getCount gives back at that moment. Nothing
        /// is cached on the managed side.
        /// </summary>
        public virtual unsafe int Count {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='LocalizedTextLinesUnit']/method[@name='getCount' and count(parameter)=0]"
            [Register ("getCount", "()I", "GetGetCountHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getCount.()I", this, null);
            }
        }

        static Delegate cb_addLocalizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_;
#pragma warning disable 0169
        static Delegate GetAddLocalizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_Handler ()
        {
            if (cb_addLocalizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_ == null)
                cb_addLocalizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddLocalizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_);
            return cb_addLocalizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_;
        }

        /// <summary>
        /// Turns the two Java object references into managed wrappers and passes them on. A null
        /// reference from Java becomes null here, and the ! only silences the nullable warning, so
        /// the override can still receive null.
        /// </summary>
        static int n_AddLocalizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_matrixToOriginalImage)
        {
            global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement? element = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement> (native_element, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.AddLocalizedTextLine (element!, matrixToOriginalImage!);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='LocalizedTextLinesUnit']/method[@name='addLocalizedTextLine' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.dlr.intermediate_results.LocalizedTextLineElement'] and parameter[2][@type='android.graphics.Matrix']]"
        [Register ("addLocalizedTextLine", "(Lcom/dynamsoft/dlr/intermediate_results/LocalizedTextLineElement;Landroid/graphics/Matrix;)I", "GetAddLocalizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_Handler")]
        public virtual unsafe int AddLocalizedTextLine (global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement element, global::Android.Graphics.Matrix matrixToOriginalImage)
        {
            // The try/finally makes sure both KeepAlive calls run even if the Java call throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null element is sent to Java as a zero handle, that is, as Java null. No null
                // check is made on the managed side.
                __args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
                __args [1] = new JniArgumentValue (matrixToOriginalImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method ("addLocalizedTextLine.(Lcom/dynamsoft/dlr/intermediate_results/LocalizedTextLineElement;Landroid/graphics/Matrix;)I", this, __args);
            } finally {
                // Keeps the managed wrappers reachable until the JNI call returns. Otherwise the
                // collector could free them while Java still uses the handles read from them.
                global::System.GC.KeepAlive (element);
                global::System.GC.KeepAlive (matrixToOriginalImage);
            }
        }

        /// <summary>
        /// The cached delegate for n_GetLocalizedTextLine_I, created on the first request.
        /// </summary>
        static Delegate cb_getLocalizedTextLine_I;
#pragma warning disable 0169
        static Delegate GetGetLocalizedTextLine_IHandler ()
        {
            if (cb_getLocalizedTextLine_I == null)
                cb_getLocalizedTextLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetLocalizedTextLine_I);
            return cb_getLocalizedTextLine_I;
        }

        /// <summary>
        /// Calls the virtual GetLocalizedTextLine with the index that Java passed. The managed side
        /// does no bounds check.
        /// </summary>
        static IntPtr n_GetLocalizedTextLine_I (IntPtr jnienv, IntPtr native__this, int index)
        {
            global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement __ret = __this.GetLocalizedTextLine (index);
            // Makes a new local JNI reference to the returned element for Java to use. A null
            // result becomes a zero handle.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='LocalizedTextLinesUnit']/method[@name='getLocalizedTextLine' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getLocalizedTextLine", "(I)Lcom/dynamsoft/dlr/intermediate_results/LocalizedTextLineElement;", "GetGetLocalizedTextLine_IHandler")]
        public virtual unsafe global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement GetLocalizedTextLine (int index)
        {
            // Only the index is sent. Any range check or error for a bad index happens on the Java
            // side.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (index);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocalizedTextLine.(I)Lcom/dynamsoft/dlr/intermediate_results/LocalizedTextLineElement;", this, __args);
            // TransferLocalRef gives the local reference returned by Java to the wrapper, which
            // releases it. If Java returns null, the result is null despite the non-nullable
            // return type.
            return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// The cached delegate for n_GetLocalizedTextLines.
        /// </summary>
        static Delegate cb_getLocalizedTextLines;
#pragma warning disable 0169
        static Delegate GetGetLocalizedTextLinesHandler ()
        {
            if (cb_getLocalizedTextLines == null)
                cb_getLocalizedTextLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalizedTextLines);
            return cb_getLocalizedTextLines;
        }

        static IntPtr n_GetLocalizedTextLines (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the managed array returned by the override into a new Java array and hands
            // that to Java.
            return JNIEnv.NewArray (__this.GetLocalizedTextLines ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='LocalizedTextLinesUnit']/method[@name='getLocalizedTextLines' and count(parameter)=0]"
        [Register ("getLocalizedTextLines", "()[Lcom/dynamsoft/dlr/intermediate_results/LocalizedTextLineElement;", "GetGetLocalizedTextLinesHandler")]
        public virtual unsafe global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement[] GetLocalizedTextLines ()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocalizedTextLines.()[Lcom/dynamsoft/dlr/intermediate_results/LocalizedTextLineElement;", this, null);
            // Copies the Java array into a new managed array and releases the local reference to
            // the array. Later changes to the returned managed array are not written back to Java.
            return (global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement));
        }

        /// <summary>
        /// The cached delegate for n_RemoveAllLocalizedTextLines.
        /// </summary>
        static Delegate cb_removeAllLocalizedTextLines;
#pragma warning disable 0169
        static Delegate GetRemoveAllLocalizedTextLinesHandler ()
        {
            if (cb_removeAllLocalizedTextLines == null)
                cb_removeAllLocalizedTextLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllLocalizedTextLines);
            return cb_removeAllLocalizedTextLines;
        }

        /// <summary>
        /// Forwards the call from Java to the virtual managed method. There is no return value.
        /// </summary>
        static void n_RemoveAllLocalizedTextLines (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveAllLocalizedTextLines ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='LocalizedTextLinesUnit']/method[@name='removeAllLocalizedTextLines' and count(parameter)=0]"
        [Register ("removeAllLocalizedTextLines", "()V", "GetRemoveAllLocalizedTextLinesHandler")]
        public virtual unsafe void RemoveAllLocalizedTextLines ()
        {
            // Returns nothing, so any failure can only come back as an exception from the Java
            // call.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("removeAllLocalizedTextLines.()V", this, null);
        }

        /// <summary>
        /// The cached delegate for n_RemoveLocalizedTextLine_I.
        /// </summary>
        static Delegate cb_removeLocalizedTextLine_I;
#pragma warning disable 0169
        static Delegate GetRemoveLocalizedTextLine_IHandler ()
        {
            if (cb_removeLocalizedTextLine_I == null)
                cb_removeLocalizedTextLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveLocalizedTextLine_I);
            return cb_removeLocalizedTextLine_I;
        }

        /// <summary>
        /// Passes the index on unchanged and returns the override's int result to Java.
        /// </summary>
        static int n_RemoveLocalizedTextLine_I (IntPtr jnienv, IntPtr native__this, int index)
        {
            global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.RemoveLocalizedTextLine (index);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='LocalizedTextLinesUnit']/method[@name='removeLocalizedTextLine' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("removeLocalizedTextLine", "(I)I", "GetRemoveLocalizedTextLine_IHandler")]
        public virtual unsafe int RemoveLocalizedTextLine (int index)
        {
            // The int returned by Java is passed back unchanged. What each value means is decided
            // by the Java method.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (index);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("removeLocalizedTextLine.(I)I", this, __args);
        }

        /// <summary>
        /// The cached delegate for n_SetLocalizedTextLine_I... It is created on the first request.
        /// </summary>
        static Delegate cb_setLocalizedTextLine_ILcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_;
#pragma warning disable 0169
        static Delegate GetSetLocalizedTextLine_ILcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_Handler ()
        {
            if (cb_setLocalizedTextLine_ILcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_ == null)
                cb_setLocalizedTextLine_ILcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetLocalizedTextLine_ILcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_);
            return cb_setLocalizedTextLine_ILcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_;
        }

        /// <summary>
        /// The argument order is the index, then the element, then the matrix, matching the
        /// signature (I, element, Matrix). Null references from Java reach the override as null.
        /// </summary>
        static int n_SetLocalizedTextLine_ILcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_element, IntPtr native_matrixToOriginalImage)
        {
            global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement? element = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement> (native_element, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SetLocalizedTextLine (index, element!, matrixToOriginalImage!);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='LocalizedTextLinesUnit']/method[@name='setLocalizedTextLine' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.dynamsoft.dlr.intermediate_results.LocalizedTextLineElement'] and parameter[3][@type='android.graphics.Matrix']]"
        [Register ("setLocalizedTextLine", "(ILcom/dynamsoft/dlr/intermediate_results/LocalizedTextLineElement;Landroid/graphics/Matrix;)I", "GetSetLocalizedTextLine_ILcom_dynamsoft_dlr_intermediate_results_LocalizedTextLineElement_Landroid_graphics_Matrix_Handler")]
        public virtual unsafe int SetLocalizedTextLine (int index, global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLineElement element, global::Android.Graphics.Matrix matrixToOriginalImage)
        {
            // Works like AddLocalizedTextLine, plus a leading int index. The finally block keeps
            // both object arguments alive until the Java call ends.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (index);
                // Slot 1 holds the element and slot 2 holds the matrix. Swapping them would give
                // Java objects of the wrong types.
                __args [1] = new JniArgumentValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
                __args [2] = new JniArgumentValue (matrixToOriginalImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method ("setLocalizedTextLine.(ILcom/dynamsoft/dlr/intermediate_results/LocalizedTextLineElement;Landroid/graphics/Matrix;)I", this, __args);
            } finally {
                global::System.GC.KeepAlive (element);
                global::System.GC.KeepAlive (matrixToOriginalImage);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='LocalizedTextLinesUnit.CppProxy']"
        [global::Android.Runtime.Register ("com/dynamsoft/dlr/intermediate_results/LocalizedTextLinesUnit$CppProxy", DoNotGenerateAcw=true)]
        public partial class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {
            
            /// <summary>
            /// A separate lookup table for the nested Java class, whose binary name uses "$". It
            /// hides the outer _members, so members of this class resolve against the nested class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/intermediate_results/LocalizedTextLinesUnit$CppProxy", typeof (LocalizedTextLinesUnit.CppProxy));
            
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap an existing Java CppProxy object.
            /// </summary>
            protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Builds a new Java object by calling its constructor that takes a long. The base
            /// constructor is given a zero handle, so no Java object is bound yet.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(J)V", "")]
            unsafe protected CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
            const string __id = "(J)V";
                // A nonzero handle at this point means a Java object is already attached, so
                // making a second one is skipped.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (instance);
                // Starts creating the Java instance using the runtime type. A managed subclass
                // therefore gets the Java class registered for that subclass.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Binds the new handle and takes over its local reference before the Java
                // constructor runs. Callbacks made during construction can then find this managed
                // object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Finishes by running the Java constructor "(J)V" with the same long argument.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            }

            /// <summary>
            /// Passes the long to the static Java method named in the attribute, then wraps the
            /// object that method returns.
            /// </summary>
            [Register ("a", "(J)Lcom/dynamsoft/dlr/intermediate_results/LocalizedTextLinesUnit$CppProxy;", "")]
            public unsafe static global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit.CppProxy Create (long instance)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (instance);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("a.(J)Lcom/dynamsoft/dlr/intermediate_results/LocalizedTextLinesUnit$CppProxy;", __args);
                // The wrapper takes over the returned local reference. If a managed peer already
                // exists for that Java object, it may be returned instead of a new wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit.CppProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

        }
    }
}
