/*
 * Wraps a Java parse result object made of a code type string, a list of extra information entries
 * and a list of Field records, each read and written straight through Java fields. ResultInfo is
 * the entry point to the field tree, since each Field can carry its own child fields and extra
 * info. The two parameterless methods A and B each call the Java method of the same lowercase name
 * on this object and return its LinkedHashMap. There is no public constructor, so results come
 * only from wrapping existing Java objects.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
namespace Com.Dynamsoft.Dcp.Dataclass
{
	/// <summary>
	/// <para>Public class for storing code parser result.</para>
	/// </summary>
	/// <java-name>
	/// com/dynamsoft/dcp/dataclass/Results
	/// </java-name>
	[global::System.Obsolete (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/dynamsoft/dcp/dataclass/Results", DoNotGenerateAcw=true)]
	public class Results : global::Java.Lang.Object {
		/// <summary>
		/// <para>The type of the code recognized.</para>
		/// </summary>
		/// <java-name>
		/// codeType
		/// </java-name>
		[Register ("codeType")]
		public string? CodeType {
			get {
				// Reads the field afresh on each access. GetString releases the local reference
				// and maps a Java null to null.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("codeType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Once the local Java string is stored, it is deleted, because the field holds its
				// own reference.
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("codeType.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}
		/// <summary>
		/// <para>Extra information of the code parser result.</para>
		/// </summary>
		/// <java-name>
		/// extraInfo
		/// </java-name>
		[Register ("extraInfo")]
		public IList<global::Com.Dynamsoft.Dcp.Dataclass.ExtraInfo>? ExtraInfo {
			get {
				// Converts the Java ExtraInfo array reference into a list and takes over the local
				// reference.
				return global::Android.Runtime.JavaArray<Com.Dynamsoft.Dcp.Dataclass.ExtraInfo>.FromJniHandle (_members.InstanceFields.GetObjectValue ("extraInfo.[Lcom/dynamsoft/dcp/dataclass/ExtraInfo;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr jnivalue = global::Android.Runtime.JavaArray<Com.Dynamsoft.Dcp.Dataclass.ExtraInfo>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("extraInfo.[Lcom/dynamsoft/dcp/dataclass/ExtraInfo;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}
		/// <summary>
		/// <para>Results fields.</para>
		/// </summary>
		/// <java-name>
		/// resultInfo
		/// </java-name>
		[Register ("resultInfo")]
		public IList<global::Com.Dynamsoft.Dcp.Dataclass.Field>? ResultInfo {
			get {
				// ResultInfo is a one-level Field array, unlike Field.ChildFields, which is an
				// array of arrays.
				return global::Android.Runtime.JavaArray<Com.Dynamsoft.Dcp.Dataclass.Field>.FromJniHandle (_members.InstanceFields.GetObjectValue ("resultInfo.[Lcom/dynamsoft/dcp/dataclass/Field;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Builds a new Java array from the list and stores it, then frees the local
				// reference in finally.
				IntPtr jnivalue = global::Android.Runtime.JavaArray<Com.Dynamsoft.Dcp.Dataclass.Field>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("resultInfo.[Lcom/dynamsoft/dcp/dataclass/Field;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name. It resolves every field and method ID used in
		/// this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dcp/dataclass/Results", typeof (Results));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Results (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dcp.dataclass']/class[@name='Results']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Ljava/util/LinkedHashMap;", "")]
		public unsafe global::Java.Util.LinkedHashMap A ()
		{
			// The call is nonvirtual, so it runs the Results class's own a method even on a Java
			// subclass instance. GetObject wraps the returned map and takes over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.()Ljava/util/LinkedHashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dcp.dataclass']/class[@name='Results']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()Ljava/util/LinkedHashMap;", "")]
		public unsafe global::Java.Util.LinkedHashMap B ()
		{
			// Same mechanism as A, for the Java method b.
			return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("b.()Ljava/util/LinkedHashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
