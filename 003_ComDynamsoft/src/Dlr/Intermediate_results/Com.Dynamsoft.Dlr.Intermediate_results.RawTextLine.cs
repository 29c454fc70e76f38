/*
 * Wraps a Java text-line object so .NET code can read and change its confidence, location, row
 * number, specification name, status, text and character results. Each managed property or method
 * forwards to the matching Java method through the shared _members table. Strings, arrays and
 * Quadrilateral peers are converted across the JNI boundary on the way in and out. The static n_*
 * callbacks handle calls in the other direction: when Java invokes a method on an instance backed
 * by a managed subclass, the callback finds the managed wrapper and calls the virtual member, so a
 * .NET override takes effect. Each callback delegate is created on first request and then kept in
 * a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dlr.Intermediate_results
{
	/// <summary>
	///  Represents a line of text, including its characters, location, and metadata related to the text recognition process.
	///  </summary>
	///  <remarks>
	///  Represents a line of text, including its characters, location, and metadata related to the text recognition process.
	/// </remarks>
	[global::Android.Runtime.Register ("com/dynamsoft/dlr/intermediate_results/RawTextLine", DoNotGenerateAcw=true)]
	public class RawTextLine : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members, which is the same class reference the
		/// instance calls below are resolved against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the static _members table, so the base class resolves
		/// members against this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle from _members. It is paired with ThresholdType
		/// below, which supplies the matching managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered in _members, which is RawTextLine itself and not a
		/// subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer decides
		/// whether this wrapper takes over the handle or leaves it with the caller.
		/// </summary>
		protected RawTextLine (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RawTextLine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when the runtime is activating this object for an existing
			// Java instance; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Passing GetType() lets a managed subclass get an instance of its own Java type, and
			// the local reference is handed to the wrapper with TransferLocalRef.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction through the no-argument ()V signature only after SetHandle has
			// bound the wrapper, so the Start and Finish calls must stay in this order around it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getConfidence callback; it stays null until the handler below is
		/// first requested.
		/// </summary>
		static Delegate? cb_getConfidence;
		/// <summary>
		/// Named as the connector in the Register attribute on Confidence, so the runtime calls it
		/// when it binds getConfidence to managed code.
		/// </summary>
		static Delegate GetGetConfidenceHandler ()
		{
			if (cb_getConfidence == null)
				cb_getConfidence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConfidence);
			return cb_getConfidence;
		}

		/// <summary>
		/// DoNotTransfer is used because the JNI reference belongs to the Java caller. Going
		/// through the virtual Confidence means a subclass override answers Java.
		/// </summary>
		static int n_GetConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Confidence;
		}

		public virtual unsafe int Confidence {
			// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='getConfidence' and count(parameter)=0]"
			[Register ("getConfidence", "()I", "GetGetConfidenceHandler")]
			get {
				// The id pairs the Java method name with its JNI signature, here no arguments
				// returning int. Java resolves the call virtually, so a Java subclass's version
				// runs.
				const string __id = "getConfidence.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getLocation;
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Returns a new local reference to the Quadrilateral peer's Java object for the Java
		/// caller to use.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}

		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Location {
			// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference, and
				// the result is nullable because the Java method may return null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRowNumber;
		static Delegate GetGetRowNumberHandler ()
		{
			if (cb_getRowNumber == null)
				cb_getRowNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowNumber);
			return cb_getRowNumber;
		}

		/// <summary>
		/// Same pattern as the confidence callback, returning the managed RowNumber value to Java
		/// unchanged.
		/// </summary>
		static int n_GetRowNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowNumber;
		}

		public virtual unsafe int RowNumber {
			// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='getRowNumber' and count(parameter)=0]"
			[Register ("getRowNumber", "()I", "GetGetRowNumberHandler")]
			get {
				const string __id = "getRowNumber.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getSpecificationName;
		static Delegate GetGetSpecificationNameHandler ()
		{
			if (cb_getSpecificationName == null)
				cb_getSpecificationName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpecificationName);
			return cb_getSpecificationName;
		}

		/// <summary>
		/// Converts the managed string to a new Java string, whose local reference is returned to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetSpecificationName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SpecificationName);
		}

		public virtual unsafe string? SpecificationName {
			// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='getSpecificationName' and count(parameter)=0]"
			[Register ("getSpecificationName", "()Ljava/lang/String;", "GetGetSpecificationNameHandler")]
			get {
				const string __id = "getSpecificationName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java string into a managed string and frees the returned local
				// reference; a null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStatus;
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Calls the virtual Status property so a managed override is what Java sees.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Status;
		}

		public virtual unsafe int Status {
			// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Getter and setter of Text each get their own cached delegate, because Java getText and
		/// setText are bound separately.
		/// </summary>
		static Delegate? cb_getText;
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Text);
		}

		static Delegate? cb_setText_Ljava_lang_String_;
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences nullable analysis; a null Java argument still arrives as null,
			// and the Text setter accepts null.
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer)!;
			__this.Text = text;
		}

		public virtual unsafe string? Text {
			// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string holding a local reference, which the finally block deletes
				// even if the Java call throws.
				var native_value = JNIEnv.NewString (value);
				const string __id = "setText.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getCharacterResults;
		static Delegate GetGetCharacterResultsHandler ()
		{
			if (cb_getCharacterResults == null)
				cb_getCharacterResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacterResults);
			return cb_getCharacterResults;
		}

		static IntPtr n_GetCharacterResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetCharacterResults ());
		}

		/// <summary>
		/// Unlike the Text setter, setCharacterResults returns an int, so this delegate uses the
		/// int-returning marshal shape.
		/// </summary>
		static Delegate? cb_setCharacterResults_arrayLcom_dynamsoft_dlr_CharacterResult_;
		static Delegate GetSetCharacterResults_arrayLcom_dynamsoft_dlr_CharacterResult_Handler ()
		{
			if (cb_setCharacterResults_arrayLcom_dynamsoft_dlr_CharacterResult_ == null)
				cb_setCharacterResults_arrayLcom_dynamsoft_dlr_CharacterResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetCharacterResults_arrayLcom_dynamsoft_dlr_CharacterResult_);
			return cb_setCharacterResults_arrayLcom_dynamsoft_dlr_CharacterResult_;
		}

		static int n_SetCharacterResults_arrayLcom_dynamsoft_dlr_CharacterResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characterResults)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed array without taking over the caller's
			// reference.
			global::Com.Dynamsoft.Dlr.CharacterResult[]? characterResults = (global::Com.Dynamsoft.Dlr.CharacterResult[]?) JNIEnv.GetArray (native_characterResults, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dynamsoft.Dlr.CharacterResult));
			// After the managed method runs, CopyArray writes the managed slots back into the Java
			// array, so any slot replacements made by an override are visible to the Java caller.
			var __ret = __this.SetCharacterResults (characterResults!);
			if (characterResults != null)
				JNIEnv.CopyArray (characterResults, native_characterResults);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='getCharacterResults' and count(parameter)=0]"
		[Register ("getCharacterResults", "()[Lcom/dynamsoft/dlr/CharacterResult;", "GetGetCharacterResultsHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dlr.CharacterResult[]? GetCharacterResults ()
		{
			const string __id = "getCharacterResults.()[Lcom/dynamsoft/dlr/CharacterResult;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result is a managed copy of the Java array; replacing slots in it does not
			// change the Java side unless the array is passed back through SetCharacterResults.
			return (global::Com.Dynamsoft.Dlr.CharacterResult[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dlr.CharacterResult));
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='setCharacterResults' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dlr.CharacterResult[]']]"
		[Register ("setCharacterResults", "([Lcom/dynamsoft/dlr/CharacterResult;)I", "GetSetCharacterResults_arrayLcom_dynamsoft_dlr_CharacterResult_Handler")]
		public virtual unsafe int SetCharacterResults (global::Com.Dynamsoft.Dlr.CharacterResult[] characterResults)
		{
			// Builds a Java array from the managed elements before the call. The int the Java
			// method returns is passed through without interpretation.
			IntPtr native_characterResults = JNIEnv.NewArray (characterResults);
			const string __id = "setCharacterResults.([Lcom/dynamsoft/dlr/CharacterResult;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_characterResults);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies the Java array back into the caller's managed array, so slot changes made
				// on the Java side during setCharacterResults are seen by the caller, then frees
				// the local reference.
				if (characterResults != null) {
					JNIEnv.CopyArray (native_characterResults, characterResults);
					JNIEnv.DeleteLocalRef (native_characterResults);
				}
				// Keeps the managed array and its element peers reachable until the Java call has
				// finished with them.
				GC.KeepAlive (characterResults);
			}
		}

		static Delegate? cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
		static Delegate GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler ()
		{
			if (cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ == null)
				cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_);
			return cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
		}

		/// <summary>
		/// The Java argument is wrapped as a Quadrilateral peer without taking over its reference,
		/// then passed to the virtual SetLocation so an override can handle it.
		/// </summary>
		static int n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_location, JniHandleOwnership.DoNotTransfer);
			return __this.SetLocation (location!);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.Quadrilateral']]"
		[Register ("setLocation", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I", "GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler")]
		public virtual unsafe int SetLocation (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral location)
		{
			const string __id = "setLocation.(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null location is sent as a zero handle, which Java receives as null. Otherwise
				// the peer's existing handle is passed directly, without creating a new reference.
				__args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Prevents the Quadrilateral wrapper from being collected, and its handle
				// released, while Java is still using it.
				GC.KeepAlive (location);
			}
		}

		static Delegate? cb_setRowNumber_I;
		static Delegate GetSetRowNumber_IHandler ()
		{
			if (cb_setRowNumber_I == null)
				cb_setRowNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetRowNumber_I);
			return cb_setRowNumber_I;
		}

		/// <summary>
		/// An int crosses JNI by value, so the row number needs no conversion in this direction.
		/// </summary>
		static int n_SetRowNumber_I (IntPtr jnienv, IntPtr native__this, int rowNumber)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRowNumber (rowNumber);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='setRowNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRowNumber", "(I)I", "GetSetRowNumber_IHandler")]
		public virtual unsafe int SetRowNumber (int rowNumber)
		{
			const string __id = "setRowNumber.(I)I";
			// One stack slot is enough for the single int argument, and because nothing is
			// allocated there is no try/finally to clean up.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rowNumber);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_setSpecificationName_Ljava_lang_String_;
		static Delegate GetSetSpecificationName_Ljava_lang_String_Handler ()
		{
			if (cb_setSpecificationName_Ljava_lang_String_ == null)
				cb_setSpecificationName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSpecificationName_Ljava_lang_String_);
			return cb_setSpecificationName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is read into a managed string without taking over the caller's
		/// reference, then passed to the virtual SetSpecificationName.
		/// </summary>
		static int n_SetSpecificationName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_specificationName)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? specificationName = JNIEnv.GetString (native_specificationName, JniHandleOwnership.DoNotTransfer);
			return __this.SetSpecificationName (specificationName!);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RawTextLine']/method[@name='setSpecificationName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSpecificationName", "(Ljava/lang/String;)I", "GetSetSpecificationName_Ljava_lang_String_Handler")]
		public virtual unsafe int SetSpecificationName (string specificationName)
		{
			// The local reference created here is deleted in the finally block whether or not
			// setSpecificationName succeeds. The method returns the Java int result unchanged.
			var native_specificationName = JNIEnv.NewString (specificationName);
			const string __id = "setSpecificationName.(Ljava/lang/String;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_specificationName);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_specificationName);
			}
		}

		/// <summary>
		/// Binds the JNI class name to RawTextLine. Every instance call in this type looks up its
		/// Java method by its id string through this one static table, as do class_ref and the
		/// threshold members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/intermediate_results/RawTextLine", typeof (RawTextLine));
	}
}
