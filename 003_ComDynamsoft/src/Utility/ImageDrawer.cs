/*
 * Binds a Java class to .NET through JNI with five DrawOnImage overloads, each taking an
 * ImageData, an array of one shape type (Contour, Corner, Edge, LineSegment or Quadrilateral) and
 * two ints, and returning an ImageData. For calls from .NET, each overload copies its managed
 * array into a new Java array, invokes the Java drawOnImage with the matching signature, wraps the
 * result, and then copies the Java array back into the managed one. For calls from Java, each
 * static n_ method receives raw handles when Java calls drawOnImage on an object whose managed
 * type overrides an overload. It wraps those handles, calls the virtual overload and copies the
 * managed array back into the Java one. Every member goes through the one static _members table,
 * which resolves the Java class and looks up its methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Utility {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageDrawer']"
	[global::Android.Runtime.Register ("com/dynamsoft/utility/ImageDrawer", DoNotGenerateAcw=true)]
	public class ImageDrawer : global::Java.Lang.Object {
		/// <summary>
		/// Shared peer-member table for all instances; it resolves the Java class by its JNI name
		/// and maps it to this managed type, so this string must stay identical to the name in the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/ImageDrawer", typeof (ImageDrawer));

		/// <summary>
		/// JNI handle of the bound Java class; new hides the member of the same name in
		/// Java.Lang.Object, so code in this assembly gets this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table makes instance calls look up methods on this Java class
			// rather than on java.lang.Object.
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this wrapper stands for; when an instance's runtime
		/// type is a managed subclass, calls through _members go nonvirtually to this class so an
		/// override that calls base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; comparing an instance's GetType() with this
			// type is how a subclass is detected.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer states whether the
		/// wrapper takes over the JNI reference, and the runtime uses this constructor when a Java
		/// object reaches .NET without a managed peer.
		/// </summary>
		protected ImageDrawer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageDrawer']/constructor[@name='ImageDrawer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageDrawer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer was attached before this body ran, as when Java
			// constructs the object and activates this managed peer; returning here avoids
			// creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;


			// Passing GetType() instead of typeof(ImageDrawer) lets a managed subclass have its
			// own Java class allocated, so Java calls to drawOnImage can reach the subclass's
			// overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);

			// The wrapper takes ownership of the new local reference; this has to happen before
			// FinishCreateInstance so the Java object is already bound to this managed instance
			// while its Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor, using the same "()V" signature that started
			// the creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Contour callback; it is built on the first request and reused
		/// after that.
		/// </summary>
		static Delegate? cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Contour_II;
#pragma warning disable 0169
		/// <summary>
		/// Its name appears as the connector in the Register attribute on the Contour overload, and
		/// the runtime calls it when it registers native methods for a Java class whose managed
		/// type overrides that overload, so renaming it breaks that lookup.
		/// </summary>
		static Delegate GetDrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Contour_IIHandler ()
		{
			// The null check builds the delegate only once; CreateDelegate wraps n_DrawOnImage so
			// it can be registered with JNI as a native method, and the cast selects a delegate
			// type whose parameters match that method.
			if (cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Contour_II == null)
				cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Contour_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_DrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Contour_II);
			return cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Contour_II;
		}

		/// <summary>
		/// Entry point that Java reaches for drawOnImage with a Contour array; jnienv and
		/// native__this identify the calling thread's JNI environment and the Java object, and the
		/// remaining handles are borrowed from Java for the length of the call.
		/// </summary>
		static IntPtr n_DrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Contour_II (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_contours, int colour, int thickness)
		{
			// DoNotTransfer is used because Java still owns these references and the managed
			// wrappers only borrow them; the trailing ! only silences the nullable warning and
			// adds no check.
			global::Com.Dynamsoft.Utility.ImageDrawer? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed Contour array from the Java array, with one wrapper per
			// element.
			global::Com.Dynamsoft.Core.Basic_structures.Contour[] contours = (global::Com.Dynamsoft.Core.Basic_structures.Contour[]) global::Android.Runtime.JNIEnv.GetArray (native_contours, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dynamsoft.Core.Basic_structures.Contour))!;
			// Calls through the virtual overload so a managed override runs; its result is handed
			// to Java as a new local reference. If the override throws, the copy back below is
			// skipped.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DrawOnImage (imageData, contours, colour, thickness));
			// Writes the managed elements back into the Java array so element replacements made by
			// the override are seen by the Java caller; this is skipped when no array was
			// obtained.
			if (contours != null)
				global::Android.Runtime.JNIEnv.CopyArray (contours, native_contours);
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Same callback pattern as for Contour, here for Corner arrays; the field, the connector
		/// and the n_ method must keep matching names, because the Register attribute on the Corner
		/// overload names the connector as a string.
		/// </summary>
		static Delegate? cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Corner_II;
#pragma warning disable 0169
		static Delegate GetDrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Corner_IIHandler ()
		{
			if (cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Corner_II == null)
				cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Corner_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_DrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Corner_II);
			return cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Corner_II;
		}

		/// <summary>
		/// Marshals exactly as the Contour callback does: it borrows the handles, calls the
		/// override, and then copies the Corner elements back into the Java array.
		/// </summary>
		static IntPtr n_DrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Corner_II (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_corners, int colour, int thickness)
		{
			global::Com.Dynamsoft.Utility.ImageDrawer? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.Corner[] corners = (global::Com.Dynamsoft.Core.Basic_structures.Corner[]) global::Android.Runtime.JNIEnv.GetArray (native_corners, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dynamsoft.Core.Basic_structures.Corner))!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DrawOnImage (imageData, corners, colour, thickness));
			if (corners != null)
				global::Android.Runtime.JNIEnv.CopyArray (corners, native_corners);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback plumbing for Edge arrays; it follows the Contour pattern, with its own cached
		/// delegate so that each overload registers its own native method.
		/// </summary>
		static Delegate? cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Edge_II;
#pragma warning disable 0169
		static Delegate GetDrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Edge_IIHandler ()
		{
			if (cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Edge_II == null)
				cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Edge_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_DrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Edge_II);
			return cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Edge_II;
		}

		/// <summary>
		/// Borrows the Java handles, wraps the Edge array, runs the managed overload and returns
		/// its result as a new local reference.
		/// </summary>
		static IntPtr n_DrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Edge_II (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_edges, int colour, int thickness)
		{
			global::Com.Dynamsoft.Utility.ImageDrawer? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.Edge[] edges = (global::Com.Dynamsoft.Core.Basic_structures.Edge[]) global::Android.Runtime.JNIEnv.GetArray (native_edges, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dynamsoft.Core.Basic_structures.Edge))!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DrawOnImage (imageData, edges, colour, thickness));
			if (edges != null)
				global::Android.Runtime.JNIEnv.CopyArray (edges, native_edges);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback plumbing for LineSegment arrays, named to match the connector string in the
		/// Register attribute on that overload.
		/// </summary>
		static Delegate? cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_LineSegment_II;
#pragma warning disable 0169
		static Delegate GetDrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_LineSegment_IIHandler ()
		{
			if (cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_LineSegment_II == null)
				cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_LineSegment_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_DrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_LineSegment_II);
			return cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_LineSegment_II;
		}

		/// <summary>
		/// Same flow as the other callbacks: it wraps the handles, calls the virtual overload and
		/// copies any element changes back to Java.
		/// </summary>
		static IntPtr n_DrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_LineSegment_II (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_lines, int colour, int thickness)
		{
			global::Com.Dynamsoft.Utility.ImageDrawer? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.LineSegment[] lines = (global::Com.Dynamsoft.Core.Basic_structures.LineSegment[]) global::Android.Runtime.JNIEnv.GetArray (native_lines, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dynamsoft.Core.Basic_structures.LineSegment))!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DrawOnImage (imageData, lines, colour, thickness));
			if (lines != null)
				global::Android.Runtime.JNIEnv.CopyArray (lines, native_lines);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback plumbing for Quadrilateral arrays; it is the last of the five cached delegates,
		/// one for each overload.
		/// </summary>
		static Delegate? cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Quadrilateral_II;
#pragma warning disable 0169
		static Delegate GetDrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Quadrilateral_IIHandler ()
		{
			if (cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Quadrilateral_II == null)
				cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Quadrilateral_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_DrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Quadrilateral_II);
			return cb_drawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Quadrilateral_II;
		}

		/// <summary>
		/// Quadrilateral version of the Java-to-.NET callback; it marshals exactly as the Contour
		/// callback does.
		/// </summary>
		static IntPtr n_DrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Quadrilateral_II (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_quads, int colour, int thickness)
		{
			global::Com.Dynamsoft.Utility.ImageDrawer? __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral[] quads = (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral[]) global::Android.Runtime.JNIEnv.GetArray (native_quads, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral))!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DrawOnImage (imageData, quads, colour, thickness));
			if (quads != null)
				global::Android.Runtime.JNIEnv.CopyArray (quads, native_quads);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageDrawer']/method[@name='drawOnImage' and count(parameter)=4 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='com.dynamsoft.core.basic_structures.Contour[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("drawOnImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;[Lcom/dynamsoft/core/basic_structures/Contour;II)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetDrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Contour_IIHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? DrawOnImage (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, global::Com.Dynamsoft.Core.Basic_structures.Contour[]? contours, int colour, int thickness)
		{
			// Copies the managed array into a new Java array held as a local reference; the
			// finally block below releases it.
			IntPtr native_contours = global::Android.Runtime.JNIEnv.NewArray (contours);
			try {
				// Four argument slots on the stack, in the order the JNI signature expects (image,
				// array, colour, thickness); if the order or types differ from the signature
				// string, JNI reads the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null image is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (native_contours);
				__args [2] = new JniArgumentValue (colour);
				__args [3] = new JniArgumentValue (thickness);
				// Looks up the method by the name-dot-signature key and calls it on this object's
				// Java peer, virtually unless the runtime type is a managed subclass, in which
				// case this class's Java method is called directly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("drawOnImage.(Lcom/dynamsoft/core/basic_structures/ImageData;[Lcom/dynamsoft/core/basic_structures/Contour;II)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				// TransferLocalRef gives the returned wrapper ownership of the call's local
				// reference, so it is released along with that wrapper; a null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after both a return and an exception; the array is copied back first so the
				// caller sees element changes made on the Java side, and the reference is deleted
				// only afterwards, because the handle is invalid once deleted.
				if (contours != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_contours, contours);
					// Without this delete, each call would hold a local reference until the thread
					// returns to Java, and repeated calls could exhaust the local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contours);
				}
				// Keeps the managed arguments reachable until the call has finished, so their Java
				// peers cannot be released while JNI is still using the handles.
				GC.KeepAlive (imageData);
				GC.KeepAlive (contours);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageDrawer']/method[@name='drawOnImage' and count(parameter)=4 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='com.dynamsoft.core.basic_structures.Corner[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("drawOnImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;[Lcom/dynamsoft/core/basic_structures/Corner;II)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetDrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Corner_IIHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? DrawOnImage (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, global::Com.Dynamsoft.Core.Basic_structures.Corner[]? corners, int colour, int thickness)
		{
			// Same marshaling as the Contour overload, for Corner arrays: a new Java array is
			// created here and released in the finally block.
			IntPtr native_corners = global::Android.Runtime.JNIEnv.NewArray (corners);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (native_corners);
				__args [2] = new JniArgumentValue (colour);
				__args [3] = new JniArgumentValue (thickness);
				// The signature key must name Corner[] so that this overload, not another one, is
				// called.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("drawOnImage.(Lcom/dynamsoft/core/basic_structures/ImageData;[Lcom/dynamsoft/core/basic_structures/Corner;II)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies back and then deletes, only when an array was passed, as in the Contour
				// overload.
				if (corners != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_corners, corners);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_corners);
				}
				GC.KeepAlive (imageData);
				GC.KeepAlive (corners);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageDrawer']/method[@name='drawOnImage' and count(parameter)=4 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='com.dynamsoft.core.basic_structures.Edge[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("drawOnImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;[Lcom/dynamsoft/core/basic_structures/Edge;II)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetDrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Edge_IIHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? DrawOnImage (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, global::Com.Dynamsoft.Core.Basic_structures.Edge[]? edges, int colour, int thickness)
		{
			// Edge version of the outbound call; the array is converted here and copied back
			// afterwards.
			IntPtr native_edges = global::Android.Runtime.JNIEnv.NewArray (edges);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (native_edges);
				__args [2] = new JniArgumentValue (colour);
				__args [3] = new JniArgumentValue (thickness);
				// The Edge[] signature key selects the Java overload that takes Edge arrays.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("drawOnImage.(Lcom/dynamsoft/core/basic_structures/ImageData;[Lcom/dynamsoft/core/basic_structures/Edge;II)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy back has to come before the delete, because the handle is invalid once
				// its reference is deleted.
				if (edges != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_edges, edges);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_edges);
				}
				GC.KeepAlive (imageData);
				GC.KeepAlive (edges);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageDrawer']/method[@name='drawOnImage' and count(parameter)=4 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='com.dynamsoft.core.basic_structures.LineSegment[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("drawOnImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;[Lcom/dynamsoft/core/basic_structures/LineSegment;II)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetDrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_LineSegment_IIHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? DrawOnImage (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, global::Com.Dynamsoft.Core.Basic_structures.LineSegment[]? lines, int colour, int thickness)
		{
			// LineSegment version; the flow is the same as for the other overloads, and only the
			// element type and signature differ.
			IntPtr native_lines = global::Android.Runtime.JNIEnv.NewArray (lines);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (native_lines);
				__args [2] = new JniArgumentValue (colour);
				__args [3] = new JniArgumentValue (thickness);
				// Calls the Java overload that takes LineSegment arrays on this object's peer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("drawOnImage.(Lcom/dynamsoft/core/basic_structures/ImageData;[Lcom/dynamsoft/core/basic_structures/LineSegment;II)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local array reference once the element changes have been copied
				// back.
				if (lines != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_lines, lines);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lines);
				}
				GC.KeepAlive (imageData);
				GC.KeepAlive (lines);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageDrawer']/method[@name='drawOnImage' and count(parameter)=4 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='com.dynamsoft.core.basic_structures.Quadrilateral[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("drawOnImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;[Lcom/dynamsoft/core/basic_structures/Quadrilateral;II)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetDrawOnImage_Lcom_dynamsoft_core_basic_structures_ImageData_arrayLcom_dynamsoft_core_basic_structures_Quadrilateral_IIHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? DrawOnImage (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral[]? quads, int colour, int thickness)
		{
			// Quadrilateral version; the managed array is copied into a new Java array for the
			// call.
			IntPtr native_quads = global::Android.Runtime.JNIEnv.NewArray (quads);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (native_quads);
				__args [2] = new JniArgumentValue (colour);
				__args [3] = new JniArgumentValue (thickness);
				// The Quadrilateral[] signature key picks the matching Java overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("drawOnImage.(Lcom/dynamsoft/core/basic_structures/ImageData;[Lcom/dynamsoft/core/basic_structures/Quadrilateral;II)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy back and the delete only run when an array was passed in, matching the
				// other overloads.
				if (quads != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_quads, quads);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_quads);
				}
				// Keeps the image and the Quadrilateral array reachable until the JNI call has
				// returned.
				GC.KeepAlive (imageData);
				GC.KeepAlive (quads);
			}
		}

	}
}
