/*
 * Wraps a Java `com/dynamsoft/dce/Capabilities` object so that managed code can read and write
 * seven float fields on it. No managed copy is kept: each property getter and setter goes through
 * the shared `_members` table to the Java instance's field of the same name. The public
 * constructor creates a fresh Java object. The protected constructor wraps a Java reference that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
	[global::Android.Runtime.Register ("com/dynamsoft/dce/Capabilities", DoNotGenerateAcw=true)]
	public class Capabilities : global::Java.Lang.Object {

		/// <summary>
		/// The key "maxExposureTime.F" is the Java field name followed by the JNI type code F
		/// (float). If either part stops matching the Java class, the lookup fails at run time
		/// rather than at build time. Every other property in this class follows the same pattern.
		/// </summary>
		[Register ("maxExposureTime")]
		public float MaxExposureTime {
			get {
				return _members.InstanceFields.GetSingleValue ("maxExposureTime.F", this)!;
			}
			set {
				_members.InstanceFields.SetValue ("maxExposureTime.F", this, value);
			}
		}

		[Register ("maxFocalLength")]
		public float MaxFocalLength {
			get {
				return _members.InstanceFields.GetSingleValue ("maxFocalLength.F", this)!;
			}
			set {
				_members.InstanceFields.SetValue ("maxFocalLength.F", this, value);
			}
		}

		[Register ("maxISO")]
		public float MaxISO {
			get {
				return _members.InstanceFields.GetSingleValue ("maxISO.F", this)!;
			}
			set {
				_members.InstanceFields.SetValue ("maxISO.F", this, value);
			}
		}

		[Register ("maxZoomFactor")]
		public float MaxZoomFactor {
			get {
				return _members.InstanceFields.GetSingleValue ("maxZoomFactor.F", this)!;
			}
			set {
				_members.InstanceFields.SetValue ("maxZoomFactor.F", this, value);
			}
		}

		[Register ("minExposureTime")]
		public float MinExposureTime {
			get {
				return _members.InstanceFields.GetSingleValue ("minExposureTime.F", this)!;
			}
			set {
				_members.InstanceFields.SetValue ("minExposureTime.F", this, value);
			}
		}

		[Register ("minFocalLength")]
		public float MinFocalLength {
			get {
				return _members.InstanceFields.GetSingleValue ("minFocalLength.F", this)!;
			}
			set {
				_members.InstanceFields.SetValue ("minFocalLength.F", this, value);
			}
		}

		[Register ("minISO")]
		public float MinISO {
			get {
				return _members.InstanceFields.GetSingleValue ("minISO.F", this)!;
			}
			set {
				_members.InstanceFields.SetValue ("minISO.F", this, value);
			}
		}

		/// <summary>
		/// This one table serves all the field accessors, the class handle and the constructor. It
		/// resolves the Java class once, by its JNI name, and ties it to the managed `Capabilities`
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/Capabilities", typeof (Capabilities));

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

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists. `transfer`
		/// states whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected Capabilities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Capabilities () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object exists for this wrapper, so returning
			// here avoids creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __peer = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new local reference is handed to this wrapper between the start and the finish
			// of creation. `TransferLocalRef` makes the wrapper responsible for that reference.
			// The `"()V"` id selects the Java no-argument constructor.
			SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
