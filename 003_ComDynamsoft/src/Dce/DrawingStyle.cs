/*
 * Exposes a Java drawing-style object to managed code on Android. A style carries an id given at
 * construction and readable through Id, stroke color and width, fill and text colors, and a font
 * family and size. Each property reads or writes the Java object by calling its getter or setter
 * through the shared _members table, with values passed in JniArgumentValue slots. For every
 * overridable accessor, a cached delegate is located through the handler name in its
 * RegisterAttribute. That delegate lets Java call an n_ method that finds the managed peer and
 * runs the virtual property, so managed subclass overrides also take effect for Java callers.
 */
using System;
using Android.Runtime;
using Com.Dynamsoft.Dce;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Java callable wrapper is produced for this type; the Java
    /// class named in the attribute is used directly.
    /// </summary>
    [Register("com/dynamsoft/dce/DrawingStyle", DoNotGenerateAcw = true)]
    public class DrawingStyle : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches class and method lookups for the Java DrawingStyle class; every accessor below
        /// resolves its Java method through this table by name and signature, so a mismatched
        /// string fails only when that accessor is first used.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/dynamsoft/dce/DrawingStyle", typeof(DrawingStyle));

        /// <summary>
        /// Returns the JNI class handle from _members; new hides the base member of the same name.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return Com.Dynamsoft.Dce.DrawingStyle._members.JniPeerType.PeerReference.Handle;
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
        /// Used by the runtime to wrap an existing Java object; transfer decides whether the
        /// wrapper owns the passed JNI reference.
        /// </summary>
        protected DrawingStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(IIFII)V", "")]
        public unsafe DrawingStyle(int id, int strokeColor, float strokeWidth, int fillColor, int textColor) : base(
            global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means this peer was already bound to a Java object, for example one
            // created from the Java side, so construction stops without making another.
            if (Handle != global::System.IntPtr.Zero)
                return;


            const string __id = "(IIFII)V";
            // The five slots must follow the (IIFII)V signature. For example, strokeWidth sits in
            // slot 2 as a float between int colors; moving it would send the wrong value types to
            // the Java constructor.
            var __args = stackalloc global::Java.Interop.JniArgumentValue[5];
            __args[0] = new global::Java.Interop.JniArgumentValue(id);
            __args[1] = new global::Java.Interop.JniArgumentValue(strokeColor);
            __args[2] = new global::Java.Interop.JniArgumentValue(strokeWidth);
            __args[3] = new global::Java.Interop.JniArgumentValue(fillColor);
            __args[4] = new global::Java.Interop.JniArgumentValue(textColor);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        /// <summary>
        /// Holds the delegate for Java calls to getFillColor; created on first request and reused
        /// after that.
        /// </summary>
        private static Delegate cb_getFillColor;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name given in the FillColor getter's RegisterAttribute when the runtime
        /// registers native methods for a managed subclass; the wrapper passes managed exceptions
        /// on to Java instead of letting them cross JNI unhandled.
        /// </summary>
        private static Delegate GetGetFillColorHandler()
        {
            if (cb_getFillColor == null)
                cb_getFillColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetFillColor);
            return cb_getFillColor;
        }
#pragma warning restore 0169

        /// <summary>
        /// DoNotTransfer leaves the native__this reference with the JNI caller, and the read goes
        /// through the virtual FillColor so an override supplies the value.
        /// </summary>
        static int n_GetFillColor(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FillColor;
        }

        private static Delegate cb_setFillColor_I;
#pragma warning disable 0169
        private static Delegate GetSetFillColor_IHandler()
        {
            if (cb_setFillColor_I == null)
                cb_setFillColor_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetFillColor_I);
            return cb_setFillColor_I;
        }
