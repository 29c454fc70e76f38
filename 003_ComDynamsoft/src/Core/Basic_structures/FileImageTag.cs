/*
 * Wraps a Java subclass of ImageTag that records a file path, a page number and a total page
 * count. All three are supplied once through the constructor and read back through read-only
 * properties. Each getter calls the matching Java getter on every read instead of caching a value.
 * Each getter also has a cached callback delegate and an n_ method, so Java calling getFilePath,
 * getPageNumber or getTotalPages on a managed subclass reaches its override. All IDs come from one
 * static member table keyed by name and JNI signature.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='FileImageTag']"
    [global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/FileImageTag", DoNotGenerateAcw=true)]
    public class FileImageTag : global::Com.Dynamsoft.Core.Basic_structures.ImageTag
    {

        /// <summary>
        /// Delegate for the getFilePath callback, created on first request and reused afterwards.
        /// </summary>
        static Delegate? cb_getFilePath;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the FilePath getter's Register attribute. The runtime calls it to get
        /// the native entry point for a managed override.
        /// </summary>
        static Delegate GetGetFilePathHandler ()
        {
            if (cb_getFilePath == null)
                cb_getFilePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilePath);
            return cb_getFilePath;
        }

        /// <summary>
        /// Java-to-managed bridge: it finds the managed peer without taking the caller's reference
        /// and returns FilePath as a new Java string.
        /// </summary>
        static IntPtr n_GetFilePath (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.FileImageTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.FilePath);
        }
#pragma warning restore 0169

        static Delegate? cb_getPageNumber;
#pragma warning disable 0169
        static Delegate GetGetPageNumberHandler ()
        {
            if (cb_getPageNumber == null)
                cb_getPageNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPageNumber);
            return cb_getPageNumber;
        }

        /// <summary>
        /// Bridge for getPageNumber. The int crosses JNI unchanged, so no reference handling is
        /// needed.
        /// </summary>
        static int n_GetPageNumber (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.FileImageTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PageNumber;
        }
#pragma warning restore 0169
        static Delegate? cb_getTotalPages;
#pragma warning disable 0169
        static Delegate GetGetTotalPagesHandler ()
        {
            if (cb_getTotalPages == null)
                cb_getTotalPages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalPages);
            return cb_getTotalPages;
        }

        /// <summary>
        /// Bridge for getTotalPages, built the same way as the page number bridge.
        /// </summary>
        static int n_GetTotalPages (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.FileImageTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TotalPages;
        }
#pragma warning restore 0169
        /// <summary>
        /// Raw handle of this Java class, as opposed to that of the ImageTag parent.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overrides the parent's member table so inherited helpers resolve members against this
        /// subclass's Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding stops in the type hierarchy,
        /// for the runtime's dispatch of managed subclasses.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object. The reference and its ownership are passed up to the
        /// ImageTag constructor.
        /// </summary>
        protected FileImageTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='FileImageTag']/constructor[@name='FileImageTag' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Ljava/lang/String;II)V", "")]
        public unsafe FileImageTag (string filePath, int pageNumber, int totalPages) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when Java created the object first and is activating this
            // managed peer, so no second object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Local Java string for the path, owned here and freed in the finally block.
            IntPtr native_filePath = JNIEnv.NewString (filePath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_filePath);
                // The ints are passed by value after the path, matching (Ljava/lang/String;II)V.
                // For example, arguments path, 2 and 10 arrive in Java in that order.
                __args [1] = new JniArgumentValue (pageNumber);
                __args [2] = new JniArgumentValue (totalPages);
                JniObjectReference native__ret = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;II)V", this.GetType (), __args);
                // The wrapper takes the new reference before FinishCreateInstance completes
                // construction.
                SetHandle (native__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;II)V", this, __args);
            } finally {
				// Freeing the path reference is needed even on failure; the Java object keeps its
				// own reference if it stores the string.
				JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='FileImageTag']/method[@name='getFilePath' and count(parameter)=0]"
        public virtual unsafe string FilePath {
            // Ties the getter to Java's getFilePath and to the connector above, so Java callers
            // can reach a managed override.
            [Register ("getFilePath", "()Ljava/lang/String;", "GetGetFilePathHandler")]
            get {
                const string __id = "getFilePath.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Copies the Java string and releases its local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='FileImageTag']/method[@name='getPageNumber' and count(parameter)=0]"
        public virtual unsafe int PageNumber {
            [Register ("getPageNumber", "()I", "GetGetPageNumberHandler")]
            get {
                const string __id = "getPageNumber.()I";
                try {
                    // Invoked virtually on every read, so the value always comes from the Java
                    // object.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='FileImageTag']/method[@name='getTotalPages' and count(parameter)=0]"
        public virtual unsafe int TotalPages {
            [Register ("getTotalPages", "()I", "GetGetTotalPagesHandler")]
            get {
                const string __id = "getTotalPages.()I";
                try {
                    // Like PageNumber, it calls the Java getter on each read and returns the int
                    // unchanged.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Shared by every instance, and separate from the parent's table because it is keyed to
        /// this Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/FileImageTag", typeof (FileImageTag));
    }
}
