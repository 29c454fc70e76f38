/*
 * Exposes a Java code-parser object to C#: each public method turns its arguments into JNI values,
 * calls the Java method with the same name through the shared _members table, and converts any
 * result back. The settings methods and Parse all act on the one Java object behind Handle, so any
 * state they share lives there and not in C# fields. Each virtual method is paired with a static
 * n_ callback and a cached delegate, so a Java call on an object with a managed subclass runs that
 * subclass's override.
 */
using System;
using Android.Runtime;
using Com.Dynamsoft.Dcp;
using Java.Interop;

namespace Com.Dynamsoft.Dcp {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dcp']/class[@name='CodeParser']"
	[global::Android.Runtime.Register ("com/dynamsoft/dcp/CodeParser", DoNotGenerateAcw=true)]
	public partial class CodeParser : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class reference that _members resolved for the Java class named in its
		/// constructor, for use by other members of this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so lookups made for this
		/// instance use CodeParser's cached method IDs rather than a base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base type which Java class and managed type
		/// this binding stands for; a runtime type other than ThresholdType marks a managed
		/// subclass.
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
		/// Wraps an existing Java object handle; transfer says whether the wrapper takes over the
		/// JNI reference or only borrows it.
		/// </summary>
		protected CodeParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dcp']/class[@name='CodeParser']/constructor[@name='CodeParser' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CodeParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java side created the object and is activating its
			// managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance and FinishCreateInstance split Java object creation around
				// SetHandle, so the wrapper owns the new reference before the Java constructor
				// completes; the signature string must be the same in both calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dcp']/class[@name='CodeParser']/constructor[@name='CodeParser' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CodeParser (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same creation steps as the parameterless constructor, with context
			// passed as the only object argument.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the Java constructor returns, since only its raw
				// handle was placed in __args.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, built on the first request and reused
		/// after that.
		/// </summary>
		static Delegate? cb_initSettings_Ljava_lang_String_;
		
		/// <summary>
		/// Named in the Register attribute on InitSettings; when a managed subclass is registered,
		/// the runtime calls it to get the entry point that Java's initSettings calls are routed
		/// to.
		/// </summary>
		static Delegate GetInitSettings_Ljava_lang_String_Handler ()
		{
			if (cb_initSettings_Ljava_lang_String_ is null)
				cb_initSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitSettings_Ljava_lang_String_);
			return cb_initSettings_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls initSettings on an object with a managed peer: the peer is looked
		/// up without taking ownership of the borrowed references, the Java string is copied to a
		/// C# string (null stays null), and the virtual call reaches any override.
		/// </summary>
		static void n_InitSettings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dcp.CodeParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.InitSettings (content);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dcp']/class[@name='CodeParser']/method[@name='initSettings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initSettings", "(Ljava/lang/String;)V", "GetInitSettings_Ljava_lang_String_Handler")]
		public virtual unsafe void InitSettings (string? content)
		{
			// Method key in name.signature form, which _members uses to resolve and cache the
			// method ID; it must match the Java declaration exactly or the lookup fails at run
			// time.
			const string __id = "initSettings.(Ljava/lang/String;)V";
			// Creates a Java string local reference; a null content is passed as a null reference.
			var native_content = JNIEnv.NewString (content);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference even when the Java call throws, so repeated calls
				// don't fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		static Delegate? cb_initSettingsFromFile_Ljava_lang_String_;
		
		static Delegate GetInitSettingsFromFile_Ljava_lang_String_Handler ()
		{
			if (cb_initSettingsFromFile_Ljava_lang_String_ is null)
				cb_initSettingsFromFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitSettingsFromFile_Ljava_lang_String_);
			return cb_initSettingsFromFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for initSettingsFromFile; it converts the path string the same way
		/// as n_InitSettings_Ljava_lang_String_.
		/// </summary>
		static void n_InitSettingsFromFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dcp.CodeParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			__this.InitSettingsFromFile (filePath);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dcp']/class[@name='CodeParser']/method[@name='initSettingsFromFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initSettingsFromFile", "(Ljava/lang/String;)V", "GetInitSettingsFromFile_Ljava_lang_String_Handler")]
		public virtual unsafe void InitSettingsFromFile (string? filePath)
		{
			const string __id = "initSettingsFromFile.(Ljava/lang/String;)V";
			// filePath is marshalled as a Java string whose local reference is freed in the
			// finally block, as in InitSettings.
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		static Delegate? cb_parse_arrayBLjava_lang_String_;
		
		static Delegate GetParse_arrayBLjava_lang_String_Handler ()
		{
			if (cb_parse_arrayBLjava_lang_String_ is null)
				cb_parse_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Parse_arrayBLjava_lang_String_);
			return cb_parse_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls parse on a managed subclass: the Java byte array is copied into a
		/// new managed array for the override and copied back once the override returns, so changes
		/// the override makes to bytes reach the Java caller.
		/// </summary>
		static IntPtr n_Parse_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes, IntPtr native_taskSettingName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dcp.CodeParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string? taskSettingName = JNIEnv.GetString (native_taskSettingName, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Parse (bytes, taskSettingName);
			// The result becomes a new local reference that Java takes over once this method
			// returns.
			var __v = JNIEnv.ToLocalJniHandle (__ret);
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __v;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dcp']/class[@name='CodeParser']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parse", "([BLjava/lang/String;)Lcom/dynamsoft/dcp/ParsedResultItem;", "GetParse_arrayBLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Dcp.ParsedResultItem? Parse (byte[]? bytes, string? taskSettingName)
		{
			const string __id = "parse.([BLjava/lang/String;)Lcom/dynamsoft/dcp/ParsedResultItem;";
			// NewArray copies the managed bytes into a new Java byte array; for a 1024-byte input,
			// both this copy and the copy back in finally move 1024 bytes.
			var native_bytes = JNIEnv.NewArray (bytes);
			var native_taskSettingName = JNIEnv.NewString (taskSettingName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (native_taskSettingName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference; a null Java result becomes null here.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dcp.ParsedResultItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into bytes so the caller sees any changes the Java
				// method made, then frees the array's reference; with null bytes no Java array
				// exists, so both steps are skipped.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// The string reference is freed on every path, including when parse throws.
				JNIEnv.DeleteLocalRef (native_taskSettingName);
				global::System.GC.KeepAlive (bytes);
			}
		}

		static Delegate? cb_resetSettings;
		
		static Delegate GetResetSettingsHandler ()
		{
			if (cb_resetSettings is null)
				cb_resetSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetSettings);
			return cb_resetSettings;
		}

		/// <summary>
		/// Java-to-managed path for resetSettings, which takes no arguments beyond the peer.
		/// </summary>
		static void n_ResetSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dcp.CodeParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetSettings ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dcp']/class[@name='CodeParser']/method[@name='resetSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetSettings", "()V", "GetResetSettingsHandler")]
		public virtual unsafe void ResetSettings ()
		{
			const string __id = "resetSettings.()V";
			try {
				// With no arguments, null takes the place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// One table per class holds the JNI class and cached method IDs for the Java class named
		/// here; it is created once when the type initializes and is shared by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dcp/CodeParser", typeof (CodeParser));
	}
}