#pragma warning restore 0169

        static void n_SetFillColor_I(IntPtr jnienv, IntPtr native__this, int fillColor)
        {
            global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FillColor = fillColor;
        }

        /// <summary>
        /// Colors are passed as plain ints in both directions, with no conversion beyond
        /// JniArgumentValue; each read is a fresh Java call.
        /// </summary>
        public virtual unsafe int FillColor
        {
            [global::Android.Runtime.RegisterAttribute("getFillColor", "()I", "GetGetFillColorHandler")]
            get
            {
                const string __id = "getFillColor.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
            [global::Android.Runtime.RegisterAttribute("setFillColor", "(I)V", "GetSetFillColor_IHandler")]
            set
            {
                const string __id = "setFillColor.(I)V";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Holds the delegate for Java calls to getFontFamily; built on first use.
        /// </summary>
        private static Delegate cb_getFontFamily;
#pragma warning disable 0169
        private static Delegate GetGetFontFamilyHandler()
        {
            if (cb_getFontFamily == null)
                cb_getFontFamily = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFontFamily);
            return cb_getFontFamily;
        }
#pragma warning restore 0169

        /// <summary>
        /// NewString builds a new Java string from the managed value and returns it as a local
        /// reference, which Java receives as the method's result.
        /// </summary>
        static IntPtr n_GetFontFamily(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString(global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FontFamily);
        }

        private static Delegate cb_setFontFamily_Ljava_lang_String_;
#pragma warning disable 0169
        private static Delegate GetSetFontFamily_Ljava_lang_String_Handler()
        {
            if (cb_setFontFamily_Ljava_lang_String_ == null)
                cb_setFontFamily_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFontFamily_Ljava_lang_String_);
            return cb_setFontFamily_Ljava_lang_String_;
        }
#pragma warning restore 0169

        /// <summary>
        /// Converts the incoming Java string to a managed string without taking ownership of
        /// native_fontFamily, then assigns through the virtual FontFamily setter.
        /// </summary>
        static void n_SetFontFamily_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_fontFamily)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? fontFamily = global::Android.Runtime.JNIEnv.GetString(native_fontFamily, JniHandleOwnership.DoNotTransfer);
            __this.FontFamily = fontFamily;
        }

        /// <summary>
        /// Declared string? because the value comes from a Java String reference that may be null.
        /// </summary>
        public virtual unsafe string? FontFamily
        {
            [global::Android.Runtime.RegisterAttribute("getFontFamily", "()Ljava/lang/String;", "GetGetFontFamilyHandler")]
            get
            {
                const string __id = "getFontFamily.()Ljava/lang/String;";
                // TransferLocalRef lets GetString release the returned local reference after
                // reading it, so no separate DeleteLocalRef is needed here.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.RegisterAttribute("setFontFamily", "(Ljava/lang/String;)V", "GetSetFontFamily_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setFontFamily.(Ljava/lang/String;)V";
                // Creates a Java string for the call; this local reference belongs to this method.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Releases the Java string even if setFontFamily throws. No KeepAlive is used
                    // because value is a managed string, and Java receives only the new Java
                    // string.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Holds the delegate for Java calls to getFontSize; built on first use.
        /// </summary>
        private static Delegate cb_getFontSize;
#pragma warning disable 0169
        private static Delegate GetGetFontSizeHandler()
        {
            if (cb_getFontSize == null)
                cb_getFontSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetFontSize);
            return cb_getFontSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the value of the virtual FontSize property, so a managed override answers Java
        /// calls.
        /// </summary>
        static float n_GetFontSize(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FontSize;
        }

        private static Delegate cb_setFontSize_F;
#pragma warning disable 0169
        private static Delegate GetSetFontSize_FHandler()
        {
            if (cb_setFontSize_F == null)
                cb_setFontSize_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetFontSize_F);
            return cb_setFontSize_F;
        }
#pragma warning restore 0169

        static void n_SetFontSize_F(IntPtr jnienv, IntPtr native__this, float fontSize)
        {
            global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FontSize = fontSize;
        }

        /// <summary>
        /// FontSize is a float, so reads use InvokeVirtualSingleMethod with the ()F signature and
        /// writes send one float slot.
        /// </summary>
        public virtual unsafe float FontSize
        {
            [global::Android.Runtime.RegisterAttribute("getFontSize", "()F", "GetGetFontSizeHandler")]
            get
            {
                const string __id = "getFontSize.()F";
                return _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
            }
            [global::Android.Runtime.RegisterAttribute("setFontSize", "(F)V", "GetSetFontSize_FHandler")]
            set
            {
                const string __id = "setFontSize.(F)V";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// This cb_getId belongs to DrawingStyle and is separate from the field of the same name in
        /// DrawingLayer, since each static field belongs to its own class.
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
            return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id;
        }

        /// <summary>
        /// Read-only from managed code; each read calls Java getId, and no setter exists on this
        /// type.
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

        /// <summary>
        /// Holds the delegate for Java calls to getStrokeColor; built on first use.
        /// </summary>
        private static Delegate cb_getStrokeColor;
#pragma warning disable 0169
        private static Delegate GetGetStrokeColorHandler()
        {
            if (cb_getStrokeColor == null)
                cb_getStrokeColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetStrokeColor);
            return cb_getStrokeColor;
        }
#pragma warning restore 0169

        static int n_GetStrokeColor(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StrokeColor;
        }

        private static Delegate cb_setStrokeColor_I;
#pragma warning disable 0169
        private static Delegate GetSetStrokeColor_IHandler()
        {
            if (cb_setStrokeColor_I == null)
                cb_setStrokeColor_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetStrokeColor_I);
            return cb_setStrokeColor_I;
        }
