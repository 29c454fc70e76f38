/*
 * Managed wrapper for a Java video-frame tag class that extends ImageTag, carrying an image id, a
 * distance mode, a quality, a crop flag and region, the original width and height, and a clarity
 * value. Every property getter and setter forwards to the matching Java getter or setter through
 * the shared _members table, so the values live in the Java object rather than in C# fields. The
 * static Get…Handler connectors and n_ callbacks work in the other direction: they let Java reach
 * the managed properties when a C# subclass overrides them. Constructors create the Java peer and
 * attach its handle before any property is used.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']"
    [global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/VideoFrameTag", DoNotGenerateAcw = true)]
    public class VideoFrameTag : global::Com.Dynamsoft.Core.Basic_structures.ImageTag
    {
        /// <summary>
        /// Per-class JNI lookup table keyed by the Java class name. The constructors, every
        /// property accessor and the three overrides below resolve methods and the class handle
        /// through it, so the string must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dynamsoft/core/basic_structures/VideoFrameTag", typeof(VideoFrameTag));

        /// <summary>
        /// Hides the base class_ref with the JNI handle of this class's own Java class, so a lookup
        /// through VideoFrameTag gets this class and not ImageTag.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object machinery this class's member table instead of
        /// ImageTag's, so calls made through the base resolve against the VideoFrameTag Java class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The base Java.Lang.Object compares the threshold class and type with the instance's
        /// runtime type, which lets it tell a plain VideoFrameTag from a C# subclass.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the managed type recorded in _members, which is VideoFrameTag itself.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object. The runtime passes a raw JNI reference, and transfer says
        /// whether the new wrapper takes over that reference or leaves it with the caller.
        /// </summary>
        protected VideoFrameTag(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes a zero handle to the base so that no Java object is wrapped yet, then builds one
        /// through the Java no-argument constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe VideoFrameTag() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java side created the object and is now building
            // its managed peer. Returning here means that only construction started from C# goes
            // on to create a Java instance.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Passing this.GetType() lets a C# subclass be created as its own Java type. The call
            // returns a local reference to the new object.
            global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // TransferLocalRef makes the wrapper own that local reference. The handle has to be
            // bound before FinishCreateInstance runs, because that step works against this
            // instance.
            SetHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same signature string used in StartCreateInstance,
            // which has no arguments here.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Sends seven values to the Java constructor with the signature
        /// (IIIZLandroid/graphics/Rect;II)V. The IntDef attributes name the constants expected for
        /// distanceMode and quality, but nothing here checks the values.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
        [global::Android.Runtime.Register(".ctor", "(IIIZLandroid/graphics/Rect;II)V", "")]
        public unsafe VideoFrameTag(int imageId, [global::Android.Runtime.IntDefAttribute (Type = "Com.Dynamsoft.Core.Basic_structures.IEnumImageCaptureDistanceMode", Fields = new[] { "IcdmNear", "IcdmFar" })] int distanceMode, [global::Android.Runtime.IntDefAttribute (Type = "Com.Dynamsoft.Core.Basic_structures.IEnumVideoFrameQuality", Fields = new[] { "VfqHigh", "VfqLow", "VfqUnknown" })] int quality, bool isCropped, global::Android.Graphics.Rect? cropRegion, int originalWidth, int originalHeight) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (imageId);
                __args [1] = new JniArgumentValue (distanceMode);
                __args [2] = new JniArgumentValue (quality);
                __args [3] = new JniArgumentValue (isCropped);
                // A null cropRegion goes to Java as a zero handle, which Java receives as null.
                __args [4] = new JniArgumentValue ((cropRegion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cropRegion).Handle);
                __args [5] = new JniArgumentValue (originalWidth);
                __args [6] = new JniArgumentValue (originalHeight);
                // This string and the one in FinishCreateInstance must stay identical to the
                // Register attribute, so that both steps target the same Java constructor.
                global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("(IIIZLandroid/graphics/Rect;II)V", this.GetType (), __args);
                SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(IIIZLandroid/graphics/Rect;II)V", this, __args);
            } finally {
                // Keeps the cropRegion wrapper reachable until the Java call returns. Without
                // this, the collector could reclaim it and release the Java Rect whose raw handle
                // was copied into __args.
                global::System.GC.KeepAlive (cropRegion);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='getClarity' and count(parameter)=0]"
        public virtual unsafe int Clarity {
            // Binds the getter to Java getClarity with the signature ()I, meaning no arguments and
            // an int result. It also names GetGetClarityHandler as the connector used when a
            // subclass overrides the property.
            [Register("getClarity", "()I", "GetGetClarityHandler")]
            get {
                // The id is the Java method name, a dot, then the JNI signature; _members looks
                // the method up by this string.
                const string __id = "getClarity.()I";
                // No argument array is needed for a parameterless getter, so null is passed.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
            [Register("setClarity", "(I)V", "GetSetClarity_IHandler")]
            set {
                const string __id = "setClarity.(I)V";
                // One stack slot holds the single int argument of setClarity (I)V for the length
                // of the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached connector delegate, which stays null until the runtime first asks for it.
        /// </summary>
        static Delegate? cb_getClarity;
       #pragma warning disable 0169
        /// <summary>
        /// Wraps n_GetClarity with JNINativeWrapper on the first request and returns the cached
        /// delegate after that. The connector is reached only by name from the Register attribute,
        /// which is why the unused-field warning is disabled around it.
        /// </summary>
        static Delegate GetGetClarityHandler ()
        {
            if (cb_getClarity == null)
                cb_getClarity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetClarity);
            return cb_getClarity;
        }

        /// <summary>
        /// Entry point Java calls with the JNI environment and the Java this. It looks up the
        /// managed peer and reads its Clarity property, so a C# override of Clarity answers the
        /// Java call.
        /// </summary>
        static int n_GetClarity (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the native__this reference belongs to the JNI caller;
            // the ! asserts that a managed peer exists for it.
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Clarity;
        }

        static Delegate? cb_setClarity_I;
        /// <summary>
        /// Uses the same lazy caching as the getter connector, with the int-in, void-out delegate
        /// shape _JniMarshal_PPI_V.
        /// </summary>
        static Delegate GetSetClarity_IHandler ()
        {
            if (cb_setClarity_I == null)
                cb_setClarity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetClarity_I);
            return cb_setClarity_I;
        }

        /// <summary>
        /// Java-to-managed path for setClarity: the int arrives unchanged and is written through
        /// the virtual managed setter.
        /// </summary>
        static void n_SetClarity_I (IntPtr jnienv, IntPtr native__this, int clarity)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Clarity = clarity;
        }
       #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='getCropRegion' and count(parameter)=0]"
        public virtual unsafe global::Android.Graphics.Rect? CropRegion {
            // getCropRegion returns an android.graphics.Rect object, which is why its JNI
            // signature ends in an L…; type.
            [Register("getCropRegion", "()Landroid/graphics/Rect;", "GetGetCropRegionHandler")]
            get {
                const string __id = "getCropRegion.()Landroid/graphics/Rect;";
                // The Java call returns a local reference. TransferLocalRef lets the Rect wrapper
                // take ownership of it, so the reference is not released separately here.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
            [Register("setCropRegion", "(Landroid/graphics/Rect;)V", "GetSetCropRegion_Landroid_graphics_Rect_Handler")]
            set {
                const string __id = "setCropRegion.(Landroid/graphics/Rect;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Follows the same null rule as the constructor: a null value becomes a zero
                    // handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the Rect wrapper alive across the JNI call, for the same reason as in
                    // the constructor.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        static Delegate? cb_getCropRegion;
       #pragma warning disable 0169
        static Delegate GetGetCropRegionHandler ()
        {
            if (cb_getCropRegion == null)
                cb_getCropRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCropRegion);
            return cb_getCropRegion;
        }

        /// <summary>
        /// Java expects a JNI reference, not a managed object, so JNIEnv.ToLocalJniHandle makes a
        /// new local reference to the Rect returned by the managed getter.
        /// </summary>
        static IntPtr n_GetCropRegion (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CropRegion);
        }

        static Delegate? cb_setCropRegion_Landroid_graphics_Rect_;
        static Delegate GetSetCropRegion_Landroid_graphics_Rect_Handler ()
        {
            if (cb_setCropRegion_Landroid_graphics_Rect_ == null)
                cb_setCropRegion_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCropRegion_Landroid_graphics_Rect_);
            return cb_setCropRegion_Landroid_graphics_Rect_;
        }

        static void n_SetCropRegion_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cropRegion)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The incoming Rect handle stays owned by Java (DoNotTransfer); the wrapper only
            // borrows it while the managed setter runs.
            global::Android.Graphics.Rect? cropRegion = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_cropRegion, JniHandleOwnership.DoNotTransfer);
            __this.CropRegion = cropRegion;
        }
       #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='isCropped' and count(parameter)=0]"
        public virtual unsafe bool Cropped {
            // The Java getter is named isCropped while the setter is setCropped; ()Z means the
            // getter takes no arguments and returns a boolean.
            [Register("isCropped", "()Z", "GetIsCroppedHandler")]
            get {
                const string __id = "isCropped.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
            [Register("setCropped", "(Z)V", "GetSetCropped_ZHandler")]
            set {
                const string __id = "setCropped.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_isCropped;
       #pragma warning disable 0169
        static Delegate GetIsCroppedHandler ()
        {
            if (cb_isCropped == null)
                cb_isCropped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCropped);
            return cb_isCropped;
        }

        /// <summary>
        /// Reads the managed Cropped value and returns it to Java's isCropped as a JNI boolean.
        /// </summary>
        static bool n_IsCropped (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Cropped;
        }

        static Delegate? cb_setCropped_Z;
        static Delegate GetSetCropped_ZHandler ()
        {
            if (cb_setCropped_Z == null)
                cb_setCropped_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCropped_Z);
            return cb_setCropped_Z;
        }

        /// <summary>
        /// setCropped callback, built with the bool-in, void-out delegate shape _JniMarshal_PPZ_V.
        /// </summary>
        static void n_SetCropped_Z (IntPtr jnienv, IntPtr native__this, bool cropped)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Cropped = cropped;
        }
       #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='getOriginalHeight' and count(parameter)=0]"
        public virtual unsafe int OriginalHeight {
            // Follows the Clarity pattern exactly: an int getter with ()I, a setter with (I)V, a
            // cached connector for each, and an n_ callback for each.
            [Register("getOriginalHeight", "()I", "GetGetOriginalHeightHandler")]
            get {
                const string __id = "getOriginalHeight.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
            [Register("setOriginalHeight", "(I)V", "GetSetOriginalHeight_IHandler")]
            set {
                const string __id = "setOriginalHeight.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_getOriginalHeight;
       #pragma warning disable 0169
        static Delegate GetGetOriginalHeightHandler ()
        {
            if (cb_getOriginalHeight == null)
                cb_getOriginalHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOriginalHeight);
            return cb_getOriginalHeight;
        }

        static int n_GetOriginalHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.OriginalHeight;
        }

        static Delegate? cb_setOriginalHeight_I;
        static Delegate GetSetOriginalHeight_IHandler ()
        {
            if (cb_setOriginalHeight_I == null)
                cb_setOriginalHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOriginalHeight_I);
            return cb_setOriginalHeight_I;
        }

        /// <summary>
        /// Writes the height received from Java through the managed setter, so a subclass override
        /// sees the value.
        /// </summary>
        static void n_SetOriginalHeight_I (IntPtr jnienv, IntPtr native__this, int originalHeight)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OriginalHeight = originalHeight;
        }
       #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='getOriginalWidth' and count(parameter)=0]"
        public virtual unsafe int OriginalWidth {
            // Follows the same int pattern as OriginalHeight; the full constructor sets this value
            // from originalWidth, in its sixth slot.
            [Register("getOriginalWidth", "()I", "GetGetOriginalWidthHandler")]
            get {
                const string __id = "getOriginalWidth.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
            [Register("setOriginalWidth", "(I)V", "GetSetOriginalWidth_IHandler")]
            set {
                const string __id = "setOriginalWidth.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_getOriginalWidth;
       #pragma warning disable 0169
        static Delegate GetGetOriginalWidthHandler ()
        {
            if (cb_getOriginalWidth == null)
                cb_getOriginalWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOriginalWidth);
            return cb_getOriginalWidth;
        }

        static int n_GetOriginalWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.OriginalWidth;
        }

        static Delegate? cb_setOriginalWidth_I;
        static Delegate GetSetOriginalWidth_IHandler ()
        {
            if (cb_setOriginalWidth_I == null)
                cb_setOriginalWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOriginalWidth_I);
            return cb_setOriginalWidth_I;
        }

        static void n_SetOriginalWidth_I (IntPtr jnienv, IntPtr native__this, int originalWidth)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OriginalWidth = originalWidth;
        }
       #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='getQuality' and count(parameter)=0]"
        public virtual unsafe int Quality {
            // For quality, the full constructor's IntDef lists VfqHigh, VfqLow and VfqUnknown, but
            // this setter forwards any int to Java unchanged.
            [Register("getQuality", "()I", "GetGetQualityHandler")]
            get {
                const string __id = "getQuality.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming is disabled for required MCW Binding libraries.")]
            [Register("setQuality", "(I)V", "GetSetQuality_IHandler")]
            set {
                const string __id = "setQuality.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_getQuality;
       #pragma warning disable 0169
        /// <summary>
        /// Uses the same lazily cached connector pattern, wrapping n_GetQuality in the
        /// _JniMarshal_PP_I shape.
        /// </summary>
        static Delegate GetGetQualityHandler ()
        {
            if (cb_getQuality == null)
                cb_getQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuality);
            return cb_getQuality;
        }

        static int n_GetQuality (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Quality;
        }

        static Delegate? cb_setQuality_I;
        static Delegate GetSetQuality_IHandler ()
        {
            if (cb_setQuality_I == null)
                cb_setQuality_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetQuality_I);
            return cb_setQuality_I;
        }

        /// <summary>
        /// Last of the Java-to-managed setters. Like the others, it resolves the peer without
        /// taking ownership and then assigns through the virtual property.
        /// </summary>
        static void n_SetQuality_I (IntPtr jnienv, IntPtr native__this, int quality)
        {
            global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Quality = quality;
        }
       #pragma warning restore 0169

    }
}
