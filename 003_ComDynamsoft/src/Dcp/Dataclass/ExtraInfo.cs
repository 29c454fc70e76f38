/*
 * Gives managed access to a Java object that holds two string fields, InfoString and Position.
 * Both are read and written directly as Java fields rather than through getter methods. The only
 * constructor takes a raw reference, so instances come solely from wrapping Java objects that
 * already exist.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Dynamsoft.Dcp.Dataclass
{
	/// <summary>
	/// <para>Public class for storing extra information from code parser results.</para>
	/// </summary>
	/// <java-name>
	/// com/dynamsoft/dcp/dataclass/ExtraInfo
	/// </java-name>
	[global::System.Obsolete (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/dynamsoft/dcp/dataclass/ExtraInfo", DoNotGenerateAcw=true)]
	public class ExtraInfo : global::Java.Lang.Object {
		/// <summary>
		/// <para>Information content.</para>
		/// </summary>
		/// <java-name>
		/// infoString
		/// </java-name>
		[Register ("infoString")]
		public string? InfoString {
			// Each read fetches the field afresh. GetString turns the local reference into a
			// managed string, deletes that reference, and returns null when the field is null.
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("infoString.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter builds a Java string as a local reference and stores it in the field.
				// It then deletes the local reference in finally, because the field now holds the
				// string on its own. Without the delete, repeated assignments would pile up local
				// references until the JNI table overflows.
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("infoString.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}
		/// <summary>
		/// <para>Position of the information.</para>
		/// </summary>
		/// <java-name>
		/// position
		/// </java-name>
		[Register ("position")]
		public string? Position {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("position.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Position follows the same read and write pattern as InfoString.
			set {
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("position.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		/// <summary>
		/// Member table that resolves field IDs from the name-and-signature strings used in the
		/// properties above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dcp/dataclass/ExtraInfo", typeof (ExtraInfo));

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
		/// Wraps an existing Java object with the given ownership transfer. This is the only
		/// constructor.
		/// </summary>
		protected ExtraInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
