using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn {
	/// <summary>
	/// <summary>Defines an item that has been normalized. It mainly represents the deskewed image data (regardless of whether a normalization job has been performed).</summary>
	/// </summary>
	/// <remarks>
	/// <summary>Defines an item that has been normalized. It mainly represents the deskewed image data (regardless of whether a normalization job has been performed).</summary>
	/// </remarks>
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/DeskewedImageResultItem", DoNotGenerateAcw=true)]
	public class DeskewedImageResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		/// <summary>
		/// Callback cache for getCrossVerificationStatus. It is used only when Java calls an
		/// override in a managed subclass.
		/// </summary>
		static Delegate? cb_getCrossVerificationStatus;
#pragma warning disable 0169
		static Delegate GetGetCrossVerificationStatusHandler ()
		{
			if (cb_getCrossVerificationStatus is null) {
				// PP_I matches the "()I" signature: no arguments, int result.
				cb_getCrossVerificationStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCrossVerificationStatus);
			}
			return cb_getCrossVerificationStatus;
		}

		static int n_GetCrossVerificationStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Ddn.DeskewedImageResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.DeskewedImageResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's status to Java as a raw int, with no mapping applied.
			return __this.CrossVerificationStatus;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member table for com/dynamsoft/ddn/DeskewedImageResultItem. Every property below
			// resolves through it.
			get { return _members; }
		}

		/// <summary>
		/// Hides the base CapturedResultItem class_ref so that this type's own Java class is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Marks this class as the point where virtual dispatch to managed overrides stops.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java result item, for example one returned by the engine.
		/// </summary>
		protected DeskewedImageResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='DeskewedImageResultItem']/constructor[@name='DeskewedImageResultItem' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		protected unsafe DeskewedImageResultItem (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a peer already exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance);
			// Creates the Java object from the given long. The Java class comes from GetType(), so
			// subclasses map to their own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle so that any callbacks during Java construction find this
			// wrapper.
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Callback cache for getImageData.
		/// </summary>
		static Delegate? cb_getImageData;
#pragma warning disable 0169
		static Delegate GetGetImageDataHandler ()
		{
			if (cb_getImageData is null) {
				cb_getImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageData);
			}
			return cb_getImageData;
		}

		static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Ddn.DeskewedImageResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.DeskewedImageResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the managed override's image, or a null
			// reference if it returns null.
			return JNIEnv.ToLocalJniHandle (__this.ImageData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for getOriginalToLocalMatrix.
		/// </summary>
		static Delegate? cb_getOriginalToLocalMatrix;
#pragma warning disable 0169
		static Delegate GetGetOriginalToLocalMatrixHandler ()
		{
			if (cb_getOriginalToLocalMatrix is null) {
				cb_getOriginalToLocalMatrix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginalToLocalMatrix);
			}
			return cb_getOriginalToLocalMatrix;
		}

		static IntPtr n_GetOriginalToLocalMatrix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Ddn.DeskewedImageResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.DeskewedImageResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same hand-off as the image data: a new local reference, with null allowed.
			return JNIEnv.ToLocalJniHandle (__this.OriginalToLocalMatrix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for getSourceDeskewQuad.
		/// </summary>
		static Delegate? cb_getSourceDeskewQuad;
#pragma warning disable 0169
		static Delegate GetGetSourceDeskewQuadHandler ()
		{
			if (cb_getSourceDeskewQuad is null) {
				cb_getSourceDeskewQuad = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSourceDeskewQuad);
			}
			return cb_getSourceDeskewQuad;
		}

		static IntPtr n_GetSourceDeskewQuad (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Ddn.DeskewedImageResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.DeskewedImageResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the quadrilateral, or null.
			return JNIEnv.ToLocalJniHandle (__this.SourceDeskewQuad);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>The CrossVerificationStatus interface is used to retrieve the verification status from cross-verification with multiple engines.</para>
		/// </summary>
		/// <returns>
		/// <para>The verification status from cross-verification with multiple engines.</para>
		/// </returns>
		/// <java-name>getCrossVerificationStatus</java-name>
		public virtual unsafe int CrossVerificationStatus {
			// The third Register argument names the handler above. Keep the two names in step, or
			// managed overrides will not be seen from Java.
			[global::Android.Runtime.Register ("getCrossVerificationStatus", "()I", "GetGetCrossVerificationStatusHandler")]
			get {
				// Reads the status from Java on every access. Nothing is cached.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCrossVerificationStatus.()I", this, null);
			}
		}

		/// <summary>
		/// <para>The GetImageData interface is used to retrive image data of the deskewed document. Images returned from the GetImageData interface are always expanded (filled with the background color).</para>
		/// </summary>
		/// <returns>
		/// <para>The image data of the deskewed document.</para>
		/// </returns>
		/// <java-name>getImageData</java-name>
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ImageData {
			[global::Android.Runtime.Register ("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetImageDataHandler")]
			get {
				// Each access wraps the returned reference. Whether it is the same Java object or
				// a copy each time depends on the Java method, not on this binding.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>The GetOriginalToLocalMatrix interface is used to retrieve the transformation matrix from the image in the reference image to the local image during localization.</para>
		/// </summary>
		/// <returns>
		/// <para>The transformation matrix.</para>
		/// </returns>
		/// <java-name>getOriginalToLocalMatrix</java-name>
		public virtual unsafe global::Android.Graphics.Matrix? OriginalToLocalMatrix {
			[global::Android.Runtime.Register ("getOriginalToLocalMatrix", "()Landroid/graphics/Matrix;", "GetGetOriginalToLocalMatrixHandler")]
			get {
				// Wraps the returned android.graphics.Matrix and takes over the local reference. A
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginalToLocalMatrix.()Landroid/graphics/Matrix;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>The GetSourceDeskewQuad retrieves the coordinates of the skewed quadrilateral of the source image.</para>
		/// </summary>
		/// <returns>
		/// <para>The quadrilateral result containing the coordinates of the skewed quadrilateral of the source image.</para>
		/// </returns>
		/// <java-name>getSourceDeskewQuad</java-name>
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? SourceDeskewQuad {
			[global::Android.Runtime.Register ("getSourceDeskewQuad", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "GetGetSourceDeskewQuadHandler")]
			get {
				// Wraps the returned Quadrilateral and takes over the local reference. A null Java
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSourceDeskewQuad.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table behind the constructor and all the properties of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/DeskewedImageResultItem", typeof (DeskewedImageResultItem));
		/// <summary>
		/// <summary>Defines an item that has been normalized. It mainly represents the deskewed image data (regardless of whether a normalization job has been performed).</summary>
		/// </summary>
		/// <remarks>
		/// <summary>Defines an item that has been normalized. It mainly represents the deskewed image data (regardless of whether a normalization job has been performed).</summary>
		/// </remarks>
		[global::Android.Runtime.Register ("com/dynamsoft/ddn/DeskewedImageResultItem$CppProxy", DoNotGenerateAcw=true)]
		public new class CppProxy : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem.CppProxy {
			/// <summary>
			/// Hides the parent CppProxy's class_ref with the $CppProxy class of this item.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Binds proxy calls to the com/dynamsoft/ddn/DeskewedImageResultItem$CppProxy Java
				// class.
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
			/// Wraps an existing Java proxy object.
			/// </summary>
			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='DeskewedImageResultItem.CppProxy']/constructor[@name='DeskewedImageResultItem.CppProxy' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "(J)V", "")]
			protected unsafe CppProxy (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Prevents building a second Java object when a peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// Java-side construction from the long, using the class picked by GetType().
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction after the handle is bound, the same two-step order as the
				// outer class.
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}

			/// <summary>
			/// Member table for the $CppProxy Java class, separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/DeskewedImageResultItem$CppProxy", typeof (global::Com.Dynamsoft.Ddn.DeskewedImageResultItem.CppProxy));
		}

	}
}
