/*
 * Exposes a Java drawing-layer object to managed code on Android. Each property and method packs
 * its arguments into JniArgumentValue slots and calls the Java method named by a JNI
 * name-and-signature string through the shared _members table. Calls also run the other way. For
 * each overridable member, a lazily built delegate is found by the handler name given in its
 * RegisterAttribute; it lets Java invoke an n_ method that looks up the managed peer and forwards
 * to the virtual member, so a managed subclass's override runs. A layer holds a list of drawing
 * items, a visibility flag, a read-only id and default style ids per item state and media type.
 */
using System;
using Android.Runtime;
using Com.Dynamsoft.Dce;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Java callable wrapper is produced for this type itself; the
    /// Java class named in the attribute is used as it stands.
    /// </summary>
    [Register("com/dynamsoft/dce/DrawingLayer", DoNotGenerateAcw = true)]
    public class DrawingLayer : global::Java.Lang.Object
    {
        /// <summary>
        /// Binds to the Java class by its JNI name and caches class and method lookups for every
        /// call in this type, so the name must match the Java class exactly or the first lookup
        /// fails at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/dynamsoft/dce/DrawingLayer", typeof(DrawingLayer));

        /// <summary>
        /// Returns the JNI class handle held by _members; new hides the base class member of the
        /// same name, so code reaching it through this type gets the DrawingLayer class rather than
        /// java.lang.Object.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return Com.Dynamsoft.Dce.DrawingLayer._members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override unsafe global::System.IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        protected DrawingLayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(I)V", "")]
        public unsafe DrawingLayer(int layerId) : base(
            global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor is given IntPtr.Zero, so a nonzero Handle here means the peer
            // was already bound to a Java object (for example one the Java side created), and no
            // second Java instance is made.
            if (Handle != global::System.IntPtr.Zero)
                return;


            const string __id = "(I)V";
            var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(layerId);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        /// <summary>
        /// Holds the delegate for Java calls to getDrawingItems; it is built on first request and
        /// then reused.
        /// </summary>
        private static Delegate cb_getDrawingItems;
#pragma warning disable 0169
        /// <summary>
        /// Named in the RegisterAttribute on the DrawingItems getter, which is how the runtime
        /// finds it when it registers native methods for a managed subclass.
        /// JNINativeWrapper.CreateDelegate wraps n_GetDrawingItems so that a managed exception is
        /// passed on to Java instead of crossing the JNI boundary unhandled.
        /// </summary>
        private static Delegate GetGetDrawingItemsHandler()
        {
            if (cb_getDrawingItems == null)
                cb_getDrawingItems = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDrawingItems);
            return cb_getDrawingItems;
        }
#pragma warning restore 0169

        /// <summary>
        /// DoNotTransfer leaves ownership of native__this with the JNI caller. The virtual
        /// DrawingItems getter runs, so an override is honoured, and the list it returns becomes a
        /// local JNI reference that Java receives as the return value.
        /// </summary>
        static IntPtr n_GetDrawingItems(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<Com.Dynamsoft.Dce.DrawingItem>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DrawingItems);
        }

        private static Delegate cb_setDrawingItems_Ljava_util_List_;
#pragma warning disable 0169
        private static Delegate GetSetDrawingItems_Ljava_util_List_Handler()
        {
            if (cb_setDrawingItems_Ljava_util_List_ == null)
                cb_setDrawingItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDrawingItems_Ljava_util_List_);
            return cb_setDrawingItems_Ljava_util_List_;
        }
