/*
 * Exposes a Java barcode-reader settings object to C# with one property per Java field: a long of
 * format ids, a regular-expression string, int arrays of mode values and single int settings.
 * Every getter and setter goes straight to the Java field through the static _members table, so
 * the Java object stays the only store of these values. An instance can come from the
 * parameterless constructor, from FromJson (which has the Java side parse a JSON string), or from
 * wrapping an existing reference. ToJson calls the Java serializer. GetToJsonHandler and n_ToJson
 * let Java calls to toJson reach a C# subclass that overrides it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Dynamsoft.Dbr {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']"
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/SimplifiedBarcodeReaderSettings", DoNotGenerateAcw=true)]
	public class SimplifiedBarcodeReaderSettings : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for this settings class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base Java.Lang.Object use this class's lookup table for
		/// fields and methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)] [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, hands this class's JNI handle and managed type to the
		/// base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)] [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)] [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, such as the one FromJson gets back; transfer
		/// decides whether the wrapper owns it.
		/// </summary>
		protected SimplifiedBarcodeReaderSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='barcodeFormatIds']"
		[Register ("barcodeFormatIds")]
		public long BarcodeFormatIds {
			get {
				// A Java long is read whole as 64 bits, so values beyond the int range are kept
				// intact.
				return _members.InstanceFields.GetInt64Value ("barcodeFormatIds.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("barcodeFormatIds.J", this, value);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='barcodeTextRegExPattern']"
		[Register ("barcodeTextRegExPattern")]
		public string BarcodeTextRegExPattern {
			get {
				// GetString converts the field's string and releases the local reference from the
				// read; the trailing ! only silences the nullable warning and adds no check at run
				// time.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("barcodeTextRegExPattern.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// A new Java string is created from value and stored in the field. Its local
				// reference is then dropped in finally, while the field keeps the string itself.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("barcodeTextRegExPattern.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='deblurModes']"
		[Register ("deblurModes")]
		public global::System.Collections.Generic.IList<int> DeblurModes {
			get {
				// Each get reads the Java int[] field again and turns it into an IList<int>
				// through JavaArray<int>, with TransferLocalRef handing over the local reference.
				return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("deblurModes.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list becomes a new Java int array under a local reference, deleted
				// after the field assignment even if it throws; the other mode arrays below follow
				// the same steps.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("deblurModes.[I", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='expectedBarcodesCount']"
		[Register ("expectedBarcodesCount")]
		public int ExpectedBarcodesCount {
			get {
				return _members.InstanceFields.GetInt32Value ("expectedBarcodesCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("expectedBarcodesCount.I", this, value);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='grayscaleEnhancementModes']"
		[Register ("grayscaleEnhancementModes")]
		public global::System.Collections.Generic.IList<int> GrayscaleEnhancementModes {
			get {
				return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("grayscaleEnhancementModes.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("grayscaleEnhancementModes.[I", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='grayscaleTransformationModes']"
		[Register ("grayscaleTransformationModes")]
		public global::System.Collections.Generic.IList<int> GrayscaleTransformationModes {
			get {
				return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("grayscaleTransformationModes.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("grayscaleTransformationModes.[I", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='localizationModes']"
		[Register ("localizationModes")]
		public global::System.Collections.Generic.IList<int> LocalizationModes {
			get {
				return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("localizationModes.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("localizationModes.[I", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='maxThreadsInOneTask']"
		[Register ("maxThreadsInOneTask")]
		public int MaxThreadsInOneTask {
			get {
				return _members.InstanceFields.GetInt32Value ("maxThreadsInOneTask.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("maxThreadsInOneTask.I", this, value);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='minBarcodeTextLength']"
		[Register ("minBarcodeTextLength")]
		public int MinBarcodeTextLength {
			get {
				return _members.InstanceFields.GetInt32Value ("minBarcodeTextLength.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("minBarcodeTextLength.I", this, value);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='minResultConfidence']"
		[Register ("minResultConfidence")]
		public int MinResultConfidence {
			get {
				return _members.InstanceFields.GetInt32Value ("minResultConfidence.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("minResultConfidence.I", this, value);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/field[@name='scaleDownThreshold']"
		[Register ("scaleDownThreshold")]
		public int ScaleDownThreshold {
			get {
				return _members.InstanceFields.GetInt32Value ("scaleDownThreshold.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("scaleDownThreshold.I", this, value);
			}
		}


		/// <summary>
		/// Maps the JNI class name to this type; every property, the constructor and both methods
		/// resolve their field and method ids through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/SimplifiedBarcodeReaderSettings", typeof (SimplifiedBarcodeReaderSettings));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/constructor[@name='SimplifiedBarcodeReaderSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SimplifiedBarcodeReaderSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already attached a Java peer, no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument Java constructor needs no argument buffer, so null is passed.
				// StartCreateInstance allocates the object, SetHandle binds the wrapper, then
				// FinishCreateInstance runs the constructor.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/dynamsoft/dbr/SimplifiedBarcodeReaderSettings;", "")]
		public static unsafe global::Com.Dynamsoft.Dbr.SimplifiedBarcodeReaderSettings? FromJson (string json)
		{
			// The JSON text becomes a Java string whose local reference lives only for this call
			// and is freed in finally, whether or not the Java call succeeds.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				// Calls the static Java method; GetObject wraps the returned local reference and
				// takes ownership of it, and the nullable return type leaves room for a null
				// result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/dynamsoft/dbr/SimplifiedBarcodeReaderSettings;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.SimplifiedBarcodeReaderSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Caches the delegate built by GetToJsonHandler so the marshaling wrapper is reused after
		/// the first request.
		/// </summary>
		static Delegate? cb_toJson;

		/// <summary>
		/// Named in the Register attribute on ToJson; it supplies the delegate through which Java
		/// calls of toJson enter n_ToJson.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson is null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Runs when Java calls toJson through that delegate: native__this is the Java object and
		/// jnienv the calling thread's JNI environment.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller, so this wrapper must
			// not release it.
			global::Com.Dynamsoft.Dbr.SimplifiedBarcodeReaderSettings __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.SimplifiedBarcodeReaderSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToJson is virtual, so a C# override runs here, and its result goes back to Java as a
			// new Java string.
			return JNIEnv.NewString (__this.ToJson ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='SimplifiedBarcodeReaderSettings']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string ToJson ()
		{
			// Combines the Java method name with its JNI signature; _members uses the pair to find
			// the method id.
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				// Invokes toJson on this Java object; GetString converts the returned string and
				// releases its local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}
}
