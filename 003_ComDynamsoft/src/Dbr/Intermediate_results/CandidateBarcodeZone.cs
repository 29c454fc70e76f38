/*
 * Gives C# code a managed peer for a Java object that pairs a Quadrilateral location with a long
 * of possible formats. Both properties read or write the Java object's fields through the static
 * _members table on each access, so no value is held on the managed side. The public constructor
 * builds the Java object through its two-argument Java constructor and attaches the new handle to
 * this instance. The protected constructor wraps a Java reference that already exists. Any local
 * JNI reference created along the way is either deleted or handed to a wrapper before the call
 * returns.
 */
using System;
using Android.Runtime;
using Com.Dynamsoft.Core.Basic_structures;
using Java.Interop;


namespace Com.Dynamsoft.Dbr.Intermediate_results {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZone']"
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/intermediate_results/CandidateBarcodeZone", DoNotGenerateAcw=true)]
	public class CandidateBarcodeZone : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members looked up for this type.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base Java.Lang.Object use this class's field and method
		/// lookup table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)] [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, reports this class's JNI handle and managed type to
		/// the base class.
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
		/// Wraps an existing Java reference instead of creating a Java object; transfer says
		/// whether this wrapper takes over that reference.
		/// </summary>
		protected CandidateBarcodeZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZone']/field[@name='location']"
		[Register ("location")]
		public global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral Location {
			get {
				// Each read fetches the field afresh, and TransferLocalRef lets the returned
				// wrapper take over the local reference that the read produced.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (_members.InstanceFields.GetObjectValue ("location.Lcom/dynamsoft/core/basic_structures/Quadrilateral;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value gets a local reference only for this call; once stored, the Java field
				// holds the object itself, so the local reference is deleted in finally even if
				// SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("location.Lcom/dynamsoft/core/basic_structures/Quadrilateral;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZone']/field[@name='possibleFormats']"
		[Register ("possibleFormats")]
		public long PossibleFormats {
			get {
				// J is the JNI signature for a Java long, moved as a plain 64-bit value with no
				// references to manage.
				return _members.InstanceFields.GetInt64Value ("possibleFormats.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("possibleFormats.J", this, value);
			}
		}


		/// <summary>
		/// Binds the JNI class name to this managed type; every field access and the constructor
		/// call in this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/CandidateBarcodeZone", typeof (CandidateBarcodeZone));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZone']/constructor[@name='CandidateBarcodeZone' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.Quadrilateral'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;J)V", "")]
		public unsafe CandidateBarcodeZone (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location, long possibleFormats) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already attached a Java peer, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null location reaches Java as a null reference (IntPtr.Zero); otherwise only
				// its raw handle goes into the argument buffer.
				__args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				__args [1] = new JniArgumentValue (possibleFormats);
				// StartCreateInstance allocates the Java object for the runtime type, SetHandle
				// binds it to this wrapper, and only then does FinishCreateInstance run the Java
				// constructor with both arguments.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/dynamsoft/core/basic_structures/Quadrilateral;J)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dynamsoft/core/basic_structures/Quadrilateral;J)V", this, __args);
			} finally {
				// Keeps the location wrapper reachable until the Java constructor returns, because
				// only its raw handle was placed in the buffer.
				global::System.GC.KeepAlive (location);
			}
		}

	}
}
