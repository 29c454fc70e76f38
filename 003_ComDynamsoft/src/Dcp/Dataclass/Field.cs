/*
 * Exposes a Java result field record to managed code. It carries string fields for the name,
 * value, raw value, mapping status and validation status, plus a list of extra information entries
 * and nested child fields. Every property reads or writes the Java field directly through the
 * shared _members table on each access, so nothing is cached on the managed side. ChildFields
 * holds a two-level array of Field, so a field can carry groups of sub-fields, and those can nest
 * further. Instances come only from wrapping Java objects created elsewhere.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
namespace Com.Dynamsoft.Dcp.Dataclass
{
	/// <summary>
	/// <para>Public class for storing code parser results fields.</para>
	/// </summary>
	/// <java-name>
	/// com/dynamsoft/dcp/dataclass/Field
	/// </java-name>
	[global::System.Obsolete (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/dynamsoft/dcp/dataclass/Field", DoNotGenerateAcw=true)]
	public class Field : global::Java.Lang.Object {
		/// <summary>
		/// <para>Extended fields.</para>
		/// </summary>
		/// <java-name>
		/// childFields
		/// </java-name>
		[Register ("childFields")]
		public IList<Com.Dynamsoft.Dcp.Dataclass.Field[]>? ChildFields {
			get {
				// FromJniHandle turns the local reference from GetObjectValue into a list of Field
				// arrays and takes ownership of that reference.
				return global::Android.Runtime.JavaArray<Com.Dynamsoft.Dcp.Dataclass.Field[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("childFields.[[Lcom/dynamsoft/dcp/dataclass/Field;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// ToLocalJniHandle builds a Java array from the list as a local reference. The
				// array is stored in the field, and the local reference is then deleted in finally
				// because the field keeps its own reference.
				IntPtr jnivalue = global::Android.Runtime.JavaArray<Com.Dynamsoft.Dcp.Dataclass.Field[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("childFields.[[Lcom/dynamsoft/dcp/dataclass/Field;", this, new JniObjectReference (jnivalue));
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
			// Uses the same ExtraInfo element type and Java signature as Results.ExtraInfo, so
			// extra info entries can appear both on a result and on each of its fields.
			get {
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
		/// <para>Name of the field.</para>
		/// </summary>
		/// <java-name>
		/// fieldName
		/// </java-name>
		[Register ("fieldName")]
		public string? FieldName {
			get {
				// Every string getter here follows one pattern. It reads the field as a local
				// reference, then converts it with GetString, which deletes the reference and maps
				// a Java null to null.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("fieldName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Every string setter creates a local Java string and stores it. It then deletes
				// the local reference in finally, so repeated assignments do not exhaust the JNI
				// local reference table.
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("fieldName.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}
		/// <summary>
		/// <para>Mapping status.</para>
		/// </summary>
		/// <java-name>
		/// mappingStatus
		/// </java-name>
		[Register ("mappingStatus")]
		public string? MappingStatus {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mappingStatus.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mappingStatus.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}
		/// <summary>
		/// <para>The raw value of the field.</para>
		/// </summary>
		/// <java-name>
		/// rawValue
		/// </java-name>
		[Register ("rawValue")]
		public string? RawValue {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("rawValue.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("rawValue.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}
		/// <summary>
		/// <para>Validation status.</para>
		/// </summary>
		/// <java-name>
		/// validationStatus
		/// </java-name>
		[Register ("validationStatus")]
		public string? ValidationStatus {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("validationStatus.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("validationStatus.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}
		/// <summary>
		/// <para>The value of the field.</para>
		/// </summary>
		/// <java-name>
		/// value
		/// </java-name>
		[Register ("value")]
		public string? Value {
			get {
				// Value and RawValue are separate Java fields, so setting one leaves the other
				// unchanged.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		/// <summary>
		/// Member table for this class. The field name and type signature strings above must match
		/// the Java class exactly, or the lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dcp/dataclass/Field", typeof (Field));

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

		/// <summary>
		/// Only constructor. It wraps an existing Java object with the given ownership transfer.
		/// </summary>
		protected Field (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