#pragma warning restore 0169

        /// <summary>
        /// Wraps the incoming Java list without taking ownership of native_items, then assigns
        /// through the virtual setter; the null-forgiving operator only quiets nullable analysis
        /// and performs no null check.
        /// </summary>
        static void n_SetDrawingItems_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_items)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<Com.Dynamsoft.Dce.DrawingItem> items = global::Android.Runtime.JavaList<Com.Dynamsoft.Dce.DrawingItem>.FromJniHandle(native_items, JniHandleOwnership.DoNotTransfer)!;
            __this.DrawingItems = items;
        }

        /// <summary>
        /// Every read calls Java getDrawingItems and wraps the returned reference, which the
        /// wrapper takes over through TransferLocalRef; every write first turns the managed list
        /// into a Java list reference.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dynamsoft.Dce.DrawingItem> DrawingItems
        {
            [global::Android.Runtime.RegisterAttribute("getDrawingItems", "()Ljava/util/List;", "GetGetDrawingItemsHandler")]
            get
            {
                const string __id = "getDrawingItems.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<global::Com.Dynamsoft.Dce.DrawingItem>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.RegisterAttribute("setDrawingItems", "(Ljava/util/List;)V", "GetSetDrawingItems_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setDrawingItems.(Ljava/util/List;)V";
                // The converted list is a local reference that has to be released after the call;
                // the finally block releases it even when the Java method throws.
                var native_value = global::Android.Runtime.JavaList<global::Com.Dynamsoft.Dce.DrawingItem>.ToLocalJniHandle(value);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                    // KeepAlive keeps value reachable until the Java call has returned, so the
                    // garbage collector cannot finalize it while Java may still be using its
                    // counterpart.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Id has only a getter, so this is its single callback; there is no setter delegate.
        /// </summary>
        private static Delegate cb_getId;
#pragma warning disable 0169
        private static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetId);
            return cb_getId;
        }
#pragma warning restore 0169

        static int n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id;
        }

        /// <summary>
        /// Read-only from managed code; each read makes a fresh call to Java getId.
        /// </summary>
        public virtual unsafe int Id
        {
            [global::Android.Runtime.RegisterAttribute("getId", "()I", "GetGetIdHandler")]
            get
            {
                const string __id = "getId.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        private static Delegate cb_isVisible;
#pragma warning disable 0169
        private static Delegate GetIsVisibleHandler()
        {
            if (cb_isVisible == null)
                cb_isVisible = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsVisible);
            return cb_isVisible;
        }
#pragma warning restore 0169

        static bool n_IsVisible(IntPtr jnienv, IntPtr native__this)
        {
            // Reads through the virtual Visible property so a managed override answers Java
            // isVisible calls.
            return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Visible;
        }

        private static Delegate cb_setVisible_Z;
#pragma warning disable 0169
        private static Delegate GetSetVisible_ZHandler()
        {
            if (cb_setVisible_Z == null)
                cb_setVisible_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetVisible_Z);
            return cb_setVisible_Z;
        }
#pragma warning restore 0169

        static void n_SetVisible_Z(IntPtr jnienv, IntPtr native__this, bool visible)
        {
            global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Visible = visible;
        }

        /// <summary>
        /// Maps onto Java isVisible and setVisible; the bool travels as a Java boolean inside a
        /// single JniArgumentValue.
        /// </summary>
        public virtual unsafe bool Visible
        {
            [global::Android.Runtime.RegisterAttribute("isVisible", "()Z", "GetIsVisibleHandler")]
            get
            {
                const string __id = "isVisible.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
            [global::Android.Runtime.RegisterAttribute("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
            set
            {
                const string __id = "setVisible.(Z)V";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        private static Delegate cb_addDrawingItems_Ljava_util_List_;
#pragma warning disable 0169
        private static Delegate GetAddDrawingItems_Ljava_util_List_Handler()
        {
            if (cb_addDrawingItems_Ljava_util_List_ == null)
                cb_addDrawingItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddDrawingItems_Ljava_util_List_);
            return cb_addDrawingItems_Ljava_util_List_;
        }
#pragma warning restore 0169

        /// <summary>
        /// Follows the same steps as the setDrawingItems callback but ends in AddDrawingItems, so
        /// an override of that method also sees calls made from Java.
        /// </summary>
        static void n_AddDrawingItems_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_items)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<Com.Dynamsoft.Dce.DrawingItem> items = global::Android.Runtime.JavaList<Com.Dynamsoft.Dce.DrawingItem>.FromJniHandle(native_items, JniHandleOwnership.DoNotTransfer)!;
            __this.AddDrawingItems(items);
        }

        /// <summary>
        /// Unlike the DrawingItems setter, this hands the list to Java addDrawingItems. The list
        /// becomes a Java list local reference that is released in finally, and items is kept alive
        /// until the call returns.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("addDrawingItems", "(Ljava/util/List;)V", "GetAddDrawingItems_Ljava_util_List_Handler")]
        public virtual unsafe void AddDrawingItems(global::System.Collections.Generic.IList<global::Com.Dynamsoft.Dce.DrawingItem> items)
        {
            const string __id = "addDrawingItems.(Ljava/util/List;)V";
            var native_items = global::Android.Runtime.JavaList<global::Com.Dynamsoft.Dce.DrawingItem>.ToLocalJniHandle(items);
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_items);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_items);
                GC.KeepAlive(items);
            }
        }

        private static Delegate cb_clearDrawingItems;
