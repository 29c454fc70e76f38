/*
 * Binds a Java element class that carries a detected quadrilateral. Managed code can read the
 * element's integer confidence as a document boundary and set its location, and Java calls reach
 * C# overrides of those members. Members resolve through the static _members table for the Java
 * class. Each managed call names its Java method by name and JNI signature. The n_ callbacks,
 * found through the handler names in the Register attributes, wrap the Java receiver and argument
 * as managed peers and call the virtual member. A nested CppProxy binds the Java inner class with
 * the same plumbing and only constructors.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DetectedQuadElement']"
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/DetectedQuadElement", DoNotGenerateAcw=true)]
	public class DetectedQuadElement : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement {
		/// <summary>
		/// Peer-member table for this Java class. The constructor, getter and setter below all look
		/// up their Java members through it, so the name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/DetectedQuadElement", typeof (DetectedQuadElement));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle, either taking over the reference or borrowing it, as
		/// transfer says.
		/// </summary>
		protected DetectedQuadElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DetectedQuadElement']/constructor[@name='DetectedQuadElement' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DetectedQuadElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer created from Java already holds a handle, so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The ()V constructor takes no arguments, so both creation calls get null instead of
			// an argument array. SetHandle must run between them so that FinishCreateInstance sees
			// the peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
	_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Created lazily once and then reused each time the runtime asks for the handler.
		/// </summary>
		static Delegate? cb_getConfidenceAsDocumentBoundary;
#pragma warning disable 0169
		static Delegate GetGetConfidenceAsDocumentBoundaryHandler ()
		{
			if (cb_getConfidenceAsDocumentBoundary == null)
				cb_getConfidenceAsDocumentBoundary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConfidenceAsDocumentBoundary);
			return cb_getConfidenceAsDocumentBoundary;
		}

		/// <summary>
		/// Runs when Java calls getConfidenceAsDocumentBoundary on a managed subclass. It borrows
		/// the receiver reference and returns the possibly overridden property value as a plain
		/// int, with no conversion.
		/// </summary>
		static int n_GetConfidenceAsDocumentBoundary (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Ddn.Intermediate_results.DetectedQuadElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ConfidenceAsDocumentBoundary;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DetectedQuadElement']/method[@name='getConfidenceAsDocumentBoundary' and count(parameter)=0]"
		[Register ("getConfidenceAsDocumentBoundary", "()I", "GetGetConfidenceAsDocumentBoundaryHandler")]
		public virtual unsafe int ConfidenceAsDocumentBoundary {
			get {
				const string __id = "getConfidenceAsDocumentBoundary.()I";
				// Returns the Java int as is. This wrapper checks no range.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
#pragma warning disable 0169
		static Delegate GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler ()
		{
			if (cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ == null)
				cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_);
			return cb_setLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
		}

		/// <summary>
		/// The Quadrilateral is borrowed with DoNotTransfer because Java keeps ownership. A null
		/// location passes through to SetLocation as null, despite the null-forgiving operator, and
		/// its int result is returned to Java unchanged.
		/// </summary>
		static int n_SetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Ddn.Intermediate_results.DetectedQuadElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var location = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_location, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetLocation (location!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DetectedQuadElement']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.Quadrilateral']]"
		[Register ("setLocation", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I", "GetSetLocation_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler")]
		public virtual unsafe int SetLocation (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location)
		{
			try {
				const string __id = "setLocation.(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)I";
				var jniArgs = stackalloc JniArgumentValue [1];
				// A null location is sent as a zero handle, which Java sees as null.
				jniArgs [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, jniArgs);
				return __rm;
			} finally {
				// Keeps the location wrapper reachable until the Java call finishes, so its handle
				// is not released during the call.
				GC.KeepAlive (location);
			}
		}

		/// <summary>
		/// Binds the Java inner class DetectedQuadElement$CppProxy on top of the region element's
		/// CppProxy. It has its own table, so its lookups target the inner class.
		/// </summary>
		[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/DetectedQuadElement$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement.CppProxy {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/DetectedQuadElement$CppProxy", typeof (CppProxy));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='DetectedQuadElement.CppProxy']/constructor[@name='DetectedQuadElement.CppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as above. This protected constructor creates a Java object through
				// the (J)V constructor only when no handle exists yet.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(J)V";
				var jniArgs = stackalloc JniArgumentValue [1];
				jniArgs [0] = new JniArgumentValue (instance);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), jniArgs);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
	_members.InstanceMethods.FinishCreateInstance (__id, this, jniArgs);
			}

		}
	}
}
