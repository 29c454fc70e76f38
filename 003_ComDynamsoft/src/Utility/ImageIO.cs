/*
 * Wraps a Java image read/write class for .NET so managed code can load an image as ImageData from
 * a file path or a byte array, and save ImageData to a file or to an encoded byte array. Every
 * call goes through the shared static JNI member table: each public method turns its managed
 * arguments into JNI values, invokes the Java method by name and signature, then wraps or copies
 * the result back. The paired static delegates and n_ callbacks run the other way, letting Java
 * calls reach managed overrides in subclasses. Local JNI references created for arguments are
 * released in finally blocks, so they are freed even when the Java call throws.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Com.Dynamsoft.Utility
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageIO']"
    [global::Android.Runtime.Register("com/dynamsoft/utility/ImageIO", DoNotGenerateAcw = true)]
    public class ImageIO : global::Java.Lang.Object
    {
        /// <summary>
        /// Reads and writes the Java instance field mInstance directly through JNI field access;
        /// the ".J" suffix is the JNI type code for a 64-bit long, so no Java getter or setter
        /// runs.
        /// </summary>
        [Register("mInstance")]
        public long MInstance {
            get {
                return _members.InstanceFields.GetInt64Value("mInstance.J", this);
            }
            set {
                _members.InstanceFields.SetValue("mInstance.J", this, value);
            }
        }

        /// <summary>
        /// One member table per wrapped Java class, keyed by its JNI class name; all field access,
        /// method lookup and instance creation below go through it, so the class name here must
        /// match the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/ImageIO", typeof (ImageIO));

        /// <summary>
        /// Raw JNI class handle of the wrapped Java class, taken from the peer type held by the
        /// member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared member table so the base Java.Lang.Object runtime resolves fields and
        /// methods against this Java class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that Types registered from trimmable TypeMap attributes are preserved.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "It is expected that Types registered from trimmable TypeMap attributes will be preserved.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both point at this exact class; the base runtime
        /// compares them with an instance's real type to tell a plain ImageIO from a managed
        /// subclass when choosing how to dispatch a virtual Java call.
        /// </summary>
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
        /// Wraps an existing Java object without creating a new one; transfer states whether this
        /// wrapper takes ownership of javaReference or leaves it to the caller.
        /// </summary>
        protected ImageIO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe ImageIO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when the Java side constructed this object first;
            // creating a second Java instance would orphan that one, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // Creation uses the runtime type rather than ImageIO, so a managed subclass gets
                // its own Java counterpart class; the returned local reference is then handed to
                // SetHandle, which takes ownership of it before FinishCreateInstance runs the Java
                // constructor.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of readFromFile; built once on first use and
        /// kept in a static field so it is not collected while Java can still call it.
        /// </summary>
        static Delegate? cb_readFromFile_Ljava_lang_String_;

        /// <summary>
        /// Named as the connector in ReadFromFile's Register attribute; the runtime calls it when
        /// registering native methods for a Java subclass.
        /// </summary>
        static Delegate GetReadFromFile_Ljava_lang_String_Handler ()
        {
            if (cb_readFromFile_Ljava_lang_String_ is null)
                cb_readFromFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ReadFromFile_Ljava_lang_String_));
            return cb_readFromFile_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls readFromFile: wraps the Java this and path without taking
        /// ownership of them, runs the managed (possibly overridden) method, and returns the result
        /// as a new local reference that the JNI caller owns.
        /// </summary>
        static IntPtr n_ReadFromFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.ImageIO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ReadFromFile (path));
        }

        [Register ("readFromFile", "(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetReadFromFile_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ReadFromFile (string? path)
        {
            // The id joins the Java method name and its JNI signature, one String argument
            // returning ImageData; it must match the Java method exactly or lookup fails.
            const string __id = "readFromFile.(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/ImageData;";
            // Creates a Java string local reference for the path; it is deleted in the finally
            // block whether or not the call throws.
            IntPtr native_path = JNIEnv.NewString (path);
            try {
                const int __args = 1;
                var __argList = stackalloc JniArgumentValue [__args];
                __argList [0] = new JniArgumentValue (native_path);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __argList);
                // TransferLocalRef makes the returned wrapper own the Java call's local result
                // reference, so it is not freed separately.
                return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

        static Delegate? cb_readFromMemory_arrayB;

        static Delegate GetReadFromMemory_arrayBHandler ()
        {
            if (cb_readFromMemory_arrayB is null)
                cb_readFromMemory_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ReadFromMemory_arrayB));
            return cb_readFromMemory_arrayB;
        }

        /// <summary>
        /// After the managed method returns, its byte array is copied back into the Java array, so
        /// changes the override makes to the bytes are seen by the Java caller.
        /// </summary>
        static IntPtr n_ReadFromMemory_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_imageFileBytes)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.ImageIO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? imageFileBytes = (byte[]?) JNIEnv.GetArray (native_imageFileBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.ToLocalJniHandle (__this.ReadFromMemory (imageFileBytes));
            if (imageFileBytes != null)
                JNIEnv.CopyArray (imageFileBytes, native_imageFileBytes);
            return __ret;
        }

        [Register ("readFromMemory", "([B)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetReadFromMemory_arrayBHandler")]
        public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ReadFromMemory (byte[]? imageFileBytes)
        {
            const string __id = "readFromMemory.([B)Lcom/dynamsoft/core/basic_structures/ImageData;";
            // NewArray copies the managed bytes into a fresh Java byte[]; for example, a 10-byte
            // array yields a 10-element Java array.
            IntPtr native_imageFileBytes = JNIEnv.NewArray (imageFileBytes);
            try {
                const int __args = 1;
                var __argList = stackalloc JniArgumentValue [__args];
                __argList [0] = new JniArgumentValue (native_imageFileBytes);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __argList);
                return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The Java array is copied back so any change Java made shows in the caller's
                // array; both the copy and the reference delete happen only for a non-null input.
                if (imageFileBytes != null) {
                    JNIEnv.CopyArray (native_imageFileBytes, imageFileBytes);
                    JNIEnv.DeleteLocalRef (native_imageFileBytes);
                }
                // Keeps the managed array reachable until the Java call and copy-back have
                // finished.
                GC.KeepAlive (imageFileBytes);
            }
        }

        /// <summary>
        /// Cached connector delegate for Java calls of saveToFile; same lazy build and static
        /// lifetime as the read handlers.
        /// </summary>
        static Delegate? cb_saveToFile_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_Z;

        static Delegate GetSaveToFile_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_ZHandler ()
        {
            if (cb_saveToFile_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_Z is null)
                cb_saveToFile_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLZ_V (n_SaveToFile_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_Z));
            return cb_saveToFile_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The null-forgiving operator only silences the nullable warning; a null Java imageData
        /// still reaches SaveToFile as null.
        /// </summary>
        static void n_SaveToFile_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_path, bool overWrite)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.ImageIO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var imageData = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
            string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
            __this.SaveToFile (imageData!, path, overWrite);
        }

        [Register ("saveToFile", "(Lcom/dynamsoft/core/basic_structures/ImageData;Ljava/lang/String;Z)V", "GetSaveToFile_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SaveToFile (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, string? path, bool overWrite)
        {
            const string __id = "saveToFile.(Lcom/dynamsoft/core/basic_structures/ImageData;Ljava/lang/String;Z)V";
            IntPtr native_path = JNIEnv.NewString (path);
            try {
                const int __args = 3;
                var __argList = stackalloc JniArgumentValue [__args];
                // A null imageData is passed to Java as a zero handle rather than throwing on the
                // managed side.
                __argList [0] = new JniArgumentValue (((global::Java.Lang.Object?) imageData) is null ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
                __argList [1] = new JniArgumentValue (native_path);
                // overWrite is passed as a JNI boolean, matching the Z in the signature.
                __argList [2] = new JniArgumentValue (overWrite);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __argList);
            } finally {
                JNIEnv.DeleteLocalRef (native_path);
                // Keeps the ImageData wrapper, and with it the Java handle passed above, alive
                // until the Java call returns.
                GC.KeepAlive (imageData);
            }
        }

        static Delegate? cb_saveToMemory_Lcom_dynamsoft_core_basic_structures_ImageData_I;

        static Delegate GetSaveToMemory_Lcom_dynamsoft_core_basic_structures_ImageData_IHandler ()
        {
            if (cb_saveToMemory_Lcom_dynamsoft_core_basic_structures_ImageData_I is null)
                cb_saveToMemory_Lcom_dynamsoft_core_basic_structures_ImageData_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_L (n_SaveToMemory_Lcom_dynamsoft_core_basic_structures_ImageData_I));
            return cb_saveToMemory_Lcom_dynamsoft_core_basic_structures_ImageData_I;
        }

        /// <summary>
        /// Converts the managed byte result into a new Java byte[] local reference for the Java
        /// caller.
        /// </summary>
        static IntPtr n_SaveToMemory_Lcom_dynamsoft_core_basic_structures_ImageData_I (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, int imageFileFormat)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.ImageIO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var imageData = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.SaveToMemory (imageData!, imageFileFormat));
        }

        /// <summary>
        /// The IntDef attribute lists the intended format constants IffJpeg, IffPng, IffBmp and
        /// IffPdf; the value is still passed to Java as a plain int without a managed-side check.
        /// </summary>
        [Register ("saveToMemory", "(Lcom/dynamsoft/core/basic_structures/ImageData;I)[B", "GetSaveToMemory_Lcom_dynamsoft_core_basic_structures_ImageData_IHandler")]
        public virtual unsafe byte[]? SaveToMemory (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, [global::Android.Runtime.IntDefAttribute (Type = "Com.Dynamsoft.Core.Basic_structures.IEnumImageFileFormat", Fields = new string[] { "IffJpeg", "IffPng", "IffBmp", "IffPdf" })] int imageFileFormat)
        {
            const string __id = "saveToMemory.(Lcom/dynamsoft/core/basic_structures/ImageData;I)[B";
            try {
                const int __args = 2;
                var __argList = stackalloc JniArgumentValue [__args];
                __argList [0] = new JniArgumentValue (((global::Java.Lang.Object?) imageData) is null ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
                __argList [1] = new JniArgumentValue (imageFileFormat);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __argList);
                // GetArray copies the returned Java byte[] into a new managed array and, through
                // TransferLocalRef, releases the Java local reference.
                return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                GC.KeepAlive (imageData);
            }
        }

    }
}
