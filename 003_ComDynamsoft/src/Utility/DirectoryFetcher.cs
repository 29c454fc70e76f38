/*
 * Binds the Java class com/dynamsoft/utility/DirectoryFetcher so managed code can set a directory
 * with a filter and recursion flag, PDF reading options and a page list on a Java instance.
 * Outbound calls pass through the static _members table, which invokes each Java method by name
 * and JNI signature. Inbound calls from Java land in the static n_ callbacks, whose delegates the
 * Get...Handler methods build on first use and cache. Each outbound method turns its arguments
 * into JNI values, makes the call, then frees local references or copies arrays back in a finally
 * block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Utility {
	[global::Android.Runtime.RegisterAttribute ("com/dynamsoft/utility/DirectoryFetcher", DoNotGenerateAcw=true)]
	public class DirectoryFetcher : global::Com.Dynamsoft.Utility.ProactiveImageSourceAdapter {
		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes member lookups made through the base type resolve
		/// against com/dynamsoft/utility/DirectoryFetcher.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this binding's Java class handle, the JNI counterpart of
		/// ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, that is DirectoryFetcher.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
		/// reference or leaves it with the caller.
		/// </summary>
		protected DirectoryFetcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static table shared by all instances, pairing the Java class name with this managed
		/// type; every invoke and handle lookup in the class reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/DirectoryFetcher", typeof (DirectoryFetcher));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']/constructor[@name='DirectoryFetcher' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DirectoryFetcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means this object is already bound to a Java instance, so no
			// second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// Passing the runtime type instead of typeof(DirectoryFetcher) lets a managed
				// subclass be created as its own registered Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The object takes ownership of the returned local reference; the handle must be
				// set before FinishCreateInstance, which runs the ()V constructor on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for setDirectory; stays null until the handler getter first
		/// runs.
		/// </summary>
		static Delegate? cb_setDirectory_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetDirectory's Register attribute; wraps n_SetDirectory... once and returns the
		/// same delegate on later calls.
		/// </summary>
		static Delegate GetSetDirectory_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_setDirectory_Ljava_lang_String_Ljava_lang_String_Z is null)
				cb_setDirectory_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_SetDirectory_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_setDirectory_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point for Java calls to setDirectory routed into managed code: it finds the
		/// managed peer and converts both Java strings with DoNotTransfer, since those references
		/// belong to the calling frame, then dispatches virtually to SetDirectory.
		/// </summary>
		static void n_SetDirectory_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_directoryPath, IntPtr native_filter, bool recursive)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.DirectoryFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var directoryPath = JNIEnv.GetString (native_directoryPath, JniHandleOwnership.DoNotTransfer)!;
			var filter = JNIEnv.GetString (native_filter, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDirectory (directoryPath, filter, recursive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']/method[@name='setDirectory' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("setDirectory", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetSetDirectory_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetDirectory (string? directoryPath, string? filter, bool recursive)
		{
			// Method name plus JNI signature: two Strings and a boolean, returning void.
			const string __id = "setDirectory.(Ljava/lang/String;Ljava/lang/String;Z)V";

			// Each string becomes a Java local reference owned by this method and freed in the
			// finally block.
			IntPtr native_directoryPath = JNIEnv.NewString (directoryPath);
			IntPtr native_filter = JNIEnv.NewString (filter);
			try {
				// Slots follow the order of the JNI signature, so reordering parameters means
				// changing the signature and these three slots together.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_directoryPath);
				__args [1] = new JniArgumentValue (native_filter);
				__args [2] = new JniArgumentValue (recursive);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so the local references are released even if the Java call
				// throws, since a JNI frame holds only a limited number of them.
				JNIEnv.DeleteLocalRef (native_directoryPath);
				JNIEnv.DeleteLocalRef (native_filter);
			}
		}

		/// <summary>
		/// Cached callback delegate for setPDFReadingParameter, built by the getter below.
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
		/// Converts the Java argument to its managed peer without taking over the reference, then
		/// calls the virtual managed method.
		/// </summary>
		static void n_SetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_para)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.DirectoryFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var para = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.PDFReadingParameter>(native_para, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPDFReadingParameter (para);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']/method[@name='setPDFReadingParameter' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.PDFReadingParameter']]"
		[global::Android.Runtime.Register ("setPDFReadingParameter", "(Lcom/dynamsoft/core/basic_structures/PDFReadingParameter;)V", "GetSetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_Handler")]
		public virtual unsafe void SetPDFReadingParameter (global::Com.Dynamsoft.Core.Basic_structures.PDFReadingParameter? para)
		{
			const string __id = "setPDFReadingParameter.(Lcom/dynamsoft/core/basic_structures/PDFReadingParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parameter is sent to Java as a null reference, IntPtr.Zero.
				__args [0] = new JniArgumentValue ((para == null) ? IntPtr.Zero : ((global::Java.Lang.Object) para).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps para reachable until the Java call returns, so collecting it cannot
				// release the handle Java is still reading.
				GC.KeepAlive (para);
			}
		}

		/// <summary>
		/// Cached callback delegate for setPages.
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
		/// Java's int[] is copied into a new managed array, handed to SetPages, then copied back so
		/// changes the managed override makes appear in the Java array; a null array skips the
		/// copy-back.
		/// </summary>
		static void n_SetPages_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_pages)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.DirectoryFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pages = (int[]?)JNIEnv.GetArray (native_pages, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPages (pages);
			if (pages is not null)
				JNIEnv.CopyArray (pages, native_pages);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']/method[@name='setPages' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("setPages", "([I)V", "GetSetPages_arrayIHandler")]
		public virtual unsafe void SetPages (int[]? pages)
		{
			const string __id = "setPages.([I)V";

			// Copies the managed values into a new Java int[] local reference.
			IntPtr native_pages = JNIEnv.NewArray (pages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pages);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array back first, so changes Java made reach the caller: if Java
				// turned {0, 2} into {1, 3}, pages holds {1, 3} afterwards. Only then is the local
				// reference deleted. A null pages skips both steps.
				if (pages is not null) {
					JNIEnv.CopyArray (native_pages, pages);
					JNIEnv.DeleteLocalRef (native_pages);
				}

				global::System.GC.KeepAlive (pages);
			}
		}

		public override unsafe bool HasNextImageToFetch {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']/method[@name='hasNextImageToFetch' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasNextImageToFetch", "()Z", "")]
			get {
				const string __id = "hasNextImageToFetch.()Z";
				// Nonvirtual invocation runs DirectoryFetcher's own Java hasNextImageToFetch, even
				// when this object belongs to a subclass.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

	}
}
