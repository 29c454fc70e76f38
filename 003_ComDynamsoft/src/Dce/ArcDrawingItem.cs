/*
 * Wraps a Java arc drawing object so managed code can create one from a centre point and radius,
 * optionally with a coordinate base, and read back its centre, radius and media type. Every
 * constructor and getter goes through the shared static _members table, which resolves the Java
 * class and its constructor and method IDs from JNI signature strings. The static n_ callbacks and
 * their lazily cached delegates work in the other direction: they let Java invoke the managed
 * getters, so a managed subclass that overrides them is reached from Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Dynamsoft.Dce
{
	/// <summary>
	/// <para>A drawing item that represents an arc, defined by its centre and radius.</para>
	/// </summary>
	/// <java-name>
	/// com/dynamsoft/dce/ArcDrawingItem
	/// </java-name>
	[global::Android.Runtime.Register ("com/dynamsoft/dce/ArcDrawingItem", DoNotGenerateAcw=true)]
	public class ArcDrawingItem : global::Com.Dynamsoft.Dce.DrawingItem {
		/// <summary>
		/// Peer member table keyed by the Java class name. Each signature string used below must
		/// match a constructor or method on that Java class, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/ArcDrawingItem", typeof (ArcDrawingItem));

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime this class's own member table in place of the one inherited from the
		/// base drawing item.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// binds. The runtime compares them with an instance's actual type.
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
		/// Used by the runtime to wrap a Java arc object that already exists. transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected ArcDrawingItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']/constructor[@name='ArcDrawingItem' and count(parameter)=2 and parameter[1][@type='android.graphics.Point'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Landroid/graphics/Point;I)V", "")]
		public unsafe ArcDrawingItem (global::Android.Graphics.Point? centre, int radius) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java constructs a
			// managed subclass. Returning here stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are laid out in JNI order. A null centre is passed as a null Java
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((centre == null) ? IntPtr.Zero : ((global::Java.Lang.Object) centre).Handle);
				__args [1] = new JniArgumentValue (radius);
				// StartCreateInstance allocates the Java object for this.GetType(), so a managed
				// subclass gets its own Java class. SetHandle then takes ownership of the returned
				// local reference, and FinishCreateInstance runs the Java constructor with the
				// same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Point;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Point;I)V", this, __args);
			} finally {
				// Only centre's raw handle sits in __args. KeepAlive stops the collector from
				// finalizing the managed Point, which would release its Java reference, before the
				// constructor call has finished.
				global::System.GC.KeepAlive (centre);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']/constructor[@name='ArcDrawingItem' and count(parameter)=3 and parameter[1][@type='android.graphics.Point'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/graphics/Point;II)V", "")]
		public unsafe ArcDrawingItem (global::Android.Graphics.Point? centre, int radius, [global::Android.Runtime.IntDefAttribute (Type="Com.Dynamsoft.Dce.IEnumCoordinateBase", Fields=new string[] { "CbImage", "CbView" })] int coordinateBase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((centre == null) ? IntPtr.Zero : ((global::Java.Lang.Object) centre).Handle);
				__args [1] = new JniArgumentValue (radius);
				// coordinateBase is passed through unchanged. The IntDef attribute only names the
				// IEnumCoordinateBase constants CbImage and CbView as the expected values.
				__args [2] = new JniArgumentValue (coordinateBase);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Point;II)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Point;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (centre);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getCentre. GetGetCentreHandler, which the
		/// Register attribute on Centre names, builds it on first request.
		/// </summary>
		static Delegate? cb_getCentre;
#pragma warning disable 0169
		static Delegate GetGetCentreHandler ()
		{
			if (cb_getCentre == null)
				cb_getCentre = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCentre);
			return cb_getCentre;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java receiver without taking ownership of that
		/// reference. It then reads Centre, which may be a managed override, and returns it as a
		/// new local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetCentre (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ArcDrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Centre);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Point? Centre {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']/method[@name='getCentre' and count(parameter)=0]"
			[Register ("getCentre", "()Landroid/graphics/Point;", "GetGetCentreHandler")]
			get {
				const string __id = "getCentre.()Landroid/graphics/Point;";
				// Dispatch is virtual, so a Java subclass override of getCentre runs. GetObject
				// wraps the returned local reference, takes it over, and yields null when Java
				// returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy delegate cache as for getCentre, serving getMediaType.
		/// </summary>
		static Delegate? cb_getMediaType;
#pragma warning disable 0169
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getMediaType == null)
				cb_getMediaType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMediaType);
			return cb_getMediaType;
		}

		static int n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ArcDrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MediaType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base drawing item's MediaType. The int comes straight back from the Java
		/// getMediaType with no conversion.
		/// </summary>
		public override unsafe int MediaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']/method[@name='getMediaType' and count(parameter)=0]"
			[Register ("getMediaType", "()I", "GetGetMediaTypeHandler")]
			get {
				const string __id = "getMediaType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazy delegate cache, serving getRadius.
		/// </summary>
		static Delegate? cb_getRadius;
#pragma warning disable 0169
		static Delegate GetGetRadiusHandler ()
		{
			if (cb_getRadius == null)
				cb_getRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRadius);
			return cb_getRadius;
		}

		static int n_GetRadius (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ArcDrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Radius;
		}
#pragma warning restore 0169

		/// <summary>
		/// getRadius returns a plain int, so unlike Centre there is no JNI reference to wrap or
		/// release.
		/// </summary>
		public virtual unsafe int Radius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']/method[@name='getRadius' and count(parameter)=0]"
			[Register ("getRadius", "()I", "GetGetRadiusHandler")]
			get {
				const string __id = "getRadius.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
	}
}
