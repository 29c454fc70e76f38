/*
 * Wraps a Java result object so managed code can read its deskewed-image, detected-quad and
 * enhanced-image result items, each through a JNI call on the Java method of the same name. Every
 * call resolves its method through the shared _members table, using the method name plus its JNI
 * signature as the key. Each returned Java array is converted into a managed array of wrapper
 * objects. The n_ callbacks work in the opposite direction: when a managed subclass overrides a
 * getter, they let Java calls reach that override and convert its managed array back into a Java
 * array. TransformFrom is a static Java call that turns a general captured result into this type.
 */
using Android.Runtime;
using Com.Dynamsoft.Core.Basic_structures;
using Java.Interop;
using System;
using System.Diagnostics;

namespace Com.Dynamsoft.Ddn {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='ProcessedDocumentResult']"
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/ProcessedDocumentResult", DoNotGenerateAcw=true)]
	public class ProcessedDocumentResult : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase
	{
		/// <summary>
		/// Per-type JNI member table keyed by the Java class name; the constructor, the getters and
		/// TransformFrom all look up and cache their method IDs here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/ProcessedDocumentResult", typeof (ProcessedDocumentResult));

		/// <summary>
		/// Raw JNI class handle for the Java class bound to this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's table to the base class, so base-class invocations resolve against
		/// this Java class and not the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this binding stands for, so calls made from a managed subclass can be dispatched to the
		/// bound Java implementation.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer states whether this peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected ProcessedDocumentResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='ProcessedDocumentResult']/constructor[@name='ProcessedDocumentResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProcessedDocumentResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java instance is
			// already bound; creating another would leave the first one unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() means that for a managed subclass, the Java object created matches
			// that subclass rather than this class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java "()V" constructor,
			// so any callback made during construction can find this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Connector delegate, created at most once and reused for every later registration.
		/// </summary>
		static Delegate? cb_getDeskewedImageResultItems;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GetDeskewedImageResultItems; used when a managed
		/// subclass overrides that method and Java must call into it.
		/// </summary>
		static Delegate GetGetDeskewedImageResultItemsHandler ()
		{
			if (cb_getDeskewedImageResultItems == null)
				cb_getDeskewedImageResultItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeskewedImageResultItems);
			return cb_getDeskewedImageResultItems;
		}

		/// <summary>
		/// DoNotTransfer, because the JNI reference to this belongs to the Java caller; the
		/// override's managed array is copied into a new Java array, which is returned as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetDeskewedImageResultItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Ddn.ProcessedDocumentResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.ProcessedDocumentResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray(__this.GetDeskewedImageResultItems ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='ProcessedDocumentResult']/method[@name='getDeskewedImageResultItems' and count(parameter)=0]"
		[Register ("getDeskewedImageResultItems", "()[Lcom/dynamsoft/ddn/DeskewedImageResultItem;", "GetGetDeskewedImageResultItemsHandler")]
		public virtual unsafe global::Com.Dynamsoft.Ddn.DeskewedImageResultItem[] GetDeskewedImageResultItems ()
		{
			const string __id = "getDeskewedImageResultItems.()[Lcom/dynamsoft/ddn/DeskewedImageResultItem;";
			try {
				// A virtual invocation, so a Java-side override of the method is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Builds a managed array typed as DeskewedImageResultItem from the returned Java
				// array; TransferLocalRef releases the local reference once conversion is done.
				return (global::Com.Dynamsoft.Ddn.DeskewedImageResultItem[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Ddn.DeskewedImageResultItem));
			} finally {
			}
		}

		static Delegate? cb_getDetectedQuadResultItems;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern as the deskewed getter, bound through the Register attribute on
		/// GetDetectedQuadResultItems.
		/// </summary>
		static Delegate GetGetDetectedQuadResultItemsHandler ()
		{
			if (cb_getDetectedQuadResultItems == null)
				cb_getDetectedQuadResultItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetectedQuadResultItems);
			return cb_getDetectedQuadResultItems;
		}

		static IntPtr n_GetDetectedQuadResultItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Ddn.ProcessedDocumentResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.ProcessedDocumentResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray(__this.GetDetectedQuadResultItems ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='ProcessedDocumentResult']/method[@name='getDetectedQuadResultItems' and count(parameter)=0]"
		[Register ("getDetectedQuadResultItems", "()[Lcom/dynamsoft/ddn/DetectedQuadResultItem;", "GetGetDetectedQuadResultItemsHandler")]
		public virtual unsafe global::Com.Dynamsoft.Ddn.DetectedQuadResultItem[] GetDetectedQuadResultItems ()
		{
			const string __id = "getDetectedQuadResultItems.()[Lcom/dynamsoft/ddn/DetectedQuadResultItem;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Element wrappers are created as DetectedQuadResultItem; the descriptor in the id
				// above must name that same Java class, or the lookup fails at runtime.
				return (global::Com.Dynamsoft.Ddn.DetectedQuadResultItem[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Ddn.DetectedQuadResultItem));
			} finally {
			}
		}

		static Delegate? cb_getEnhancedImageResultItems;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of GetEnhancedImageResultItems, cached in the same way as the
		/// others.
		/// </summary>
		static Delegate GetGetEnhancedImageResultItemsHandler ()
		{
			if (cb_getEnhancedImageResultItems == null)
				cb_getEnhancedImageResultItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnhancedImageResultItems);
			return cb_getEnhancedImageResultItems;
		}

		static IntPtr n_GetEnhancedImageResultItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Ddn.ProcessedDocumentResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.ProcessedDocumentResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray(__this.GetEnhancedImageResultItems ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='ProcessedDocumentResult']/method[@name='getEnhancedImageResultItems' and count(parameter)=0]"
		[Register ("getEnhancedImageResultItems", "()[Lcom/dynamsoft/ddn/EnhancedImageResultItem;", "GetGetEnhancedImageResultItemsHandler")]
		public virtual unsafe global::Com.Dynamsoft.Ddn.EnhancedImageResultItem[] GetEnhancedImageResultItems ()
		{
			const string __id = "getEnhancedImageResultItems.()[Lcom/dynamsoft/ddn/EnhancedImageResultItem;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as the other two getters, with EnhancedImageResultItem as the
				// element type.
				return (global::Com.Dynamsoft.Ddn.EnhancedImageResultItem[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Ddn.EnhancedImageResultItem));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='ProcessedDocumentResult']/method[@name='transformFrom' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResult']]"
		[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("transformFrom", "(Lcom/dynamsoft/cvr/CapturedResult;)Lcom/dynamsoft/ddn/ProcessedDocumentResult;", "")]
		public static unsafe global::Com.Dynamsoft.Ddn.ProcessedDocumentResult? TransformFrom (global::Com.Dynamsoft.Cvr.CapturedResult? result)
		{
			const string __id = "transformFrom.(Lcom/dynamsoft/cvr/CapturedResult;)Lcom/dynamsoft/ddn/ProcessedDocumentResult;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as a null reference (IntPtr.Zero) instead of
				// dereferencing result.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the returned reference, taking ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.ProcessedDocumentResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps result reachable until the Java call returns, so its handle stays valid
				// while Java is still using it.
				GC.KeepAlive (result);
			}
		}
	}
}
