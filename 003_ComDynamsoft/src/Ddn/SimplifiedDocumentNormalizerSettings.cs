/*
 * Exposes a Java settings object whose public fields are read and written directly over JNI.
 * Nothing is held on the managed side except the handle, so every property access goes to the Java
 * object. Each field is addressed as its name plus a JNI type descriptor, either "I" for int or
 * "[I" for an int array. Integer fields pass by value; array fields are converted between managed
 * lists and Java int arrays on each access. FromJson builds a new settings object from a JSON
 * string, and ToJson serializes the current field values, with both conversions done by the Java
 * side.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;

namespace Com.Dynamsoft.Ddn {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']"
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/SimplifiedDocumentNormalizerSettings", DoNotGenerateAcw=true)]
	public class SimplifiedDocumentNormalizerSettings : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/field[@name='brightness']"
		[Register ("brightness")]
		public int Brightness {
			get {
				// The ".I" suffix is the JNI descriptor for int; if the name or type does not
				// match the Java field, the field lookup fails.
				return _members.InstanceFields.GetInt32Value ("brightness.I", this);
			}
			set {
				// Written straight into the Java field; no range check is applied here, so any int
				// reaches Java unchanged.
				_members.InstanceFields.SetValue ("brightness.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/field[@name='colourMode']"
		[Register ("colourMode")]
		public int ColourMode {
			get {
				return _members.InstanceFields.GetInt32Value ("colourMode.I", this);
			}
			set {
				// ColourMode is stored as a plain int; this wrapper does not map it to any enum.
				_members.InstanceFields.SetValue ("colourMode.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/field[@name='contrast']"
		[Register ("contrast")]
		public int Contrast {
			get {
				return _members.InstanceFields.GetInt32Value ("contrast.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("contrast.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/field[@name='expectedDocumentsCount']"
		[Register ("expectedDocumentsCount")]
		public int ExpectedDocumentsCount {
			get {
				return _members.InstanceFields.GetInt32Value ("expectedDocumentsCount.I", this);
			}
			set {
				// Same direct int field write as Brightness; the value is not validated on this
				// side.
				_members.InstanceFields.SetValue ("expectedDocumentsCount.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/field[@name='grayscaleEnhancementModes']"
		[Register ("grayscaleEnhancementModes")]
		public System.Collections.Generic.IList<int>? GrayscaleEnhancementModes {
			get {
				// "[I" is the JNI descriptor for int[]; the list is built from whatever array the
				// Java field holds at the time of the read.
				return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("grayscaleEnhancementModes.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a new Java int array as a local reference; for
				// example, a two-element list becomes an int[2].
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("grayscaleEnhancementModes.[I", this, new JniObjectReference (native_value));
				} finally {
					// After SetValue the Java field holds its own reference to the array, so the
					// local reference can be freed here; this keeps repeated assignments from
					// filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/field[@name='grayscaleTransformationModes']"
		[Register ("grayscaleTransformationModes")]
		public System.Collections.Generic.IList<int>? GrayscaleTransformationModes {
			get {
				// Read the same way as GrayscaleEnhancementModes, against its own "[I" field.
				return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("grayscaleTransformationModes.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same conversion, assignment and local-reference cleanup as the
				// GrayscaleEnhancementModes setter.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("grayscaleTransformationModes.[I", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/field[@name='maxThreadsInOneTask']"
		[Register ("maxThreadsInOneTask")]
		public int MaxThreadsInOneTask {
			get {
				return _members.InstanceFields.GetInt32Value ("maxThreadsInOneTask.I", this);
			}
			set {
				// An int thread count, passed through to Java without checks.
				_members.InstanceFields.SetValue ("maxThreadsInOneTask.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/field[@name='minQuadrilateralAreaRatio']"
		[Register ("minQuadrilateralAreaRatio")]
		public int MinQuadrilateralAreaRatio {
			get {
				// Despite its name, this field is declared as an int ("I"), so fractional ratios
				// cannot be stored through this property.
				return _members.InstanceFields.GetInt32Value ("minQuadrilateralAreaRatio.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("minQuadrilateralAreaRatio.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/field[@name='pageSize']"
		[Register ("pageSize")]
		public System.Collections.Generic.IList<int>? PageSize {
			get {
				// PageSize is an int array, not a single number; it is read as a list through the
				// "[I" descriptor.
				return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("pageSize.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					// The finally block below frees the local reference even if SetValue throws.
					_members.InstanceFields.SetValue ("pageSize.[I", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/field[@name='scaleDownThreshold']"
		[Register ("scaleDownThreshold")]
		public int ScaleDownThreshold {
			get {
				return _members.InstanceFields.GetInt32Value ("scaleDownThreshold.I", this);
			}
			set {
				// Written directly into the int field, like the other scalar settings.
				_members.InstanceFields.SetValue ("scaleDownThreshold.I", this, value);
			}
		}

		/// <summary>
		/// Static initialization runs before any property or method can use this table, even though
		/// it is declared after the properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/SimplifiedDocumentNormalizerSettings", typeof (SimplifiedDocumentNormalizerSettings));

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java reference, for example one returned by FromJson; transfer decides
		/// whether this peer takes ownership of it.
		/// </summary>
		protected SimplifiedDocumentNormalizerSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/constructor[@name='SimplifiedDocumentNormalizerSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SimplifiedDocumentNormalizerSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so the "()V" constructor
			// must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new Java object before FinishCreateInstance, so any callback during
			// construction can find this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/dynamsoft/ddn/SimplifiedDocumentNormalizerSettings;", "")]
		public static unsafe global::Com.Dynamsoft.Ddn.SimplifiedDocumentNormalizerSettings? FromJson (string? json)
		{
			// Creates a Java string as a local reference; it is deleted in the finally block
			// whether or not the call succeeds.
			IntPtr native_json = JNIEnv.NewString (json);
			const string __id = "fromJson.(Ljava/lang/String;)Lcom/dynamsoft/ddn/SimplifiedDocumentNormalizerSettings;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				// Calls the static Java fromJson; the returned settings object is wrapped as a new
				// peer that owns the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.SimplifiedDocumentNormalizerSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Connector delegate for ToJson overrides, built once and then reused.
		/// </summary>
		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking the caller's reference, then copies the
			// string returned by the override into a new Java string.
			global::Com.Dynamsoft.Ddn.SimplifiedDocumentNormalizerSettings __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.SimplifiedDocumentNormalizerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='SimplifiedDocumentNormalizerSettings']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string into a managed string and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
