/*
 * Gives the abstract RegionObjectElement a concrete type that the runtime can create when a Java
 * object of that class reaches .NET with no more specific managed type. It adds no behavior of its
 * own and inherits every property, supplying only its own _members table and ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Dynamsoft.Core.Basic_structures;


namespace Com.Dynamsoft.Core.Intermediate_results {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='RegionObjectElement']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/RegionObjectElement", DoNotGenerateAcw=true)]
	internal class RegionObjectElementInvoker : RegionObjectElement {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/RegionObjectElement", typeof (RegionObjectElementInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java reference; it does nothing beyond the
		/// base constructor.
		/// </summary>
		public RegionObjectElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