#pragma warning restore 0169

        /// <summary>
        /// Assigns through the virtual StrokeColor setter so a managed override sees values set
        /// from Java.
        /// </summary>
        static void n_SetStrokeColor_I(IntPtr jnienv, IntPtr native__this, int strokeColor)
        {
            global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StrokeColor = strokeColor;
        }

        /// <summary>
        /// Stroke color is an int passed unchanged through one JniArgumentValue slot in each
        /// direction.
        /// </summary>
        public virtual unsafe int StrokeColor
        {
            [global::Android.Runtime.RegisterAttribute("getStrokeColor", "()I", "GetGetStrokeColorHandler")]
            get
            {
                const string __id = "getStrokeColor.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
            [global::Android.Runtime.RegisterAttribute("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler")]
            set
            {
                const string __id = "setStrokeColor.(I)V";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Holds the delegate for Java calls to getStrokeWidth; built on first use.
        /// </summary>
        private static Delegate cb_getStrokeWidth;
#pragma warning disable 0169
        private static Delegate GetGetStrokeWidthHandler()
        {
            if (cb_getStrokeWidth == null)
                cb_getStrokeWidth = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetStrokeWidth);
            return cb_getStrokeWidth;
        }
#pragma warning restore 0169

        static float n_GetStrokeWidth(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StrokeWidth;
        }

        private static Delegate cb_setStrokeWidth_F;
#pragma warning disable 0169
        private static Delegate GetSetStrokeWidth_FHandler()
        {
            if (cb_setStrokeWidth_F == null)
                cb_setStrokeWidth_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetStrokeWidth_F);
            return cb_setStrokeWidth_F;
        }
#pragma warning restore 0169

        static void n_SetStrokeWidth_F(IntPtr jnienv, IntPtr native__this, float strokeWidth)
        {
            global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StrokeWidth = strokeWidth;
        }

        /// <summary>
        /// Stroke width is a float and uses the ()F getter and (F)V setter signatures; the same
        /// value is the constructor's third argument.
        /// </summary>
        public virtual unsafe float StrokeWidth
        {
            [global::Android.Runtime.RegisterAttribute("getStrokeWidth", "()F", "GetGetStrokeWidthHandler")]
            get
            {
                const string __id = "getStrokeWidth.()F";
                return _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
            }
            [global::Android.Runtime.RegisterAttribute("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler")]
            set
            {
                const string __id = "setStrokeWidth.(F)V";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Holds the delegate for Java calls to getTextColor; built on first use.
        /// </summary>
        private static Delegate cb_getTextColor;
#pragma warning disable 0169
        private static Delegate GetGetTextColorHandler()
        {
            if (cb_getTextColor == null)
                cb_getTextColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetTextColor);
            return cb_getTextColor;
        }
#pragma warning restore 0169

        static int n_GetTextColor(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextColor;
        }

        private static Delegate cb_setTextColor_I;
#pragma warning disable 0169
        private static Delegate GetSetTextColor_IHandler()
        {
            if (cb_setTextColor_I == null)
                cb_setTextColor_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetTextColor_I);
            return cb_setTextColor_I;
        }
#pragma warning restore 0169

        /// <summary>
        /// Assigns through the virtual TextColor setter so a managed override sees values set from
        /// Java.
        /// </summary>
        static void n_SetTextColor_I(IntPtr jnienv, IntPtr native__this, int textColor)
        {
            global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextColor = textColor;
        }

        /// <summary>
        /// Text color is an int read with InvokeVirtualInt32Method and written through setTextColor
        /// with a single slot.
        /// </summary>
        public virtual unsafe int TextColor
        {
            [global::Android.Runtime.RegisterAttribute("getTextColor", "()I", "GetGetTextColorHandler")]
            get
            {
                const string __id = "getTextColor.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
            [global::Android.Runtime.RegisterAttribute("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
            set
            {
                const string __id = "setTextColor.(I)V";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }
    }
}