#pragma warning disable 0169
        private static Delegate GetClearDrawingItemsHandler()
        {
            if (cb_clearDrawingItems == null)
                cb_clearDrawingItems = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearDrawingItems);
            return cb_clearDrawingItems;
        }
#pragma warning restore 0169

        static void n_ClearDrawingItems(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearDrawingItems();
        }

        /// <summary>
        /// Calls Java clearDrawingItems with a null argument pointer, since the ()V signature takes
        /// no arguments.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("clearDrawingItems", "()V", "GetClearDrawingItemsHandler")]
        public virtual unsafe void ClearDrawingItems()
        {
            const string __id = "clearDrawingItems.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// This one-argument overload has its own signature string (I)V and its own cached
        /// callback, separate from the three-argument overload, so each can be overridden on its
        /// own.
        /// </summary>
        private static Delegate cb_setDefaultStyle_I;
#pragma warning disable 0169
        private static Delegate GetSetDefaultStyle_IHandler()
        {
            if (cb_setDefaultStyle_I == null)
                cb_setDefaultStyle_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetDefaultStyle_I);
            return cb_setDefaultStyle_I;
        }
#pragma warning restore 0169

        static void n_SetDefaultStyle_I(IntPtr jnienv, IntPtr native__this, int styleId)
        {
            global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDefaultStyle(styleId);
        }

        [global::Android.Runtime.RegisterAttribute("setDefaultStyle", "(I)V", "GetSetDefaultStyle_IHandler")]
        public virtual unsafe void SetDefaultStyle(int styleId)
        {
            const string __id = "setDefaultStyle.(I)V";
            var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(styleId);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        private static Delegate cb_setDefaultStyle_III;
#pragma warning disable 0169
        private static Delegate GetSetDefaultStyle_IIIHandler()
        {
            if (cb_setDefaultStyle_III == null)
                cb_setDefaultStyle_III = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int>)n_SetDefaultStyle_III);
            return cb_setDefaultStyle_III;
        }
#pragma warning restore 0169

        static void n_SetDefaultStyle_III(IntPtr jnienv, IntPtr native__this, int styleId, int state, int mediaType)
        {
            global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDefaultStyle(styleId, state, mediaType);
        }

        /// <summary>
        /// state and mediaType are plain ints. The IntDef attributes only record that they take the
        /// listed IEnumDrawingItemState and IEnumDrawingItemMediaType fields, marked as flags so
        /// several may be combined. Slots 0 to 2 follow the (III)V order; swapping two arguments
        /// would pass, say, a state as a media type without any error.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setDefaultStyle", "(III)V", "GetSetDefaultStyle_IIIHandler")]
        public virtual unsafe void SetDefaultStyle(int styleId, [global::Android.Runtime.IntDefAttribute (Flag=true, Type="Com.Dynamsoft.Dce.IEnumDrawingItemState", Fields=new string[]{"DisDefault", "DisSelected"})] int state, [global::Android.Runtime.IntDefAttribute (Flag=true, Type="Com.Dynamsoft.Dce.IEnumDrawingItemMediaType", Fields=new string[]{"DimtRectangle", "DimtQuadrilateral", "DimtText", "DimtLine", "DimtArc"})] int mediaType)
        {
            const string __id = "setDefaultStyle.(III)V";
            var __args = stackalloc global::Java.Interop.JniArgumentValue[3];
            __args[0] = new global::Java.Interop.JniArgumentValue(styleId);
            __args[1] = new global::Java.Interop.JniArgumentValue(state);
            __args[2] = new global::Java.Interop.JniArgumentValue(mediaType);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingLayer']/field[@name='DBR_LAYER_ID']"
        [Register("DBR_LAYER_ID")]
        public const int DbrLayerId = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingLayer']/field[@name='DDN_LAYER_ID']"
        [Register("DDN_LAYER_ID")]
        public const int DdnLayerId = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingLayer']/field[@name='TIP_LAYER_ID']"
        [Register("TIP_LAYER_ID")]
        public const int TipLayerId = (int) 999;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingLayer']/field[@name='DLR_LAYER_ID']"
        [Register("DLR_LAYER_ID")]
        public const int DlrLayerId = (int) 3;
    }
}
