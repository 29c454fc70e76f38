/*
 * Exposes a Java text-line result object to managed code as a peer class whose members forward to
 * Java methods through JNI. Managed calls to Confidence, RawText, RowNumber, SpecificationName,
 * Text, GetCharacterResults and SetLocation look up the Java method by name and signature in the
 * shared _members table and invoke it on the wrapped Java object. Each member also has a static n_
 * callback and a lazily cached delegate, so that when Java calls one of these methods on an object
 * backed by a managed subclass, the call is routed back into the managed override. The nested
 * CppProxy mirrors the same setup for the Java nested class of that name.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Dynamsoft.Dlr.Intermediate_results {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw means no Java wrapper class is
	/// produced for this type itself, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement", DoNotGenerateAcw=true)]
	public class RecognizedTextLineElement : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement {
		/// <summary>
		/// Hides the base class_ref so that code asking for this type's class gets the JNI class
		/// handle of RecognizedTextLineElement rather than that of RegionObjectElement.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-type lookup table tying the Java class name to this managed type; every constructor
		/// call, property getter and method below resolves its Java member through it, and the n_
		/// callbacks reach the managed peer whose members use it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rewriting for XAJavaInterop1 requires generated code to be preserved at compile time.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement", typeof (RecognizedTextLineElement));

		/// <summary>
		/// Returning this type's own table makes inherited invocation helpers resolve members
		/// against RecognizedTextLineElement instead of the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that the runtime compares against when deciding whether a call is made on
		/// exactly this type or on a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: when the runtime type of the instance is this
		/// type, Java methods can be called directly; for a subclass, virtual dispatch is used so
		/// Java-side overrides still run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected RecognizedTextLineElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java no-argument constructor, signature ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RecognizedTextLineElement  ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor or the runtime's activation path may already have attached a
			// Java object; creating a second one here would orphan it, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object using GetType(), so a managed subclass
			// gets an instance of its own Java wrapper class. SetHandle takes over the returned
			// local reference, and FinishCreateInstance then runs the Java constructor; the handle
			// must be set first so callbacks during construction can find this peer.
			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate handed to the runtime when getConfidence must be registered for a
		/// managed subclass; it stays null until first requested.
		/// </summary>
		static Delegate? cb_getConfidence;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Confidence getter; builds the wrapper around
		/// n_GetConfidence on first call and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetGetConfidenceHandler ()
		{
			if (cb_getConfidence is null)
				cb_getConfidence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConfidence);
			return cb_getConfidence;
		}

		/// <summary>
		/// Entry point invoked from Java; it finds the managed peer for native__this and reads
		/// Confidence through the virtual property, so a subclass override is what Java sees.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "__RegisterAttribute has full DynamicallyAccessedMembers annotations on its 3rd parameter so it restores the class/interface/method/field nodes needed by the registration process.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "The external parameter is not statically analyzable but it is restored together with preserved fields so dynamic registration works at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "This callback is registered via RegisterNativeMembers only when dynamic registration is required. It is not invoked when assemblies are preregistered.")]
		static int n_GetConfidence (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference passed in belongs to the JNI caller and must not
			// be released by the managed side.
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Confidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer confidence value of the line as reported by the Java getConfidence method; its
		/// range is set by the Java side.
		/// </summary>
		public virtual unsafe int Confidence {
			[global::Android.Runtime.Register ("getConfidence", "()I", "GetGetConfidenceHandler")]
			get {
				// Key has the form methodName.signature, here getConfidence taking no arguments
				// and returning int (I).
				const string __id = "getConfidence.()I";
				try {
					// Null argument pointer because the Java method takes no parameters; the call
					// is virtual so a Java subclass override is honoured.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getRawText, created lazily by GetGetRawTextHandler.
		/// </summary>
		static Delegate? cb_getRawText;
#pragma warning disable 0169
		static Delegate GetGetRawTextHandler ()
		{
			if (cb_getRawText is null)
				cb_getRawText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawText);
			return cb_getRawText;
		}

		/// <summary>
		/// Java-facing callback: converts the managed RawText result into a new Java string
		/// reference that is returned to the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "__RegisterAttribute has full DynamicallyAccessedMembers annotations on its 3rd parameter so it restores the class/interface/method/field nodes needed by the registration process.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "The external parameter is not statically analyzable but it is restored together with preserved fields so dynamic registration works at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "This callback is registered via RegisterNativeMembers only when dynamic registration is required. It is not invoked when assemblies are preregistered.")]
		static IntPtr n_GetRawText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new string reference is handed back to Java, which takes responsibility for it.
			return JNIEnv.NewString (__this.RawText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw recognized text as returned by the Java getRawText method; null if Java returns
		/// null.
		/// </summary>
		public virtual unsafe string? RawText {
			[global::Android.Runtime.Register ("getRawText", "()Ljava/lang/String;", "GetGetRawTextHandler")]
			get {
				// Signature says no arguments and a java.lang.String result.
				const string __id = "getRawText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the conversion release the local reference after
					// copying the characters, so repeated reads do not fill the JNI local
					// reference table.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getRowNumber; same lazy pattern as the other handlers.
		/// </summary>
		static Delegate? cb_getRowNumber;
#pragma warning disable 0169
		static Delegate GetGetRowNumberHandler ()
		{
			if (cb_getRowNumber is null)
				cb_getRowNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowNumber);
			return cb_getRowNumber;
		}

		/// <summary>
		/// Java-facing callback returning the managed RowNumber value so a subclass override is
		/// honoured when Java calls getRowNumber.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "__RegisterAttribute has full DynamicallyAccessedMembers annotations on its 3rd parameter so it restores the class/interface/method/field nodes needed by the registration process.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "The external parameter is not statically analyzable but it is restored together with preserved fields so dynamic registration works at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "This callback is registered via RegisterNativeMembers only when dynamic registration is required. It is not invoked when assemblies are preregistered.")]
		static int n_GetRowNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Row number of this line as returned by the Java getRowNumber method.
		/// </summary>
		public virtual unsafe int RowNumber {
			[global::Android.Runtime.Register ("getRowNumber", "()I", "GetGetRowNumberHandler")]
			get {
				const string __id = "getRowNumber.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getSpecificationName.
		/// </summary>
		static Delegate? cb_getSpecificationName;
#pragma warning disable 0169
		static Delegate GetGetSpecificationNameHandler ()
		{
			if (cb_getSpecificationName is null)
				cb_getSpecificationName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpecificationName);
			return cb_getSpecificationName;
		}

		/// <summary>
		/// Java-facing callback that turns the managed SpecificationName into a Java string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "__RegisterAttribute has full DynamicallyAccessedMembers annotations on its 3rd parameter so it restores the class/interface/method/field nodes needed by the registration process.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "The external parameter is not statically analyzable but it is restored together with preserved fields so dynamic registration works at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "This callback is registered via RegisterNativeMembers only when dynamic registration is required. It is not invoked when assemblies are preregistered.")]
		static IntPtr n_GetSpecificationName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SpecificationName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Name string returned by the Java getSpecificationName method; null when Java returns
		/// null.
		/// </summary>
		public virtual unsafe string? SpecificationName {
			[global::Android.Runtime.Register ("getSpecificationName", "()Ljava/lang/String;", "GetGetSpecificationNameHandler")]
			get {
				const string __id = "getSpecificationName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java string to a managed one and releases the local reference
					// in the same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getText callback; the setter has its own separate cache below.
		/// </summary>
		static Delegate? cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText is null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Java-facing callback for getText that returns the managed Text value as a new Java
		/// string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "__RegisterAttribute has full DynamicallyAccessedMembers annotations on its 3rd parameter so it restores the class/interface/method/field nodes needed by the registration process.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "The external parameter is not statically analyzable but it is restored together with preserved fields so dynamic registration works at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "This callback is registered via RegisterNativeMembers only when dynamic registration is required. It is not invoked when assemblies are preregistered.")]
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setText; the field name carries the parameter type so it stays
		/// distinct from overloads with other signatures.
		/// </summary>
		static Delegate? cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ is null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing callback for setText: converts the incoming Java string and assigns it
		/// through the managed Text property, so a subclass setter override runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "__RegisterAttribute has full DynamicallyAccessedMembers annotations on its 3rd parameter so it restores the class/interface/method/field nodes needed by the registration process.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "The external parameter is not statically analyzable but it is restored together with preserved fields so dynamic registration works at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "This callback is registered via RegisterNativeMembers only when dynamic registration is required. It is not invoked when assemblies are preregistered.")]
		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because native_text is owned by the Java caller.
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.Text = text;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only property here with both getter and setter; each accessor is registered separately
		/// with its own Java method and callback handler.
		/// </summary>
		public virtual unsafe string? Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				// Signature says one java.lang.String argument and a void result.
				const string __id = "setText.(Ljava/lang/String;)V";
				// Creates a local Java string from value; it is owned here and released in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-element argument block on the stack matching the single String parameter
					// of setText.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference even if the Java call throws, so repeated
					// assignments do not accumulate references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getCharacterResults.
		/// </summary>
		static Delegate? cb_getCharacterResults;
#pragma warning disable 0169
		static Delegate GetGetCharacterResultsHandler ()
		{
			if (cb_getCharacterResults is null)
				cb_getCharacterResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacterResults);
			return cb_getCharacterResults;
		}

		/// <summary>
		/// Java-facing callback that converts the managed CharacterResult array into a new Java
		/// array for the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "__RegisterAttribute has full DynamicallyAccessedMembers annotations on its 3rd parameter so it restores the class/interface/method/field nodes needed by the registration process.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "The external parameter is not statically analyzable but it is restored together with preserved fields so dynamic registration works at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "This callback is registered via RegisterNativeMembers only when dynamic registration is required. It is not invoked when assemblies are preregistered.")]
		static IntPtr n_GetCharacterResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetCharacterResults ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the per-character results of the line as a managed CharacterResult array, or
		/// null when Java returns null.
		/// </summary>
		[global::Android.Runtime.Register ("getCharacterResults", "()[Lcom/dynamsoft/dlr/CharacterResult;", "GetGetCharacterResultsHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dlr.CharacterResult []? GetCharacterResults ()
		{
			const string __id = "getCharacterResults.()[Lcom/dynamsoft/dlr/CharacterResult;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray needs the element type to build peers for each Java element;
				// TransferLocalRef releases the array reference after conversion.
				return (global::Com.Dynamsoft.Dlr.CharacterResult[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dlr.CharacterResult));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setLocation; the name encodes the Quadrilateral parameter type.
		/// </summary>
		static Delegate? cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
#pragma warning disable 0169
		static Delegate GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler ()
		{
			if (cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ is null)
				cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_);
			return cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
		}

		/// <summary>
		/// Java-facing callback: wraps the incoming Quadrilateral reference, which may be null, and
		/// passes it to the managed SetLocation, returning its int result to Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "__RegisterAttribute has full DynamicallyAccessedMembers annotations on its 3rd parameter so it restores the class/interface/method/field nodes needed by the registration process.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057", Justification = "The external parameter is not statically analyzable but it is restored together with preserved fields so dynamic registration works at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "This callback is registered via RegisterNativeMembers only when dynamic registration is required. It is not invoked when assemblies are preregistered.")]
		static int n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves or creates the managed peer for the Java Quadrilateral without taking
			// ownership of the caller's reference.
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_location, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetLocation (location);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the line's location to the given Quadrilateral and returns the int produced by the
		/// Java setLocation method; what that value means is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("setLocation", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I", "GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler")]
		public virtual unsafe int SetLocation (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location)
		{
			const string __id = "setLocation.(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null location is passed to Java as a null reference rather than raising a
				// managed exception.
				__args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed location peer reachable until the Java call has returned, so
				// its Java reference cannot be released by collection while Java is still using
				// it.
				GC.KeepAlive (location);
			}
		}

		/// <summary>
		/// Peer for the Java nested class RecognizedTextLineElement$CppProxy; new hides the base
		/// CppProxy while still inheriting from it.
		/// </summary>
		[global::Android.Runtime.Register ("com/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement$CppProxy", DoNotGenerateAcw=true)]
		public new class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement.CppProxy {
			/// <summary>
			/// Hides the base proxy's class_ref so it returns this nested class's JNI handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Separate lookup table for the nested Java class; members of CppProxy resolve through
			/// it rather than through the outer class's table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rewriting for XAJavaInterop1 requires generated code to be preserved at compile time.")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement$CppProxy", typeof (RecognizedTextLineElement.CppProxy));

			/// <summary>
			/// Routes inherited invocation helpers to the CppProxy class table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle used in the same direct-call versus virtual-call decision as in the
			/// outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass for that decision.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java CppProxy object, with transfer deciding who owns the
			/// reference.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Maps to the Java constructor taking a single long, signature (J)V.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a subclass or the runtime has already attached a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Packs instance as the single long argument, creates the Java object for the
				// runtime type, adopts the local reference, and then runs the Java constructor
				// with the same argument.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (instance);
					var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
				} finally {
				}
			}
		}
	}
}
