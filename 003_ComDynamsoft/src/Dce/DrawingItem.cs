/*
 * Wraps the abstract Java class `com/dynamsoft/dce/DrawingItem`, which carries integer properties
 * (coordinate base, drawing style id, state, media type) and a set of named notes. Calls from
 * managed code go through the shared `_members` table; each one is keyed by the Java method name
 * plus its JNI signature. Calls from Java reach managed overrides through paired static members: a
 * lazily built delegate cache, and an `n_` callback that finds the managed wrapper for the Java
 * `this` and calls the virtual member. Strings sent to Java become JNI local references, which are
 * deleted in `finally` blocks. `DrawingItemInvoker` supplies `MediaType` for Java instances that
 * have no managed subclass.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/DrawingItem", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class DrawingItem : global::Java.Lang.Object, global::Java.Lang.ICloneable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/field[@name='virtualDrawingArea']"
		[Register ("virtualDrawingArea")]
		protected global::Java.Lang.Object VirtualDrawingArea {
			// The wrapper returned takes ownership of the local reference that the field read
			// produced, so that reference does not build up in the JNI frame.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("virtualDrawingArea.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference is made only for the duration of the field write. It is
				// deleted in `finally`; the Java field then holds the object by itself.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("virtualDrawingArea.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// This lookup table is shared by all members of `DrawingItem`. It is keyed to the Java
		// class name and to the managed `DrawingItem` type.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/DrawingItem", typeof (DrawingItem));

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

		// Wraps a Java reference that already exists; `transfer` decides whether this wrapper owns
		// that reference.
		protected DrawingItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DrawingItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side has an object for this wrapper, so
			// no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __peer = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// `SetHandle` runs between the start and the finish of creation, so the wrapper owns
			// the new local reference before construction completes.
			SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Caches the delegate that Java calls to reach `CoordinateBase`. It stays null until the
		// runtime first asks for the handler.
		static Delegate? cb_getCoordinateBase;
#pragma warning disable 0169
		// The `Register` attribute on the getter names this method as a string. Renaming it breaks
		// the link from Java to managed code. The delegate is built on the first call and reused
		// afterwards.
		static Delegate GetGetCoordinateBaseHandler ()
		{
			if (cb_getCoordinateBase == null)
				cb_getCoordinateBase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCoordinateBase);
			return cb_getCoordinateBase;
		}

		// Runs when Java calls `getCoordinateBase` on an object backed by a managed subclass.
		// `DoNotTransfer` is used because Java still owns `native__this`. Reading the virtual
		// property lets a managed override supply the value.
		static int n_GetCoordinateBase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CoordinateBase;
		}
#pragma warning restore 0169

		static Delegate? cb_setCoordinateBase_I;
#pragma warning disable 0169
		static Delegate GetSetCoordinateBase_IHandler ()
		{
			if (cb_setCoordinateBase_I == null)
				cb_setCoordinateBase_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCoordinateBase_I);
			return cb_setCoordinateBase_I;
		}

		// Mirrors the getter callback. The int that Java passes is stored through the virtual
		// setter.
		static void n_SetCoordinateBase_I (IntPtr jnienv, IntPtr native__this, int coordinateBase)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CoordinateBase = coordinateBase;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='getCoordinateBase' and count(parameter)=0]"
		public virtual unsafe int CoordinateBase {
			[Register ("getCoordinateBase", "()I", "GetGetCoordinateBaseHandler")]
			get {
				// The id "getCoordinateBase.()I" is the method name and its JNI signature (no
				// arguments, int result). The table uses it to find the Java method, so it must
				// match the Java declaration exactly.
				const string __id = "getCoordinateBase.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setCoordinateBase", "(I)V", "GetSetCoordinateBase_IHandler")]
			set {
				const string __id = "setCoordinateBase.(I)V";
				// The single argument is placed in a stack buffer of one JNI value, and the Java
				// setter reads it from there. The buffer's size and order must match the "(I)V"
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Same handler-and-callback pair as for `CoordinateBase`, here for the drawing style id.
		static Delegate? cb_getDrawingStyleId;
#pragma warning disable 0169
		static Delegate GetGetDrawingStyleIdHandler ()
		{
			if (cb_getDrawingStyleId == null)
				cb_getDrawingStyleId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDrawingStyleId);
			return cb_getDrawingStyleId;
		}

		static int n_GetDrawingStyleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DrawingStyleId;
		}
#pragma warning restore 0169

		static Delegate? cb_setDrawingStyleId_I;
#pragma warning disable 0169
		static Delegate GetSetDrawingStyleId_IHandler ()
		{
			if (cb_setDrawingStyleId_I == null)
				cb_setDrawingStyleId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDrawingStyleId_I);
			return cb_setDrawingStyleId_I;
		}

		static void n_SetDrawingStyleId_I (IntPtr jnienv, IntPtr native__this, int drawingStyleId)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DrawingStyleId = drawingStyleId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='getDrawingStyleId' and count(parameter)=0]"
		public virtual unsafe int DrawingStyleId {
			[Register ("getDrawingStyleId", "()I", "GetGetDrawingStyleIdHandler")]
			get {
				// The id is name plus JNI signature, in the same form as for `CoordinateBase`. The
				// int is returned unchanged, so any meaning of particular style ids lies on the
				// Java side.
				const string __id = "getDrawingStyleId.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setDrawingStyleId", "(I)V", "GetSetDrawingStyleId_IHandler")]
			set {
				const string __id = "setDrawingStyleId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// This handler exists even though `MediaType` is abstract, so that Java can reach a
		// managed subclass's implementation.
		static Delegate? cb_getMediaType;
#pragma warning disable 0169
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getMediaType == null)
				cb_getMediaType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMediaType);
			return cb_getMediaType;
		}

		static int n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MediaType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='getMediaType' and count(parameter)=0]"
		public abstract int MediaType {
			// Managed subclasses must implement this getter. Java calls to `getMediaType` on such
			// objects reach it through `GetGetMediaTypeHandler`.
			[Register ("getMediaType", "()I", "GetGetMediaTypeHandler")]
			get;
		}

		static Delegate? cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetState);
			return cb_getState;
		}

		// Forwards a Java `getState` call to the managed virtual property.
		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.State;
		}
#pragma warning restore 0169

		static Delegate? cb_setState_I;
#pragma warning disable 0169
		static Delegate GetSetState_IHandler ()
		{
			if (cb_setState_I == null)
				cb_setState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetState_I);
			return cb_setState_I;
		}

		// Forwards a Java `setState` call. The int from Java is passed to the virtual setter
		// unchanged.
		static void n_SetState_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.State = state;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='getState' and count(parameter)=0]"
		public virtual unsafe int State {
			[Register ("getState", "()I", "GetGetStateHandler")]
			get {
				const string __id = "getState.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setState", "(I)V", "GetSetState_IHandler")]
			set {
				const string __id = "setState.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Caches the callback for `addNote`, whose JNI signature takes a `Note` and a boolean.
		static Delegate? cb_addNote_Lcom_dynamsoft_dce_Note_Z;
#pragma warning disable 0169
		static Delegate GetAddNote_Lcom_dynamsoft_dce_Note_ZHandler ()
		{
			if (cb_addNote_Lcom_dynamsoft_dce_Note_Z == null)
				cb_addNote_Lcom_dynamsoft_dce_Note_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AddNote_Lcom_dynamsoft_dce_Note_Z);
			return cb_addNote_Lcom_dynamsoft_dce_Note_Z;
		}

		// The note arrives as a borrowed reference (`DoNotTransfer`). If Java passes null,
		// `GetObject` yields null and `AddNote` receives null.
		static void n_AddNote_Lcom_dynamsoft_dce_Note_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_note, bool replace)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Dce.Note? note = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.Note> (native_note, JniHandleOwnership.DoNotTransfer);
			__this.AddNote (note!, replace);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='addNote' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.dce.Note'] and parameter[2][@type='boolean']]"
		[Register ("addNote", "(Lcom/dynamsoft/dce/Note;Z)V", "GetAddNote_Lcom_dynamsoft_dce_Note_ZHandler")]
		public virtual unsafe void AddNote (global::Com.Dynamsoft.Dce.Note note, bool replace)
		{
			const string __id = "addNote.(Lcom/dynamsoft/dce/Note;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null note is sent to Java as a zero handle, which is Java null; otherwise the
			// wrapper's own handle is used.
			__args [0] = new JniArgumentValue (note == null ? IntPtr.Zero : ((global::Java.Lang.Object) note).Handle);
			__args [1] = new JniArgumentValue (replace);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed `Note` reachable until the Java call returns, so its handle
				// stays valid while Java is using it.
				global::System.GC.KeepAlive (note);
			}
		}

		static Delegate? cb_clearNotes;
#pragma warning disable 0169
		static Delegate GetClearNotesHandler ()
		{
			if (cb_clearNotes == null)
				cb_clearNotes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearNotes);
			return cb_clearNotes;
		}

		// Forwards a Java `clearNotes` call to the managed virtual method.
		static void n_ClearNotes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearNotes ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='clearNotes' and count(parameter)=0]"
		[Register ("clearNotes", "()V", "GetClearNotesHandler")]
		public virtual unsafe void ClearNotes ()
		{
			const string __id = "clearNotes.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_deleteNote_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteNote_Ljava_lang_String_Handler ()
		{
			if (cb_deleteNote_Ljava_lang_String_ == null)
				cb_deleteNote_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteNote_Ljava_lang_String_);
			return cb_deleteNote_Ljava_lang_String_;
		}

		static void n_DeleteNote_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_noteName)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string without taking ownership of the
			// reference that Java passed in.
			string? noteName = JNIEnv.GetString (native_noteName, JniHandleOwnership.DoNotTransfer);
			__this.DeleteNote (noteName!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='deleteNote' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteNote", "(Ljava/lang/String;)V", "GetDeleteNote_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteNote (string noteName)
		{
			// `NewString` creates a Java string as a local reference. The `finally` below deletes
			// it even if the Java call throws.
			IntPtr native_noteName = JNIEnv.NewString (noteName);
			const string __id = "deleteNote.(Ljava/lang/String;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_noteName);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_noteName);
			}
		}

		static Delegate? cb_getAllNotes;
#pragma warning disable 0169
		static Delegate GetGetAllNotesHandler ()
		{
			if (cb_getAllNotes == null)
				cb_getAllNotes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllNotes);
			return cb_getAllNotes;
		}

		static IntPtr n_GetAllNotes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is copied into a new Java array, and that array's reference is
			// what Java receives.
			return JNIEnv.NewArray (__this.GetAllNotes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='getAllNotes' and count(parameter)=0]"
		[Register ("getAllNotes", "()[Lcom/dynamsoft/dce/Note;", "GetGetAllNotesHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dce.Note[] GetAllNotes ()
		{
			const string __id = "getAllNotes.()[Lcom/dynamsoft/dce/Note;";
			try {
				// The array's local reference is handed to `GetArray`, which builds a managed
				// `Note[]` from it and takes over that reference. A null Java result comes back as
				// null.
				return (global::Com.Dynamsoft.Dce.Note[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dce.Note));
			} finally {
			}
		}

		static Delegate? cb_getNote_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNote_Ljava_lang_String_Handler ()
		{
			if (cb_getNote_Ljava_lang_String_ == null)
				cb_getNote_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNote_Ljava_lang_String_);
			return cb_getNote_Ljava_lang_String_;
		}

		// The managed string is read from the borrowed Java reference. The returned note is turned
		// into a new local reference for Java to receive.
		static IntPtr n_GetNote_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_noteName)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? noteName = JNIEnv.GetString (native_noteName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetNote (noteName!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='getNote' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNote", "(Ljava/lang/String;)Lcom/dynamsoft/dce/Note;", "GetGetNote_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Dce.Note GetNote (string noteName)
		{
			IntPtr native_noteName = JNIEnv.NewString (noteName);
			const string __id = "getNote.(Ljava/lang/String;)Lcom/dynamsoft/dce/Note;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_noteName);
			try {
				// The returned reference is transferred into the managed wrapper. If Java returns
				// null, `GetObject` gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.Note> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_noteName);
			}
		}

		static Delegate? cb_hasNote_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasNote_Ljava_lang_String_Handler ()
		{
			if (cb_hasNote_Ljava_lang_String_ == null)
				cb_hasNote_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasNote_Ljava_lang_String_);
			return cb_hasNote_Ljava_lang_String_;
		}

		static bool n_HasNote_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_noteName)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? noteName = JNIEnv.GetString (native_noteName, JniHandleOwnership.DoNotTransfer);
			return __this.HasNote (noteName!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='hasNote' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasNote", "(Ljava/lang/String;)Z", "GetHasNote_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasNote (string noteName)
		{
			// The name goes to Java as a temporary string. The boolean result comes straight from
			// `InvokeVirtualBooleanMethod`.
			IntPtr native_noteName = JNIEnv.NewString (noteName);
			const string __id = "hasNote.(Ljava/lang/String;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_noteName);
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_noteName);
			}
		}

		static Delegate? cb_updateNote_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetUpdateNote_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_updateNote_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_updateNote_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_UpdateNote_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_updateNote_Ljava_lang_String_Ljava_lang_String_Z;
		}

		// Both strings are read from borrowed Java references. `mergeContent` is forwarded as
		// given.
		static void n_UpdateNote_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_noteName, IntPtr native_content, bool mergeContent)
		{
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? noteName = JNIEnv.GetString (native_noteName, JniHandleOwnership.DoNotTransfer);
			string? content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.UpdateNote (noteName!, content!, mergeContent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='updateNote' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("updateNote", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetUpdateNote_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void UpdateNote (string noteName, string content, bool mergeContent)
		{
			// Two Java strings are created before the call, and both are deleted in `finally`.
			// Their order in the argument buffer must match
			// "(Ljava/lang/String;Ljava/lang/String;Z)V".
			IntPtr native_noteName = JNIEnv.NewString (noteName);
			IntPtr native_content = JNIEnv.NewString (content);
			const string __id = "updateNote.(Ljava/lang/String;Ljava/lang/String;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_noteName);
			__args [1] = new JniArgumentValue (native_content);
			__args [2] = new JniArgumentValue (mergeContent);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_noteName);
				JNIEnv.DeleteLocalRef (native_content);
			}
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dce/DrawingItem", DoNotGenerateAcw=true)]
	internal class DrawingItemInvoker : DrawingItem {

		public DrawingItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own table has the same Java class name but is tied to `DrawingItemInvoker`, so calls
		/// made through this type resolve against the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/DrawingItem", typeof (DrawingItemInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='getMediaType' and count(parameter)=0]"
		public override unsafe int MediaType {
			[Register ("getMediaType", "()I", "GetGetMediaTypeHandler")]
			get {
				const string __id = "getMediaType.()I";

				try {
					// `InvokeAbstractInt32Method` is used because `getMediaType` is abstract in
					// Java. The call dispatches to whatever concrete Java class the wrapped object
					// has.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

	}
}
