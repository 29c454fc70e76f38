/*
 * Lets .NET code on Android use four Java classes. Two are drawing items, QuadDrawingItem and
 * RectDrawingItem, which derive from DrawingItem, and two are Java enums for a drawing item's
 * media type and state. Each type keeps one static JniPeerMembers table tied to its Java class,
 * and every getter, method and constructor goes through that table with a JNI name-plus-signature
 * key. Returned handles are turned into managed wrappers by GetObject. Constructors build the Java
 * object in three steps: StartCreateInstance, then SetHandle, then FinishCreateInstance. The
 * Get...Handler and n_... pairs let Java code reach managed overrides of Quad, Rect and MediaType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='QuadDrawingItem']"
	[Register ("com/dynamsoft/dce/QuadDrawingItem", DoNotGenerateAcw=true)]
	public partial class QuadDrawingItem : global::Com.Dynamsoft.Dce.DrawingItem {
		/// <summary>
		/// Per-type lookup table for the Java class named by the JNI path; every method, field and
		/// constructor ID used in this class is resolved through it, so the path must match the
		/// Java class exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/QuadDrawingItem", typeof (QuadDrawingItem));

		/// <summary>
		/// Hides DrawingItem's class_ref so that code asking this type for its class handle gets
		/// the QuadDrawingItem Java class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes members inherited from DrawingItem resolve their
		/// IDs against the subclass's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type this wrapper
		/// stands for; the binding runtime compares them with the instance's real type when
		/// choosing how to dispatch calls.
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
		/// Wraps a Java object that already exists, as GetObject does for returned references; the
		/// handle is adopted according to the transfer mode and no new Java object is created.
		/// </summary>
		protected QuadDrawingItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegate for Java calls to getQuad, built on first request by GetGetQuadHandler
		/// and then reused.
		/// </summary>
		static Delegate? cb_getQuad;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='QuadDrawingItem']/method[@name='getQuad' and count(parameter)=0]"
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Quad {
			// The third argument names the static method that supplies the callback delegate when
			// a managed subclass overrides this getter.
			[Register ("getQuad", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "GetGetQuadHandler")]
			get {
				// JNI key: the method name, a dot, then the signature, here no parameters and a
				// Quadrilateral result.
				const string __id = "getQuad.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
				// Invoked virtually, so an override of getQuad in a Java subclass still runs; the
				// result comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to the wrapper, which releases it; a
				// null Java result yields null, hence the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for Java calls to getMediaType, cached by GetGetMediaTypeHandler.
		/// </summary>
		static Delegate? cb_getMediaType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='QuadDrawingItem']/method[@name='getMediaType' and count(parameter)=0]"
		public override unsafe int MediaType {
			// Overrides the base MediaType getter; Java callers reach a managed override through
			// GetGetMediaTypeHandler.
			[Register ("getMediaType", "()I", "GetGetMediaTypeHandler")]
			get {
				const string __id = "getMediaType.()I";
				// The "()I" signature returns a primitive int, so the value is passed through with
				// no handle conversion or reference cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='QuadDrawingItem']/constructor[@name='QuadDrawingItem' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.Quadrilateral']]"
		[Register (".ctor", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)V", "")]
		public unsafe QuadDrawingItem (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? quad) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a nonzero Handle here means a peer
			// is already bound, as when Java created the object first; creating a second Java
			// object would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot, matching the single parameter in the constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null quad is sent to Java as a null reference instead of throwing here; the
				// Java constructor decides what null means.
				__args [0] = new JniArgumentValue ((quad == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quad).Handle);
				// Creates the Java object for the runtime type from GetType(), not for
				// QuadDrawingItem itself, so a managed subclass is constructed through its own
				// Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)V", GetType (), __args);
				// The handle has to be bound before FinishCreateInstance runs the Java
				// constructor, so any callback from that constructor finds this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and argument slots used to
				// allocate the object.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dynamsoft/core/basic_structures/Quadrilateral;)V", this, __args);
			} finally {
				// Keeps quad reachable until the Java constructor has used its raw handle; without
				// this the collector could finalize the wrapper and release that reference
				// mid-call.
				global::System.GC.KeepAlive (quad);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='QuadDrawingItem']/constructor[@name='QuadDrawingItem' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.Quadrilateral'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/dynamsoft/core/basic_structures/Quadrilateral;I)V", "")]
		public unsafe QuadDrawingItem (global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? quad, [global::Android.Runtime.IntDef (Type = "Com.Dynamsoft.Dce.IEnumCoordinateBase", Fields = new string [] { "CbImage", "CbView" })] int coordinateBase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same already-bound guard as the one-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots: the quad reference and the coordinate base.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((quad == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quad).Handle);
				// The IntDef attribute lists CbImage and CbView as the intended values, but it is
				// only metadata; any int is passed to Java as is.
				__args [1] = new JniArgumentValue ((int) coordinateBase);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dynamsoft/core/basic_structures/Quadrilateral;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dynamsoft/core/basic_structures/Quadrilateral;I)V", this, __args);
			} finally {
				// Holds quad alive across both JNI steps, as in the one-argument form.
				global::System.GC.KeepAlive (quad);
			}
		}

		/// <summary>
		/// Returns the delegate the runtime registers for getQuad, creating it only when the cached
		/// field is still null.
		/// </summary>
		static Delegate GetGetQuadHandler ()
		{
			if (cb_getQuad == null)
				cb_getQuad = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetQuad));
			return cb_getQuad;
		}

		/// <summary>
		/// Java-side entry for getQuad: finds the managed peer of the Java object, reads Quad
		/// (possibly a managed override) and returns the result to Java.
		/// </summary>
		static IntPtr n_GetQuad (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns native__this; the ! asserts a peer always
			// exists for that handle.
			global::Com.Dynamsoft.Dce.QuadDrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.QuadDrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference that Java takes over; a null Quad becomes a null Java
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Quad);
		}

		/// <summary>
		/// Same lazy caching as GetGetQuadHandler, for getMediaType.
		/// </summary>
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getMediaType == null)
				cb_getMediaType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMediaType));
			return cb_getMediaType;
		}

		/// <summary>
		/// Java-side entry for getMediaType; the int result needs no reference handling.
		/// </summary>
		static int n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this reference without taking ownership, as in n_GetQuad.
			global::Com.Dynamsoft.Dce.QuadDrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.QuadDrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MediaType;
		}

	}
}

namespace Com.Dynamsoft.Dce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemMediaType']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/RealEnumDrawingItemMediaType", DoNotGenerateAcw=true)]
	public sealed partial class RealEnumDrawingItemMediaType : global::Java.Lang.Enum {

		/// <summary>
		/// Lookup table for the Java enum class; every constant and static method below is resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/RealEnumDrawingItemMediaType", typeof (RealEnumDrawingItemMediaType));

		/// <summary>
		/// Hides Java.Lang.Enum's class_ref with this enum's own class handle.
		/// </summary>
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
		/// Internal, so managed code cannot create new values; instances only come from wrapping
		/// existing Java constants.
		/// </summary>
		internal RealEnumDrawingItemMediaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemMediaType']/field[@name='DIMT_ARC_TEXT']"
		[Register ("DIMT_ARC_TEXT")]
		public static global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType DimtArcText {
			// No managed cache: each read fetches the static field over JNI and asks GetObject for
			// a wrapper.
			get {
				// Key: the field name, a dot, then the field's type descriptor.
				const string __id = "DIMT_ARC_TEXT.Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				// The ! asserts non-null, since a Java enum's constant fields are set when its
				// class initializes.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemMediaType']/field[@name='DIMT_LINE']"
		[Register ("DIMT_LINE")]
		public static global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType DimtLine {
			// Same per-access read as DimtArcText.
			get {
				const string __id = "DIMT_LINE.Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemMediaType']/field[@name='DIMT_QUADRILATERAL']"
		[Register ("DIMT_QUADRILATERAL")]
		public static global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType DimtQuadrilateral {
			// Same per-access read as DimtArcText.
			get {
				const string __id = "DIMT_QUADRILATERAL.Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemMediaType']/field[@name='DIMT_RECTANGLE']"
		[Register ("DIMT_RECTANGLE")]
		public static global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType DimtRectangle {
			// Same per-access read as DimtArcText.
			get {
				const string __id = "DIMT_RECTANGLE.Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemMediaType']/field[@name='DIMT_TEXT']"
		[Register ("DIMT_TEXT")]
		public static global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType DimtText {
			// Same per-access read as DimtArcText.
			get {
				const string __id = "DIMT_TEXT.Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemMediaType']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromValue", "(I)Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;", "")]
		public static unsafe global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType? FromValue (int value)
		{
			// Maps an int to a constant through the Java static fromValue; the Java method decides
			// the result for an unmatched int, and a null result is returned as null.
			const string __id = "fromValue.(I)Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int goes directly into the argument slot; no reference to free.
			__args [0] = new JniArgumentValue (value);
			// Static call: no instance is involved, only the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemMediaType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;", "")]
		public static unsafe global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType? ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;";
			// Creates a Java string local reference from name; it must be freed because this
			// method owns it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf matches the constant's exact declared name and throws for an
				// unknown one; that exception surfaces here and the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference on both success and failure so repeated calls do not
				// fill the local reference table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemMediaType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;", "")]
		public static unsafe global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType?[] Values ()
		{
			// values() takes no arguments and returns a fresh Java array of every constant in
			// declaration order.
			const string __id = "values.()[Lcom/dynamsoft/dce/RealEnumDrawingItemMediaType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of wrappers from the Java array and takes ownership
			// of its local reference.
			return (global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dce.RealEnumDrawingItemMediaType));
		}
	}
}

namespace Com.Dynamsoft.Dce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemState']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/RealEnumDrawingItemState", DoNotGenerateAcw=true)]
	public sealed partial class RealEnumDrawingItemState : global::Java.Lang.Enum {

		/// <summary>
		/// Lookup table for this second enum class, used as in RealEnumDrawingItemMediaType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/RealEnumDrawingItemState", typeof (RealEnumDrawingItemState));

		/// <summary>
		/// Hides the base class_ref with this enum's class handle.
		/// </summary>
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
		/// Internal, so values only come from wrapping existing Java constants.
		/// </summary>
		internal RealEnumDrawingItemState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemState']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Dynamsoft.Dce.RealEnumDrawingItemState Default {
			// Default and DisDefault read two separately named Java fields; nothing in this code
			// shows whether they hold the same constant.
			get {
				const string __id = "DEFAULT.Lcom/dynamsoft/dce/RealEnumDrawingItemState;";

				// Re-read over JNI on each access; no managed cache.
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemState> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemState']/field[@name='DIS_DEFAULT']"
		[Register ("DIS_DEFAULT")]
		public static global::Com.Dynamsoft.Dce.RealEnumDrawingItemState DisDefault {
			// Same per-access read as Default.
			get {
				const string __id = "DIS_DEFAULT.Lcom/dynamsoft/dce/RealEnumDrawingItemState;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemState> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemState']/field[@name='DIS_SELECTED']"
		[Register ("DIS_SELECTED")]
		public static global::Com.Dynamsoft.Dce.RealEnumDrawingItemState DisSelected {
			// Same per-access read as Default.
			get {
				const string __id = "DIS_SELECTED.Lcom/dynamsoft/dce/RealEnumDrawingItemState;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemState> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemState']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromValue", "(I)Lcom/dynamsoft/dce/RealEnumDrawingItemState;", "")]
		public static unsafe global::Com.Dynamsoft.Dce.RealEnumDrawingItemState? FromValue (int value)
		{
			// Same int-to-constant lookup as RealEnumDrawingItemMediaType.FromValue.
			const string __id = "fromValue.(I)Lcom/dynamsoft/dce/RealEnumDrawingItemState;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dynamsoft/dce/RealEnumDrawingItemState;", "")]
		public static unsafe global::Com.Dynamsoft.Dce.RealEnumDrawingItemState? ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/dynamsoft/dce/RealEnumDrawingItemState;";
			// Java string local reference owned here and freed in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// An unknown name makes the Java valueOf throw; cleanup still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RealEnumDrawingItemState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference on every path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RealEnumDrawingItemState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dynamsoft/dce/RealEnumDrawingItemState;", "")]
		public static unsafe global::Com.Dynamsoft.Dce.RealEnumDrawingItemState?[] Values ()
		{
			// Returns every constant of this enum in declaration order.
			const string __id = "values.()[Lcom/dynamsoft/dce/RealEnumDrawingItemState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the Java array into a managed array of wrappers and takes over its local
			// reference.
			return (global::Com.Dynamsoft.Dce.RealEnumDrawingItemState?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dce.RealEnumDrawingItemState));
		}
	}
}

namespace Com.Dynamsoft.Dce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RectDrawingItem']"
	[Register ("com/dynamsoft/dce/RectDrawingItem", DoNotGenerateAcw=true)]
	public partial class RectDrawingItem : global::Com.Dynamsoft.Dce.DrawingItem {
		/// <summary>
		/// Lookup table for the rectangle drawing item's Java class; it mirrors QuadDrawingItem
		/// with an Android Rect in place of the quadrilateral.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/RectDrawingItem", typeof (RectDrawingItem));

		/// <summary>
		/// Hides DrawingItem's class_ref with this subclass's class handle.
		/// </summary>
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
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected RectDrawingItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegate for Java calls to getRect, filled on first request by
		/// GetGetRectHandler.
		/// </summary>
		static Delegate? cb_getRect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RectDrawingItem']/method[@name='getRect' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Rect? Rect {
			// Names GetGetRectHandler as the source of the callback used when a managed subclass
			// overrides Rect.
			[Register ("getRect", "()Landroid/graphics/Rect;", "GetGetRectHandler")]
			get {
				const string __id = "getRect.()Landroid/graphics/Rect;";
				// Virtual call, so a Java subclass override of getRect runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Adopts the returned local reference; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getMediaType on this class, separate from QuadDrawingItem's field.
		/// </summary>
		static Delegate? cb_getMediaType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RectDrawingItem']/method[@name='getMediaType' and count(parameter)=0]"
		public override unsafe int MediaType {
			[Register ("getMediaType", "()I", "GetGetMediaTypeHandler")]
			get {
				const string __id = "getMediaType.()I";
				// Primitive int result; no reference handling needed.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RectDrawingItem']/constructor[@name='RectDrawingItem' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register (".ctor", "(Landroid/graphics/Rect;)V", "")]
		public unsafe RectDrawingItem (global::Android.Graphics.Rect? rect) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a peer is already bound, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rect becomes a null Java reference; any check belongs to the Java
				// constructor.
				__args [0] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				// Uses the runtime type from GetType() so a managed subclass gets its own Java
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Rect;)V", GetType (), __args);
				// Binds the handle before the Java constructor runs so callbacks during
				// construction find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Rect;)V", this, __args);
			} finally {
				// Keeps rect and its Java reference alive until the JNI constructor call has
				// finished.
				global::System.GC.KeepAlive (rect);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='RectDrawingItem']/constructor[@name='RectDrawingItem' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Landroid/graphics/Rect;I)V", "")]
		public unsafe RectDrawingItem (global::Android.Graphics.Rect? rect, [global::Android.Runtime.IntDef (Type = "Com.Dynamsoft.Dce.IEnumCoordinateBase", Fields = new string [] { "CbImage", "CbView" })] int coordinateBase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same already-bound guard as the one-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				// As with QuadDrawingItem, the IntDef hint is not enforced and any int reaches
				// Java.
				__args [1] = new JniArgumentValue ((int) coordinateBase);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Rect;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The signature must match the one passed to StartCreateInstance for both steps to
				// select the same Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Rect;I)V", this, __args);
			} finally {
				// Holds rect alive across both JNI steps.
				global::System.GC.KeepAlive (rect);
			}
		}

		/// <summary>
		/// Creates the getRect callback delegate when the cached field is still null, then reuses
		/// it.
		/// </summary>
		static Delegate GetGetRectHandler ()
		{
			// The cached field is checked before any delegate is built, so later requests return
			// the same delegate.
			if (cb_getRect == null)
				cb_getRect = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRect));
			return cb_getRect;
		}

		/// <summary>
		/// Java-side entry for getRect: borrows the Java this reference, reads Rect through the
		/// managed peer and returns a new local reference.
		/// </summary>
		static IntPtr n_GetRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.RectDrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RectDrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Rect becomes a null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.Rect);
		}

		/// <summary>
		/// Same lazy caching pattern, for this class's getMediaType callback.
		/// </summary>
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getMediaType == null)
				cb_getMediaType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMediaType));
			return cb_getMediaType;
		}

		/// <summary>
		/// Java-side entry for getMediaType, returning the managed MediaType value as a plain int.
		/// </summary>
		static int n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with Java; the ! asserts a peer
			// exists.
			global::Com.Dynamsoft.Dce.RectDrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.RectDrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MediaType;
		}

	}
}
