/*
 * Lets managed code wrap, create or fetch Java objects of the nested class
 * CandidateQuadEdgesUnit$CppProxy, as a subclass of the core unit's proxy. Every call is looked up
 * and invoked through the one static _members table, which is keyed by that Java class name and
 * this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results;

public partial class CandidateQuadEdgesUnit {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit.CppProxy']"
	[Register ("com/dynamsoft/ddn/intermediate_results/CandidateQuadEdgesUnit$CppProxy", DoNotGenerateAcw=true)]
	public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {

		/// <summary>
		/// Shared by all instances of this proxy. The $ in the path marks a nested Java class, and
		/// every __id below is resolved against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/CandidateQuadEdgesUnit$CppProxy", typeof (CppProxy));

		/// <summary>
		/// Hides the base proxy's class_ref, so code at this level gets the handle of the nested
		/// Java class rather than the parent proxy class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit.CppProxy']/constructor[@name='CandidateQuadEdgesUnit.CppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for instance when Java
			// itself created this peer, so creating another here would duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(J)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			// GetType() rather than typeof(CppProxy) lets a managed subclass get a Java object of
			// its own type. The handle must be set before FinishCreateInstance completes the (J)V
			// construction on it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='CandidateQuadEdgesUnit.CppProxy']/method[@name='a' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("a", "(J)Lcom/dynamsoft/ddn/intermediate_results/CandidateQuadEdgesUnit$CppProxy;", "")]
		public static unsafe global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit.CppProxy? A (long p0)
		{
			// The id is the Java method name a plus its JNI signature: one long (J) in, one
			// CandidateQuadEdgesUnit$CppProxy out.
			const string __id = "a.(J)Lcom/dynamsoft/ddn/intermediate_results/CandidateQuadEdgesUnit$CppProxy;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// This is a static call, so no instance is passed, only p0 as a JNI long.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to the wrapper; a null Java
			// result yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit.CppProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
