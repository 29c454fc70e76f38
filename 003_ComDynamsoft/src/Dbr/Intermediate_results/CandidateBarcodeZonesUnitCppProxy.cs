/*
 * Declares CppProxy, a type nested in CandidateBarcodeZonesUnit. It is bound to the Java class
 * com/dynamsoft/dbr/intermediate_results/CandidateBarcodeZonesUnit$CppProxy and derives from
 * IntermediateResultUnit.CppProxy rather than from the outer class. It adds no callable members of
 * its own. It only supplies its own _members table, the threshold overrides and the two standard
 * peer constructors, so the runtime resolves it against the nested Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr.Intermediate_results;

public partial class CandidateBarcodeZonesUnit
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='CandidateBarcodeZonesUnit.CppProxy']"
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/intermediate_results/CandidateBarcodeZonesUnit$CppProxy", DoNotGenerateAcw=true)]
	public new partial class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy
	{
		/// <summary>
		/// Hides the base proxy's class_ref so that this nested type reports its own $CppProxy Java
		/// class.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this nested type's member table in place of the base proxy's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members from serialized types may be trimmed if not referenced in source.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members point at this nested type, so dispatch decisions compare the
		/// instance against $CppProxy rather than the base proxy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members from serialized types may be trimmed if not referenced in source.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java $CppProxy object, with transfer deciding whether this wrapper
		/// owns javaReference.
		/// </summary>
		protected CppProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Makes a new Java $CppProxy object from a long through the (J)V constructor. This happens
		/// only when no handle is attached yet.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		unsafe protected CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The peer is already bound to a Java object, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (instance);
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			// The handle is set before FinishCreateInstance, so the peer is linked to the Java
			// object before its constructor completes, as in the outer class.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Per-type table for the nested class. Its JNI name uses $ because that is how Java names
		/// nested classes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members from serialized types may be trimmed if not referenced in source.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/CandidateBarcodeZonesUnit$CppProxy", typeof (global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit.CppProxy));
	}
}
