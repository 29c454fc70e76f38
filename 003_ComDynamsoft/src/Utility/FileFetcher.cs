/*
 * Binds the Java class com/dynamsoft/utility/FileFetcher. Four SetFile overloads feed it a Bitmap,
 * a byte array, an ImageData or a file path, and further methods set PDF reading options and a
 * page list. Managed calls reach Java through the static _members table by method name and JNI
 * signature. Java calls come back through n_ callbacks whose delegates are built once by the
 * Get...Handler methods named in each Register attribute. Unlike DirectoryFetcher,
 * HasNextImageToFetch is invoked virtually and has a Java callback, so a managed override is
 * reached from both sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Utility {
	[global::Android.Runtime.RegisterAttribute ("com/dynamsoft/utility/FileFetcher", DoNotGenerateAcw=true)]
	public class FileFetcher : global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter {
		/// <summary>
		/// Hides the base class_ref with FileFetcher's own JNI class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this class's member table so lookups made through the base type use
		/// com/dynamsoft/utility/FileFetcher.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base object; ThresholdType below gives the matching
		/// managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type stored in _members, that is FileFetcher.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected FileFetcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Per-class static table tying the Java class name to FileFetcher; all instance calls and
		/// handle lookups below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/FileFetcher", typeof (FileFetcher));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/constructor[@name='FileFetcher' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FileFetcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java instance is already bound to this object, avoiding a
			// second Java peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// The runtime type is passed so that a managed subclass is created as its own
				// registered Java class rather than as plain FileFetcher.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// This object takes ownership of the new local reference before
				// FinishCreateInstance runs the no-argument Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the hasNextImageToFetch callback; null until first requested.
		/// </summary>
		static Delegate? cb_hasNextImageToFetch;
#pragma warning disable 0169
		/// <summary>
		/// Named in the property's Register attribute; creates the wrapper delegate once and reuses
		/// it afterwards.
		/// </summary>
		static Delegate GetHasNextImageToFetchHandler ()
		{
			if (cb_hasNextImageToFetch is null)
				cb_hasNextImageToFetch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasNextImageToFetch);
			return cb_hasNextImageToFetch;
		}

		/// <summary>
		/// Java-side calls to hasNextImageToFetch land here; the peer is looked up without taking
		/// over the reference, and the virtual property returns the answer, so an override decides
		/// it.
		/// </summary>
		static bool n_HasNextImageToFetch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasNextImageToFetch;
		}
#pragma warning restore 0169

		public override unsafe bool HasNextImageToFetch {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='hasNextImageToFetch' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasNextImageToFetch", "()Z", "GetHasNextImageToFetchHandler")]
			get {
				const string __id = "hasNextImageToFetch.()Z";
				// Virtual invocation lets a Java subclass's hasNextImageToFetch run, unlike the
				// nonvirtual call in DirectoryFetcher.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the Bitmap overload of setFile; each overload keeps its own field
		/// because all four share the Java name setFile.
		/// </summary>
		static Delegate? cb_setFile_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetFile_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setFile_Landroid_graphics_Bitmap_ is null)
				cb_setFile_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFile_Landroid_graphics_Bitmap_);
			return cb_setFile_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Turns the Java Bitmap reference into its managed peer and calls the Bitmap overload of
		/// SetFile.
		/// </summary>
		static void n_SetFile_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFile (bitmap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setFile' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("setFile", "(Landroid/graphics/Bitmap;)V", "GetSetFile_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetFile (global::Android.Graphics.Bitmap? bitmap)
		{
			// The signature selects the Bitmap overload among the four Java setFile methods.
			const string __id = "setFile.(Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps bitmap reachable until Java returns, so its handle is not released by
				// collection mid-call.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Cached delegate for the byte[] overload of setFile.
		/// </summary>
		static Delegate? cb_setFile_arrayB;
#pragma warning disable 0169
		static Delegate GetSetFile_arrayBHandler ()
		{
			if (cb_setFile_arrayB is null)
				cb_setFile_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFile_arrayB);
			return cb_setFile_arrayB;
		}

		static void n_SetFile_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_fileBytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies Java's byte[] into a new managed array for the managed override.
			var fileBytes = (byte[]?)JNIEnv.GetArray (native_fileBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetFile (fileBytes);
			// Copies the managed array back into Java's array afterwards, so any bytes the
			// override changed are seen by Java; a null array is left alone.
			if (fileBytes is not null)
				JNIEnv.CopyArray (fileBytes, native_fileBytes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setFile' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setFile", "([B)V", "GetSetFile_arrayBHandler")]
		public virtual unsafe void SetFile (byte[]? fileBytes)
		{
			// JNI signature ([B)V selects the byte-array overload.
			const string __id = "setFile.([B)V";

			// Copies the bytes into a new Java byte[]; a 3-byte input {1, 2, 3} becomes a Java
			// byte[3] with the same values.
			IntPtr native_fileBytes = JNIEnv.NewArray (fileBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileBytes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, the Java array's contents are written back into fileBytes so
				// changes Java made are visible to the caller, and then its local reference is
				// freed. A null fileBytes skips both.
				if (fileBytes is not null) {
					JNIEnv.CopyArray (native_fileBytes, fileBytes);
					JNIEnv.DeleteLocalRef (native_fileBytes);
				}

				// Keeps the managed array reachable until the copy-back has finished.
				global::System.GC.KeepAlive (fileBytes);
			}
		}

		/// <summary>
		/// Cached delegate for the ImageData overload of setFile.
		/// </summary>
		static Delegate? cb_setFile_Lcom_dynamsoft_core_basic_structures_ImageData_;
#pragma warning disable 0169
		static Delegate GetSetFile_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			if (cb_setFile_Lcom_dynamsoft_core_basic_structures_ImageData_ is null)
				cb_setFile_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFile_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_setFile_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		/// <summary>
		/// Wraps the Java ImageData reference in its managed peer without owning it, then calls the
		/// ImageData overload.
		/// </summary>
		static void n_SetFile_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData>(native_imageData, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFile (imageData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setFile' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData']]"
		[global::Android.Runtime.Register ("setFile", "(Lcom/dynamsoft/core/basic_structures/ImageData;)V", "GetSetFile_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
		public virtual unsafe void SetFile (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData)
		{
			const string __id = "setFile.(Lcom/dynamsoft/core/basic_structures/ImageData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the ImageData's handle, or a null reference when imageData is null.
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : imageData.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps imageData, and so its handle, alive until the Java call is done.
				GC.KeepAlive (imageData);
			}
		}

		/// <summary>
		/// Cached delegate for the String overload of setFile.
		/// </summary>
		static Delegate? cb_setFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFile_Ljava_lang_String_Handler ()
		{
			if (cb_setFile_Ljava_lang_String_ is null)
				cb_setFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFile_Ljava_lang_String_);
			return cb_setFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java path string to a managed string, leaving the reference with the
		/// caller, then calls the String overload.
		/// </summary>
		static void n_SetFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFile (filePath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setFile", "(Ljava/lang/String;)V", "GetSetFile_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFile (string? filePath)
		{
			const string __id = "setFile.(Ljava/lang/String;)V";

			// Creates a Java string local reference that this method must free.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so the reference is released even when setFile throws.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Cached delegate for setPDFReadingParameter on FileFetcher.
		/// </summary>
		static Delegate? cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_;
#pragma warning disable 0169
		static Delegate GetSetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_Handler ()
		{
			if (cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_ is null)
				cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_);
			return cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_;
		}

		/// <summary>
		/// Looks up the managed peers of this object and the parameter, then calls the virtual
		/// SetPDFReadingParameter.
		/// </summary>
		static void n_SetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_para)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var para = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.PDFReadingParameter>(native_para, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPDFReadingParameter (para);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setPDFReadingParameter' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.PDFReadingParameter']]"
		[global::Android.Runtime.Register ("setPDFReadingParameter", "(Lcom/dynamsoft/core/basic_structures/PDFReadingParameter;)V", "GetSetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_Handler")]
		public virtual unsafe void SetPDFReadingParameter (global::Com.Dynamsoft.Core.Basic_structures.PDFReadingParameter? para)
		{
			const string __id = "setPDFReadingParameter.(Lcom/dynamsoft/core/basic_structures/PDFReadingParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parameter becomes a null Java reference.
				__args [0] = new JniArgumentValue ((para == null) ? IntPtr.Zero : para.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds para reachable until Java has returned.
				GC.KeepAlive (para);
			}
		}

		/// <summary>
		/// Cached delegate for setPages on FileFetcher.
		/// </summary>
		static Delegate? cb_setPages_arrayI;
#pragma warning disable 0169
		static Delegate GetSetPages_arrayIHandler ()
		{
			if (cb_setPages_arrayI is null)
				cb_setPages_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPages_arrayI);
			return cb_setPages_arrayI;
		}

		/// <summary>
		/// The Java int[] is copied into a managed array, passed to SetPages, then copied back so
		/// the override's changes reach the Java array; null skips the copy-back.
		/// </summary>
		static void n_SetPages_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_pages)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pages = (int[]?)JNIEnv.GetArray (native_pages, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPages (pages);
			if (pages is not null)
				JNIEnv.CopyArray (pages, native_pages);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setPages' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("setPages", "([I)V", "GetSetPages_arrayIHandler")]
		public virtual unsafe void SetPages (int[]? pages)
		{
			const string __id = "setPages.([I)V";

			// Copies pages into a new Java int[] local reference.
			IntPtr native_pages = JNIEnv.NewArray (pages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pages);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Java's array is copied back into pages first, so for input {2, 5} that Java
				// rewrote to {1, 4} the caller sees {1, 4}; then the local reference is deleted. A
				// null pages skips both.
				if (pages is not null) {
					JNIEnv.CopyArray (native_pages, pages);
					JNIEnv.DeleteLocalRef (native_pages);
				}

				// Keeps pages reachable until the copy-back is complete.
				global::System.GC.KeepAlive (pages);
			}
		}

	}
}
