/*
 * Exposes a Java camera-preview view, a FrameLayout subclass, to .NET code through JNI, and lets
 * Java calls reach managed overrides. Outbound, each property and method packs its arguments into
 * a stack array and invokes the Java method named by a "name.signature" string through the shared
 * static _members table. Inbound, each static n_ method takes a Java call, finds the managed
 * wrapper for that Java object and calls the matching virtual member. A paired Get…Handler method
 * builds and caches that callback's delegate in a static cb_ field. The DrawingItemClick event
 * installs its listener through SetDrawingItemClickListener.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using Java.Interop;
using Com.Dynamsoft.Core.Basic_structures;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// Ties this managed type to the existing Java class by its JNI name. DoNotGenerateAcw tells
    /// the build not to emit a Java wrapper class for this type, because the Java class it stands
    /// for already exists.
    /// </summary>
    [Register("com/dynamsoft/dce/CameraView", DoNotGenerateAcw = true)]
    public class CameraView : FrameLayout
    {
        /// <summary>
        /// Shared lookup table for the Java class's methods and constructors. Every call below
        /// finds its Java method by the exact "name.signature" string it passes. A string that does
        /// not match the Java declaration fails at run time, not at compile time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/dynamsoft/dce/CameraView", typeof(CameraView));

        /// <summary>
        /// One cached callback delegate per Java method that managed code can override. Each field
        /// stays null until its Get…Handler method first runs, and after that the same delegate is
        /// returned again.
        /// </summary>
        private static Delegate cb_getCameraToggleButtonVisible;
        private static Delegate cb_setCameraToggleButtonVisible_Z;
        private static Delegate cb_isScanLaserVisible;
        private static Delegate cb_setScanLaserVisible_Z;
        private static Delegate cb_isScanRegionMaskVisible;
        private static Delegate cb_setScanRegionMaskVisible_Z;
        private static Delegate cb_getTorchButtonVisible;
        private static Delegate cb_setTorchButtonVisible_Z;
        private static Delegate cb_getVisibleRegionOfVideo;
        private static Delegate cb_clearUserDefinedDrawingLayer;
        private static Delegate cb_createDrawingLayer;
        private static Delegate cb_deleteUserDefinedDrawingLayer_I;
        private static Delegate cb_getAllDrawingLayers;
        private static Delegate cb_getDrawingLayer_I;
        private static Delegate cb_setCameraToggleButton_Landroid_graphics_Point_;
        private static Delegate cb_setCameraToggleButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_;
        private static Delegate cb_setDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_;
        private static Delegate cb_setScanRegionMaskStyle_IIF;
        private static Delegate cb_setTipConfig_Lcom_dynamsoft_dce_TipConfig_;
        private static Delegate cb_setTipVisible_Z;
        private static Delegate cb_setTorchButton_Landroid_graphics_Point_;
        private static Delegate cb_setTorchButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
        private static Delegate cb_updateTipMessage_Ljava_lang_String_;

        /// <summary>
        /// Holds the listener object that DrawingItemClick handlers are attached to. Later add and
        /// remove calls reuse it instead of installing a fresh listener for each handler. It is
        /// held weakly, so it does not by itself keep the listener alive.
        /// </summary>
        private WeakReference weak_implementor_SetDrawingItemClickListener;

        /// <summary>
        /// Raw JNI handle of the Java class object, read from the shared peer table rather than
        /// looked up on each use.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared table to the base-class machinery, so inherited calls resolve methods
        /// against this Java class rather than against FrameLayout.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class this wrapper was bound against. The runtime compares it with an
        /// instance's actual class when deciding how to dispatch a call.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the managed type the shared table was created
        /// for, which is this type even when the instance belongs to a subclass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists. No Java object is created
        /// here; transfer says whether this wrapper takes over the given reference or leaves it
        /// with the caller.
        /// </summary>
        protected CameraView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Builds a new Java view through the Java constructor with the same signature. The other
        /// three constructors follow the same steps with one more argument each.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe CameraView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";
            // A non-zero Handle means a Java object already backs this instance. Creating a second
            // one here would leave a Java view that nothing refers to.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null context is passed to Java as a null reference instead of being
                // dereferenced.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // Creation is split into two steps around SetHandle. The new Java object's local
                // reference is handed to this wrapper, which then owns and releases it, before
                // FinishCreateInstance completes construction. Passing GetType() lets a managed
                // subclass be matched to its own Java class.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Only the context's raw handle went into the argument array, so the managed
                // object is kept reachable until the Java call has returned. Otherwise it could be
                // collected mid-call and its reference released.
                GC.KeepAlive(context);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe CameraView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // attrs may be null; it then goes to Java as a null reference, like context.
                args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : attrs.Handle);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe CameraView(Context context, IAttributeSet attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : attrs.Handle);
                // defStyleAttr is a plain int copied into the argument slot, so it needs no
                // KeepAlive below, unlike the two object arguments.
                args[2] = new JniArgumentValue(defStyleAttr);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Only the reference arguments need to stay reachable; the two style ints were
                // copied by value.
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
        public unsafe CameraView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : attrs.Handle);
                args[2] = new JniArgumentValue(defStyleAttr);
                // defStyleRes is copied by value like defStyleAttr. With four arguments the stack
                // array has four slots, in the same order as the Java signature.
                args[3] = new JniArgumentValue(defStyleRes);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        /// <summary>
        /// Named in the Register attribute on the CameraToggleButtonVisible getter. The runtime
        /// calls it when it binds the Java method to managed code, and gets back a wrapped delegate
        /// built on first use.
        /// </summary>
        private static Delegate GetGetCameraToggleButtonVisibleHandler()
        {
            if (cb_getCameraToggleButtonVisible == null)
                cb_getCameraToggleButtonVisible = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetCameraToggleButtonVisible));
            return cb_getCameraToggleButtonVisible;
        }

        /// <summary>
        /// Runs when Java calls getCameraToggleButtonVisible on an object with a managed wrapper.
        /// It finds the existing wrapper without taking ownership of the incoming reference, then
        /// reads the virtual property, so a managed override's value is what Java receives.
        /// </summary>
        private static bool n_GetCameraToggleButtonVisible(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CameraToggleButtonVisible;
        }

        private static Delegate GetSetCameraToggleButtonVisible_ZHandler()
        {
            if (cb_setCameraToggleButtonVisible_Z == null)
                cb_setCameraToggleButtonVisible_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetCameraToggleButtonVisible_Z));
            return cb_setCameraToggleButtonVisible_Z;
        }

        /// <summary>
        /// Java-to-managed path for the setter. The Java boolean arrives already converted and is
        /// assigned to the virtual property, so an override's setter runs.
        /// </summary>
        private static void n_SetCameraToggleButtonVisible_Z(IntPtr jnienv, IntPtr native__this, bool isCameraToggleButtonVisible)
        {
            Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CameraToggleButtonVisible = isCameraToggleButtonVisible;
        }

        /// <summary>
        /// Reading calls the Java getter with no arguments, hence the null argument pointer.
        /// Writing packs the single boolean into a one-slot stack array. All four visibility
        /// properties in this class follow this pattern.
        /// </summary>
        public virtual unsafe bool CameraToggleButtonVisible
        {
            [Register("getCameraToggleButtonVisible", "()Z", "GetGetCameraToggleButtonVisibleHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getCameraToggleButtonVisible.()Z", this, null);
            }
            [Register("setCameraToggleButtonVisible", "(Z)V", "GetSetCameraToggleButtonVisible_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCameraToggleButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Registered for the isScanLaserVisible getter; its Java name starts with "is" rather than
        /// "get", so the lookup string and the handler name must follow that.
        /// </summary>
        private static Delegate GetIsScanLaserVisibleHandler()
        {
            if (cb_isScanLaserVisible == null)
                cb_isScanLaserVisible = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsScanLaserVisible));
            return cb_isScanLaserVisible;
        }

        /// <summary>
        /// Returns the managed property value for the Java caller, so an override of
        /// ScanLaserVisible answers Java-side reads too.
        /// </summary>
        private static bool n_IsScanLaserVisible(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScanLaserVisible;
        }

        private static Delegate GetSetScanLaserVisible_ZHandler()
        {
            if (cb_setScanLaserVisible_Z == null)
                cb_setScanLaserVisible_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetScanLaserVisible_Z));
            return cb_setScanLaserVisible_Z;
        }

        private static void n_SetScanLaserVisible_Z(IntPtr jnienv, IntPtr native__this, bool isScanLaserVisible)
        {
            Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScanLaserVisible = isScanLaserVisible;
        }

        /// <summary>
        /// Getter and setter map to the Java pair isScanLaserVisible and setScanLaserVisible. Each
        /// call goes to Java; nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe bool ScanLaserVisible
        {
            [Register("isScanLaserVisible", "()Z", "GetIsScanLaserVisibleHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isScanLaserVisible.()Z", this, null);
            }
            [Register("setScanLaserVisible", "(Z)V", "GetSetScanLaserVisible_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setScanLaserVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Builds the callback delegate for isScanRegionMaskVisible on first request and reuses it
        /// after that.
        /// </summary>
        private static Delegate GetIsScanRegionMaskVisibleHandler()
        {
            if (cb_isScanRegionMaskVisible == null)
                cb_isScanRegionMaskVisible = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsScanRegionMaskVisible));
            return cb_isScanRegionMaskVisible;
        }

        private static bool n_IsScanRegionMaskVisible(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScanRegionMaskVisible;
        }

        private static Delegate GetSetScanRegionMaskVisible_ZHandler()
        {
            if (cb_setScanRegionMaskVisible_Z == null)
                cb_setScanRegionMaskVisible_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetScanRegionMaskVisible_Z));
            return cb_setScanRegionMaskVisible_Z;
        }

        /// <summary>
        /// The Java parameter here is named for the scan region, but it is written to
        /// ScanRegionMaskVisible like any other value.
        /// </summary>
        private static void n_SetScanRegionMaskVisible_Z(IntPtr jnienv, IntPtr native__this, bool isScanRegionVisible)
        {
            Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScanRegionMaskVisible = isScanRegionVisible;
        }

        /// <summary>
        /// Maps to the Java pair isScanRegionMaskVisible and setScanRegionMaskVisible. Like the
        /// other visibility flags, the value lives only on the Java side.
        /// </summary>
        public virtual unsafe bool ScanRegionMaskVisible
        {
            [Register("isScanRegionMaskVisible", "()Z", "GetIsScanRegionMaskVisibleHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isScanRegionMaskVisible.()Z", this, null);
            }
            [Register("setScanRegionMaskVisible", "(Z)V", "GetSetScanRegionMaskVisible_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setScanRegionMaskVisible.(Z)V", this, args);
            }
        }

        private static Delegate GetGetTorchButtonVisibleHandler()
        {
            if (cb_getTorchButtonVisible == null)
                cb_getTorchButtonVisible = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetTorchButtonVisible));
            return cb_getTorchButtonVisible;
        }

        /// <summary>
        /// Lets a managed override of TorchButtonVisible answer Java callers of
        /// getTorchButtonVisible.
        /// </summary>
        private static bool n_GetTorchButtonVisible(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TorchButtonVisible;
        }

        private static Delegate GetSetTorchButtonVisible_ZHandler()
        {
            if (cb_setTorchButtonVisible_Z == null)
                cb_setTorchButtonVisible_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetTorchButtonVisible_Z));
            return cb_setTorchButtonVisible_Z;
        }

        private static void n_SetTorchButtonVisible_Z(IntPtr jnienv, IntPtr native__this, bool isTorchButtonVisible)
        {
            Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TorchButtonVisible = isTorchButtonVisible;
        }

        /// <summary>
        /// Maps to getTorchButtonVisible and setTorchButtonVisible. The setter passes the boolean
        /// in a one-slot stack array.
        /// </summary>
        public virtual unsafe bool TorchButtonVisible
        {
            [Register("getTorchButtonVisible", "()Z", "GetGetTorchButtonVisibleHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getTorchButtonVisible.()Z", this, null);
            }
            [Register("setTorchButtonVisible", "(Z)V", "GetSetTorchButtonVisible_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTorchButtonVisible.(Z)V", this, args);
            }
        }

        private static Delegate GetGetVisibleRegionOfVideoHandler()
        {
            if (cb_getVisibleRegionOfVideo == null)
                cb_getVisibleRegionOfVideo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetVisibleRegionOfVideo));
            return cb_getVisibleRegionOfVideo;
        }

        /// <summary>
        /// Hands the managed result back to Java as a new local JNI reference, which Java then
        /// owns. If the property returns null, Java gets a null reference.
        /// </summary>
        private static IntPtr n_GetVisibleRegionOfVideo(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).VisibleRegionOfVideo);
        }

        /// <summary>
        /// Read-only: only a Java getter is registered, so there is no setter to override.
        /// </summary>
        public virtual unsafe DSRect VisibleRegionOfVideo
        {
            [Register("getVisibleRegionOfVideo", "()Lcom/dynamsoft/core/basic_structures/DSRect;", "GetGetVisibleRegionOfVideoHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getVisibleRegionOfVideo.()Lcom/dynamsoft/core/basic_structures/DSRect;", this, null);
                // The returned local reference is taken over by the wrapper it produces. A null
                // Java result comes back as null.
                return Java.Lang.Object.GetObject<DSRect>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetClearUserDefinedDrawingLayerHandler()
        {
            if (cb_clearUserDefinedDrawingLayer == null)
                cb_clearUserDefinedDrawingLayer = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearUserDefinedDrawingLayer));
            return cb_clearUserDefinedDrawingLayer;
        }

        /// <summary>
        /// Forwards a Java call of clearUserDefinedDrawingLayer to the managed virtual method, so
        /// an override runs for Java callers too.
        /// </summary>
        private static void n_ClearUserDefinedDrawingLayer(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearUserDefinedDrawingLayer();
        }

        [Register("clearUserDefinedDrawingLayer", "()V", "GetClearUserDefinedDrawingLayerHandler")]
        public virtual unsafe void ClearUserDefinedDrawingLayer()
        {
            // Takes no arguments, so null is passed in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearUserDefinedDrawingLayer.()V", this, null);
        }

        private static Delegate GetCreateDrawingLayerHandler()
        {
            if (cb_createDrawingLayer == null)
                cb_createDrawingLayer = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_CreateDrawingLayer));
            return cb_createDrawingLayer;
        }

        /// <summary>
        /// Converts the drawing layer returned by the managed method into a local JNI reference for
        /// the Java caller.
        /// </summary>
        private static IntPtr n_CreateDrawingLayer(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateDrawingLayer());
        }

        [Register("createDrawingLayer", "()Lcom/dynamsoft/dce/DrawingLayer;", "GetCreateDrawingLayerHandler")]
        public virtual unsafe DrawingLayer CreateDrawingLayer()
        {
            // The Java method's returned reference is wrapped, and the wrapper takes ownership of
            // it, so the caller gets a DrawingLayer object, or null if Java returned null.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createDrawingLayer.()Lcom/dynamsoft/dce/DrawingLayer;", this, null);
            return Java.Lang.Object.GetObject<DrawingLayer>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetDeleteUserDefinedDrawingLayer_IHandler()
        {
            if (cb_deleteUserDefinedDrawingLayer_I == null)
                cb_deleteUserDefinedDrawingLayer_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_DeleteUserDefinedDrawingLayer_I));
            return cb_deleteUserDefinedDrawingLayer_I;
        }

        /// <summary>
        /// The layer id arrives as a Java int and is passed through unchanged.
        /// </summary>
        private static void n_DeleteUserDefinedDrawingLayer_I(IntPtr jnienv, IntPtr native__this, int id)
        {
            Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeleteUserDefinedDrawingLayer(id);
        }

        [Register("deleteUserDefinedDrawingLayer", "(I)V", "GetDeleteUserDefinedDrawingLayer_IHandler")]
        public virtual unsafe void DeleteUserDefinedDrawingLayer(int id)
        {
            // The id is copied into a one-slot array; whatever Java does with an id that names no
            // layer is up to Java.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(id);
            _members.InstanceMethods.InvokeVirtualVoidMethod("deleteUserDefinedDrawingLayer.(I)V", this, args);
        }

        private static Delegate GetGetAllDrawingLayersHandler()
        {
            if (cb_getAllDrawingLayers == null)
                cb_getAllDrawingLayers = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAllDrawingLayers));
            return cb_getAllDrawingLayers;
        }

        /// <summary>
        /// Builds a new Java array of the layers returned by the managed override, because Java
        /// expects an array reference here rather than a single object.
        /// </summary>
        private static IntPtr n_GetAllDrawingLayers(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray<DrawingLayer>(Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetAllDrawingLayers());
        }

        [Register("getAllDrawingLayers", "()[Lcom/dynamsoft/dce/DrawingLayer;", "GetGetAllDrawingLayersHandler")]
        public virtual unsafe DrawingLayer[]? GetAllDrawingLayers()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAllDrawingLayers.()[Lcom/dynamsoft/dce/DrawingLayer;", this, null);
            // Copies the Java array into a managed DrawingLayer array and frees the returned local
            // reference. A null Java array gives null, matching the nullable return type.
            return (DrawingLayer[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(DrawingLayer));
        }

        private static Delegate GetGetDrawingLayer_IHandler()
        {
            if (cb_getDrawingLayer_I == null)
                cb_getDrawingLayer_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetDrawingLayer_I));
            return cb_getDrawingLayer_I;
        }

        /// <summary>
        /// Looks up the layer through the managed override and returns it to Java as a local
        /// reference.
        /// </summary>
        private static IntPtr n_GetDrawingLayer_I(IntPtr jnienv, IntPtr native__this, int id)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDrawingLayer(id));
        }

        [Register("getDrawingLayer", "(I)Lcom/dynamsoft/dce/DrawingLayer;", "GetGetDrawingLayer_IHandler")]
        public virtual unsafe DrawingLayer? GetDrawingLayer(int id)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(id);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDrawingLayer.(I)Lcom/dynamsoft/dce/DrawingLayer;", this, args);
            return Java.Lang.Object.GetObject<DrawingLayer>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetSetCameraToggleButton_Landroid_graphics_Point_Handler()
        {
            if (cb_setCameraToggleButton_Landroid_graphics_Point_ == null)
                cb_setCameraToggleButton_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCameraToggleButton_Landroid_graphics_Point_));
            return cb_setCameraToggleButton_Landroid_graphics_Point_;
        }

        /// <summary>
        /// Wraps both incoming Java references, the view and the Point, without taking ownership,
        /// because they still belong to the Java caller.
        /// </summary>
        private static void n_SetCameraToggleButton_Landroid_graphics_Point_(IntPtr jnienv, IntPtr native__this, IntPtr native_cameraToggleButtonPosition)
        {
            var view = Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var position = Java.Lang.Object.GetObject<Point>(native_cameraToggleButtonPosition, JniHandleOwnership.DoNotTransfer);
            view.SetCameraToggleButton(position);
        }

        [Register("setCameraToggleButton", "(Landroid/graphics/Point;)V", "GetSetCameraToggleButton_Landroid_graphics_Point_Handler")]
        public virtual unsafe void SetCameraToggleButton(Point? cameraToggleButtonPosition)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(cameraToggleButtonPosition == null ? IntPtr.Zero : cameraToggleButtonPosition.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCameraToggleButton.(Landroid/graphics/Point;)V", this, args);
            }
            finally
            {
                // Keeps the Point wrapper reachable until Java has returned, since only its raw
                // handle was passed.
                GC.KeepAlive(cameraToggleButtonPosition);
            }
        }

        private static Delegate GetSetCameraToggleButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_Handler()
        {
            if (cb_setCameraToggleButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_ == null)
                cb_setCameraToggleButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIL_V(n_SetCameraToggleButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_));
            return cb_setCameraToggleButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_;
        }

        /// <summary>
        /// Wraps the position and image references without taking ownership, then calls the
        /// four-argument managed overload so an override of it runs.
        /// </summary>
        private static void n_SetCameraToggleButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_(IntPtr jnienv, IntPtr native__this, IntPtr native_cameraToggleButtonPosition, int width, int height, IntPtr native_cameraToggleImage)
        {
            var view = Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var position = Java.Lang.Object.GetObject<Point>(native_cameraToggleButtonPosition, JniHandleOwnership.DoNotTransfer);
            var image = Java.Lang.Object.GetObject<Drawable>(native_cameraToggleImage, JniHandleOwnership.DoNotTransfer);
            view.SetCameraToggleButton(position, width, height, image);
        }

        [Register("setCameraToggleButton", "(Landroid/graphics/Point;IILandroid/graphics/drawable/Drawable;)V", "GetSetCameraToggleButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_Handler")]
        public virtual unsafe void SetCameraToggleButton(Point? cameraToggleButtonPosition, int width, int height, Drawable? cameraToggleImage)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(cameraToggleButtonPosition == null ? IntPtr.Zero : cameraToggleButtonPosition.Handle);
                args[1] = new JniArgumentValue(width);
                args[2] = new JniArgumentValue(height);
                args[3] = new JniArgumentValue(cameraToggleImage == null ? IntPtr.Zero : cameraToggleImage.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCameraToggleButton.(Landroid/graphics/Point;IILandroid/graphics/drawable/Drawable;)V", this, args);
            }
            finally
            {
                // Both reference arguments are kept alive until the call returns; the two ints
                // need no such step.
                GC.KeepAlive(cameraToggleButtonPosition);
                GC.KeepAlive(cameraToggleImage);
            }
        }

        private static Delegate GetSetDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_Handler()
        {
            if (cb_setDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_ == null)
                cb_setDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_));
            return cb_setDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_;
        }

        /// <summary>
        /// The incoming listener is wrapped as the interface type, so the managed
        /// SetDrawingItemClickListener, and any override of it, receives it.
        /// </summary>
        private static void n_SetDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var view = Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IDrawingItemClickListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            view.SetDrawingItemClickListener(listener);
        }

        [Register("setDrawingItemClickListener", "(Lcom/dynamsoft/dce/DrawingItemClickListener;)V", "GetSetDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_Handler")]
        public virtual unsafe void SetDrawingItemClickListener(IDrawingItemClickListener? listener)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The listener is cast to Java.Lang.Object to reach its handle, so a non-null
                // listener must be such an object or the cast throws InvalidCastException. Null
                // clears the listener on the Java side.
                args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDrawingItemClickListener.(Lcom/dynamsoft/dce/DrawingItemClickListener;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        private static Delegate GetSetScanRegionMaskStyle_IIFHandler()
        {
            if (cb_setScanRegionMaskStyle_IIF == null)
                cb_setScanRegionMaskStyle_IIF = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIF_V(n_SetScanRegionMaskStyle_IIF));
            return cb_setScanRegionMaskStyle_IIF;
        }

        /// <summary>
        /// Receives the two colours as Java ints and the stroke width as a float, and forwards them
        /// unchanged.
        /// </summary>
        private static void n_SetScanRegionMaskStyle_IIF(IntPtr jnienv, IntPtr native__this, int strokeColor, int surroundingColour, float strokeWidth)
        {
            Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetScanRegionMaskStyle(strokeColor, surroundingColour, strokeWidth);
        }

        [Register("setScanRegionMaskStyle", "(IIF)V", "GetSetScanRegionMaskStyle_IIFHandler")]
        public virtual unsafe void SetScanRegionMaskStyle(int strokeColor, int surroundingColour, float strokeWidth)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(strokeColor);
            args[1] = new JniArgumentValue(surroundingColour);
            args[2] = new JniArgumentValue(strokeWidth);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setScanRegionMaskStyle.(IIF)V", this, args);
        }

        private static Delegate GetSetTipConfig_Lcom_dynamsoft_dce_TipConfig_Handler()
        {
            if (cb_setTipConfig_Lcom_dynamsoft_dce_TipConfig_ == null)
                cb_setTipConfig_Lcom_dynamsoft_dce_TipConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTipConfig_Lcom_dynamsoft_dce_TipConfig_));
            return cb_setTipConfig_Lcom_dynamsoft_dce_TipConfig_;
        }

        /// <summary>
        /// Wraps the TipConfig reference without taking ownership and passes it to the managed
        /// setter.
        /// </summary>
        private static void n_SetTipConfig_Lcom_dynamsoft_dce_TipConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_tipConfig)
        {
            var view = Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var tipConfig = Java.Lang.Object.GetObject<TipConfig>(native_tipConfig, JniHandleOwnership.DoNotTransfer);
            view.SetTipConfig(tipConfig);
        }

        [Register("setTipConfig", "(Lcom/dynamsoft/dce/TipConfig;)V", "GetSetTipConfig_Lcom_dynamsoft_dce_TipConfig_Handler")]
        public virtual unsafe void SetTipConfig(TipConfig? tipConfig)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(tipConfig == null ? IntPtr.Zero : tipConfig.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTipConfig.(Lcom/dynamsoft/dce/TipConfig;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(tipConfig);
            }
        }

        private static Delegate GetSetTipVisible_ZHandler()
        {
            if (cb_setTipVisible_Z == null)
                cb_setTipVisible_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetTipVisible_Z));
            return cb_setTipVisible_Z;
        }

        /// <summary>
        /// Forwards Java's setTipVisible call to the managed method so an override can act on it.
        /// </summary>
        private static void n_SetTipVisible_Z(IntPtr jnienv, IntPtr native__this, bool visible)
        {
            Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTipVisible(visible);
        }

        [Register("setTipVisible", "(Z)V", "GetSetTipVisible_ZHandler")]
        public virtual unsafe void SetTipVisible(bool visible)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(visible);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setTipVisible.(Z)V", this, args);
        }

        private static Delegate GetSetTorchButton_Landroid_graphics_Point_Handler()
        {
            if (cb_setTorchButton_Landroid_graphics_Point_ == null)
                cb_setTorchButton_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTorchButton_Landroid_graphics_Point_));
            return cb_setTorchButton_Landroid_graphics_Point_;
        }

        /// <summary>
        /// Wraps the Point without taking ownership and calls the one-argument overload.
        /// </summary>
        private static void n_SetTorchButton_Landroid_graphics_Point_(IntPtr jnienv, IntPtr native__this, IntPtr native_torchButtonPosition)
        {
            var view = Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var position = Java.Lang.Object.GetObject<Point>(native_torchButtonPosition, JniHandleOwnership.DoNotTransfer);
            view.SetTorchButton(position);
        }

        [Register("setTorchButton", "(Landroid/graphics/Point;)V", "GetSetTorchButton_Landroid_graphics_Point_Handler")]
        public virtual unsafe void SetTorchButton(Point? torchButtonPosition)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(torchButtonPosition == null ? IntPtr.Zero : torchButtonPosition.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTorchButton.(Landroid/graphics/Point;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(torchButtonPosition);
            }
        }

        private static Delegate GetSetTorchButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Handler()
        {
            if (cb_setTorchButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ == null)
                cb_setTorchButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIILL_V(n_SetTorchButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_));
            return cb_setTorchButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
        }

        /// <summary>
        /// Wraps the position and both images without taking ownership and forwards all five values
        /// to the managed overload.
        /// </summary>
        private static void n_SetTorchButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_(IntPtr jnienv, IntPtr native__this, IntPtr native_torchButtonPosition, int width, int height, IntPtr native_openImg, IntPtr native_closeImg)
        {
            var view = Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var position = Java.Lang.Object.GetObject<Point>(native_torchButtonPosition, JniHandleOwnership.DoNotTransfer);
            var openImg = Java.Lang.Object.GetObject<Drawable>(native_openImg, JniHandleOwnership.DoNotTransfer);
            var closeImg = Java.Lang.Object.GetObject<Drawable>(native_closeImg, JniHandleOwnership.DoNotTransfer);
            view.SetTorchButton(position, width, height, openImg, closeImg);
        }

        [Register("setTorchButton", "(Landroid/graphics/Point;IILandroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V", "GetSetTorchButton_Landroid_graphics_Point_IILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Handler")]
        public virtual unsafe void SetTorchButton(Point? torchButtonPosition, int width, int height, Drawable? openImg, Drawable? closeImg)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(torchButtonPosition == null ? IntPtr.Zero : torchButtonPosition.Handle);
                args[1] = new JniArgumentValue(width);
                args[2] = new JniArgumentValue(height);
                args[3] = new JniArgumentValue(openImg == null ? IntPtr.Zero : openImg.Handle);
                args[4] = new JniArgumentValue(closeImg == null ? IntPtr.Zero : closeImg.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTorchButton.(Landroid/graphics/Point;IILandroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V", this, args);
            }
            finally
            {
                // All three reference arguments stay reachable until Java has returned.
                GC.KeepAlive(torchButtonPosition);
                GC.KeepAlive(openImg);
                GC.KeepAlive(closeImg);
            }
        }

        private static Delegate GetUpdateTipMessage_Ljava_lang_String_Handler()
        {
            if (cb_updateTipMessage_Ljava_lang_String_ == null)
                cb_updateTipMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UpdateTipMessage_Ljava_lang_String_));
            return cb_updateTipMessage_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string to a managed string, leaving the reference with Java,
        /// then calls the managed method.
        /// </summary>
        private static void n_UpdateTipMessage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_tipMessage)
        {
            var view = Java.Lang.Object.GetObject<CameraView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string tipMessage = JNIEnv.GetString(native_tipMessage, JniHandleOwnership.DoNotTransfer);
            view.UpdateTipMessage(tipMessage);
        }

        [Register("updateTipMessage", "(Ljava/lang/String;)V", "GetUpdateTipMessage_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateTipMessage(string? tipMessage)
        {
            // Unlike the wrapped object arguments, this Java string is created here, so this
            // method owns its local reference.
            IntPtr native_tipMessage = JNIEnv.NewString(tipMessage);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_tipMessage);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateTipMessage.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Deletes that local reference in finally, so it is freed even if the Java call
                // throws. Without this, each call would hold one more local reference until the
                // calling frame ends.
                JNIEnv.DeleteLocalRef(native_tipMessage);
            }
        }

        /// <summary>
        /// Event view of the single drawing-item listener. Handlers share one listener object, held
        /// through weak_implementor_SetDrawingItemClickListener.
        /// </summary>
        public event EventHandler<DrawingItemClickEventArgs> DrawingItemClick
        {
            add
            {
                // If no live listener object exists, one is created by the factory and installed
                // with SetDrawingItemClickListener. The new handler is then added to that object's
                // Handler.
                EventHelper.AddEventHandler<IDrawingItemClickListener, IDrawingItemClickListenerImplementor>(
                    ref weak_implementor_SetDrawingItemClickListener,
                    __CreateIDrawingItemClickListenerImplementor,
                    SetDrawingItemClickListener,
                    __h => __h.Handler += value);
            }
            remove
            {
                // Removes the handler from the shared listener object. Once __IsEmpty reports no
                // handlers left, the Java listener is cleared by passing null to
                // SetDrawingItemClickListener.
                EventHelper.RemoveEventHandler<IDrawingItemClickListener, IDrawingItemClickListenerImplementor>(
                    ref weak_implementor_SetDrawingItemClickListener,
                    IDrawingItemClickListenerImplementor.__IsEmpty,
                    __v => SetDrawingItemClickListener(null),
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory used by the event's add path; the new listener object is given this view.
        /// </summary>
        private IDrawingItemClickListenerImplementor __CreateIDrawingItemClickListenerImplementor()
        {
            return new IDrawingItemClickListenerImplementor(this);
        }
    }
}
