/*
 * Wraps a Java unit that holds an indexed list of recognized text line elements, where adding or
 * replacing an element also passes a matrix to the original image. Each list member, from Count to
 * SetRecognizedTextLine, forwards to the Java method of the same name through the cached _members
 * table and converts handles in and out. Each of these members also has a static n_ callback,
 * built lazily by a Get…Handler method, that Java invokes when a managed subclass overrides the
 * member; the callback finds the managed peer and calls the virtual member. The nested CppProxy
 * binds the Java $CppProxy class, derives from the base unit's CppProxy rather than from this
 * class, and adds a static A that calls Java method a with a long.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dlr.Intermediate_results {
	/// <summary>
	/// <summary>Encapsulates a unit that has a collection of RecognizedTextLineElements.<br></br><br></br></summary>
	/// </summary>
	/// <remarks>
	/// <summary>Encapsulates a unit that has a collection of RecognizedTextLineElements.<br></br><br></br></summary>
	/// </remarks>
	[global::Android.Runtime.Register ("com/dynamsoft/dlr/intermediate_results/RecognizedTextLinesUnit", DoNotGenerateAcw=true)]
	public class RecognizedTextLinesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		/// <summary>
		/// Cached delegate for the getCount callback; it stays null until GetGetCountHandler first
		/// runs and is then reused.
		/// </summary>
		static Delegate? cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount is null) {
				// CreateDelegate wraps n_GetCount so that a managed exception thrown inside it is
				// marshaled back to Java rather than escaping the native frame.
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			}
			return cb_getCount;
		}

		/// <summary>
		/// Entry point when Java calls getCount on an object whose managed type overrides Count. It
		/// looks up the existing managed peer and returns the override's value.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is only borrowed for the duration of the call;
			// taking it over here would release the caller's reference.
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base class_ref so this type reports its own Java class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from this class's own _members, marking where
		/// this binding sits in the Java and managed hierarchies.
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
		/// Wraps a Java reference that already exists; there is no public constructor, so instances
		/// come from Java calls or from subclasses.
		/// </summary>
		protected RecognizedTextLinesUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RecognizedTextLinesUnit']/method[@name='getCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// Invokes getCount on every access; nothing is stored on the managed side.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCount.()I", this, null);
			}
		}

		static Delegate? cb_addRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		/// <summary>
		/// The handler name matches the connector string in the Register attribute on
		/// AddRecognizedTextLine, which is how the runtime finds it; renaming one without the other
		/// stops Java from reaching a managed override.
		/// </summary>
		static Delegate GetAddRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_addRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_Landroid_graphics_Matrix_ is null) {
				cb_addRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_Landroid_graphics_Matrix_);
			}
			return cb_addRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Java-to-managed path for addRecognizedTextLine. Both arguments are borrowed references,
		/// wrapped as peers and passed to the virtual method. A null Java argument arrives as null,
		/// and the int result goes back unchanged.
		/// </summary>
		static int n_AddRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_matrixToOriginalImage)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement? element = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			return __this.AddRecognizedTextLine (element!, matrixToOriginalImage!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RecognizedTextLinesUnit']/method[@name='addRecognizedTextLine' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.dlr.intermediate_results.RecognizedTextLineElement'] and parameter[2][@type='android.graphics.Matrix']]"
		[global::Android.Runtime.Register ("addRecognizedTextLine", "(Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement;Landroid/graphics/Matrix;)I", "GetAddRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int AddRecognizedTextLine (global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement? element, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null element or matrix is sent to Java as a null reference; no check is made
				// on the managed side.
				__args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				__args [1] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				// Returns the Java method's int result unchanged; _members looks up the method ID
				// by name and signature and caches it.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("addRecognizedTextLine.(Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement;Landroid/graphics/Matrix;)I", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java call returns. Only their raw
				// handles were copied into __args, and collecting the peers in between could
				// release those handles.
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		static Delegate? cb_getRecognizedTextLine_I;
#pragma warning disable 0169
		static Delegate GetGetRecognizedTextLine_IHandler ()
		{
			if (cb_getRecognizedTextLine_I is null) {
				cb_getRecognizedTextLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRecognizedTextLine_I);
			}
			return cb_getRecognizedTextLine_I;
		}

		/// <summary>
		/// The index is passed straight through, and the returned element becomes a new local
		/// reference that Java receives.
		/// </summary>
		static IntPtr n_GetRecognizedTextLine_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRecognizedTextLine (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RecognizedTextLinesUnit']/method[@name='getRecognizedTextLine' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getRecognizedTextLine", "(I)Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement;", "GetGetRecognizedTextLine_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement? GetRecognizedTextLine (int index)
		{
			// The index is forwarded without a range check on the managed side, so bounds handling
			// is left to the Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// TransferLocalRef lets the wrapper take and release the local reference from the Java
			// call. A null Java result gives null, as the nullable return type allows.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRecognizedTextLine.(I)Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getRecognizedTextLines;
#pragma warning disable 0169
		static Delegate GetGetRecognizedTextLinesHandler ()
		{
			if (cb_getRecognizedTextLines is null) {
				cb_getRecognizedTextLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecognizedTextLines);
			}
			return cb_getRecognizedTextLines;
		}

		static IntPtr n_GetRecognizedTextLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed array returned by the override into a new Java array reference
			// for the caller.
			return JNIEnv.NewArray (__this.GetRecognizedTextLines ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RecognizedTextLinesUnit']/method[@name='getRecognizedTextLines' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRecognizedTextLines", "()[Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement;", "GetGetRecognizedTextLinesHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement [] GetRecognizedTextLines ()
		{
			// Copies the Java array into a new managed array of wrapped elements, so changing the
			// returned array does not add or remove lines in the unit. Use the Add, Set and Remove
			// methods for that.
			return (global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRecognizedTextLines.()[Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement));
		}

		static Delegate? cb_removeAllRecognizedTextLines;
#pragma warning disable 0169
		static Delegate GetRemoveAllRecognizedTextLinesHandler ()
		{
			if (cb_removeAllRecognizedTextLines is null) {
				cb_removeAllRecognizedTextLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllRecognizedTextLines);
			}
			return cb_removeAllRecognizedTextLines;
		}

		static void n_RemoveAllRecognizedTextLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override runs for its side effect only; the wrapper made in
			// GetRemoveAllRecognizedTextLinesHandler handles any exception it throws.
			__this.RemoveAllRecognizedTextLines ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RecognizedTextLinesUnit']/method[@name='removeAllRecognizedTextLines' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllRecognizedTextLines", "()V", "GetRemoveAllRecognizedTextLinesHandler")]
		public virtual unsafe void RemoveAllRecognizedTextLines ()
		{
			// Passes null for the arguments because removeAllRecognizedTextLines takes none.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAllRecognizedTextLines.()V", this, null);
		}

		static Delegate? cb_removeRecognizedTextLine_I;
#pragma warning disable 0169
		static Delegate GetRemoveRecognizedTextLine_IHandler ()
		{
			if (cb_removeRecognizedTextLine_I is null) {
				cb_removeRecognizedTextLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveRecognizedTextLine_I);
			}
			return cb_removeRecognizedTextLine_I;
		}

		static int n_RemoveRecognizedTextLine_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the index and the override's int result through without change.
			return __this.RemoveRecognizedTextLine (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RecognizedTextLinesUnit']/method[@name='removeRecognizedTextLine' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeRecognizedTextLine", "(I)I", "GetRemoveRecognizedTextLine_IHandler")]
		public virtual unsafe int RemoveRecognizedTextLine (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// As with GetRecognizedTextLine, the index is not checked here, and the int Java
			// returns is handed back as is rather than turned into an exception.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("removeRecognizedTextLine.(I)I", this, __args);
		}

		static Delegate? cb_setRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_ILandroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetSetRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_ILandroid_graphics_Matrix_Handler ()
		{
			if (cb_setRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_ILandroid_graphics_Matrix_ is null) {
				// The delegate type passed here must match n_SetRecognizedTextLine's parameters
				// (two pointers, a reference, an int, a reference) and its int return, or the
				// marshaled call would read the wrong arguments.
				cb_setRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_ILandroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_SetRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_ILandroid_graphics_Matrix_);
			}
			return cb_setRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_ILandroid_graphics_Matrix_;
		}

		/// <summary>
		/// Arguments arrive from Java in the order element, index, matrix, matching the JNI
		/// signature, and the managed call keeps that order.
		/// </summary>
		static int n_SetRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_ILandroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, int index, IntPtr native_matrixToOriginalImage)
		{
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement? element = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			return __this.SetRecognizedTextLine (element!, index, matrixToOriginalImage!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RecognizedTextLinesUnit']/method[@name='setRecognizedTextLine' and count(parameter)=3 and parameter[1][@type='com.dynamsoft.dlr.intermediate_results.RecognizedTextLineElement'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Matrix']]"
		[global::Android.Runtime.Register ("setRecognizedTextLine", "(Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement;ILandroid/graphics/Matrix;)I", "GetSetRecognizedTextLine_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLineElement_ILandroid_graphics_Matrix_Handler")]
		public virtual unsafe int SetRecognizedTextLine (global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLineElement? element, int index, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			try {
				// Three slots in signature order: element handle, index, matrix handle. Each null
				// reference becomes a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("setRecognizedTextLine.(Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLineElement;ILandroid/graphics/Matrix;)I", this, __args);
			} finally {
				// These calls keep the peers alive, as in AddRecognizedTextLine, so the handles
				// copied into __args stay valid until Java returns.
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		/// <summary>
		/// Binds this class to its Java name; every call above uses it to find and cache method
		/// IDs, so the name must match the Java class exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/intermediate_results/RecognizedTextLinesUnit", typeof (RecognizedTextLinesUnit));
		/// <summary>
		/// <summary>Encapsulates a unit that has a collection of RecognizedTextLineElements.<br></br><br></br></summary>
		/// </summary>
		/// <remarks>
		/// <summary>Encapsulates a unit that has a collection of RecognizedTextLineElements.<br></br><br></br></summary>
		/// </remarks>
		[global::Android.Runtime.Register ("com/dynamsoft/dlr/intermediate_results/RecognizedTextLinesUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {
			/// <summary>
			/// Returns the handle of the Java $CppProxy class and hides the base proxy's class_ref.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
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
			/// Adopts an existing Java proxy reference when the runtime wraps a returned handle,
			/// such as the result of A.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RecognizedTextLinesUnit.CppProxy']/constructor[@name='RecognizedTextLinesUnit.CppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when Java already set the handle by activating this peer.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// Allocation and the constructor call are split so SetHandle can register the peer
				// in between, before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dlr.intermediate_results']/class[@name='RecognizedTextLinesUnit.CppProxy']/method[@name='a' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("a", "(J)Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLinesUnit$CppProxy;", "")]
			public static unsafe global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit.CppProxy? A (long p0)
			{
				// Static call to the Java method a with one long. Its result is wrapped as a
				// CppProxy peer, which is null when Java returns null.
				const string __id = "a.(J)Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLinesUnit$CppProxy;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit.CppProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// A separate table for the nested Java class; it cannot share the outer _members,
			/// because the two Java classes differ.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/intermediate_results/RecognizedTextLinesUnit$CppProxy", typeof (global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit.CppProxy));
		}

	}
}
