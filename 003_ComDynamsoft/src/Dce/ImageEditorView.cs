/*
 * Wraps the Java ImageEditorView, a FrameLayout subclass, so .NET code can set the image being
 * edited, read the selected drawing item, create or fetch drawing layers, configure a tip message
 * and listen for clicks on drawing items. Each managed member forwards to the Java method with the
 * matching signature through the _members instance-method table. Each Java method also has a
 * static n_ callback and a delegate cached on first use, which carry Java calls into the managed
 * member. Reference arguments are kept alive for the length of each call, managed strings become
 * Java strings that are freed afterwards, and returned objects take over the local reference. The
 * DrawingItemClick event is built on SetDrawingItemClickListener and shares one listener object,
 * held through a weak reference.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']"
	[Register ("com/dynamsoft/dce/ImageEditorView", DoNotGenerateAcw=true)]
	public class ImageEditorView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Per-class JNI data for the Java type; class_ref, ThresholdClass and every member's
		/// method lookup go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/ImageEditorView", typeof (ImageEditorView));

		internal static IntPtr class_ref {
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
		/// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		/// the wrapper takes ownership of the given reference.
		/// </summary>
		protected ImageEditorView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each delegate field like this is filled on the first request and then reused. The getter
		/// that fills it is named in the Register attribute of the matching Java method.
		/// </summary>
		private static Delegate? cb_getOriginalImage;
#pragma warning disable 0169
		static Delegate GetGetOriginalImageHandler ()
		{
			if (cb_getOriginalImage is null)
				cb_getOriginalImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginalImage);
			return cb_getOriginalImage;
		}

		/// <summary>
		/// Runs when Java calls getOriginalImage on this object's peer. It reads the managed
		/// property and returns a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetOriginalImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.ImageEditorView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ImageEditorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OriginalImage);
		}
#pragma warning restore 0169

		static Delegate? cb_setOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_;
#pragma warning disable 0169
		static Delegate GetSetOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			if (cb_setOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_ is null)
				cb_setOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_setOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		static void n_SetOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
		{
			global::Com.Dynamsoft.Dce.ImageEditorView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ImageEditorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer wraps the handle without taking ownership, because the reference
			// belongs to the Java caller.
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer)!;
			__this.OriginalImage = imageData;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter maps to getOriginalImage and the setter to the ImageData overload of
		/// setOriginalImage. SetOriginalImage(Bitmap) is a separate Java overload with the same
		/// name.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? OriginalImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/method[@name='getOriginalImage' and count(parameter)=0]"
			[Register ("getOriginalImage", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetOriginalImageHandler")]
			get {
				const string __id = "getOriginalImage.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call, so it is not deleted here; a null handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/method[@name='setOriginalImage' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData']]"
			[Register ("setOriginalImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;)V", "GetSetOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
			set {
				const string __id = "setOriginalImage.(Lcom/dynamsoft/core/basic_structures/ImageData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive stops the collector from finalizing value while Java may still use
					// its handle during the call.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getSelectedDrawingItem;
#pragma warning disable 0169
		static Delegate GetGetSelectedDrawingItemHandler ()
		{
			if (cb_getSelectedDrawingItem is null)
				cb_getSelectedDrawingItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedDrawingItem);
			return cb_getSelectedDrawingItem;
		}

		static IntPtr n_GetSelectedDrawingItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.ImageEditorView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ImageEditorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SelectedDrawingItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only getSelectedDrawingItem is bound for this property.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Dce.DrawingItem? SelectedDrawingItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/method[@name='getSelectedDrawingItem' and count(parameter)=0]"
			[Register ("getSelectedDrawingItem", "()Lcom/dynamsoft/dce/DrawingItem;", "GetGetSelectedDrawingItemHandler")]
			get {
				const string __id = "getSelectedDrawingItem.()Lcom/dynamsoft/dce/DrawingItem;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned DrawingItem wrapper takes ownership of the local reference, the
				// same way OriginalImage does.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_createDrawingLayer;
#pragma warning disable 0169
		static Delegate GetCreateDrawingLayerHandler ()
		{
			if (cb_createDrawingLayer is null)
				cb_createDrawingLayer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateDrawingLayer);
			return cb_createDrawingLayer;
		}

		static IntPtr n_CreateDrawingLayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.ImageEditorView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ImageEditorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateDrawingLayer ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/method[@name='createDrawingLayer' and count(parameter)=0]"
		[Register ("createDrawingLayer", "()Lcom/dynamsoft/dce/DrawingLayer;", "GetCreateDrawingLayerHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dce.DrawingLayer? CreateDrawingLayer ()
		{
			// Each call asks Java for a layer and wraps the returned object; if Java returns null,
			// the result is null.
			const string __id = "createDrawingLayer.()Lcom/dynamsoft/dce/DrawingLayer;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingLayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getDrawingLayer_I;
#pragma warning disable 0169
		static Delegate GetGetDrawingLayer_IHandler ()
		{
			if (cb_getDrawingLayer_I is null)
				cb_getDrawingLayer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetDrawingLayer_I);
			return cb_getDrawingLayer_I;
		}

		/// <summary>
		/// The id arrives as a plain JNI int, so it is passed through without conversion.
		/// </summary>
		static IntPtr n_GetDrawingLayer_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Com.Dynamsoft.Dce.ImageEditorView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ImageEditorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetDrawingLayer (id));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/method[@name='getDrawingLayer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDrawingLayer", "(I)Lcom/dynamsoft/dce/DrawingLayer;", "GetGetDrawingLayer_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dce.DrawingLayer? GetDrawingLayer (int id)
		{
			const string __id = "getDrawingLayer.(I)Lcom/dynamsoft/dce/DrawingLayer;";
			// A single int argument is packed on the stack. No KeepAlive is needed because no
			// managed reference is involved.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingLayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_;
#pragma warning disable 0169
		static Delegate GetSetDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_Handler ()
		{
			if (cb_setDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_ is null)
				cb_setDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_);
			return cb_setDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_;
		}

		static void n_SetDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Dynamsoft.Dce.ImageEditorView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ImageEditorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// For an interface type, GetObject gives either the managed implementation or an
			// invoker wrapping a Java implementation.
			global::Com.Dynamsoft.Dce.IDrawingItemClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.IDrawingItemClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDrawingItemClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/method[@name='setDrawingItemClickListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.DrawingItemClickListener']]"
		[Register ("setDrawingItemClickListener", "(Lcom/dynamsoft/dce/DrawingItemClickListener;)V", "GetSetDrawingItemClickListener_Lcom_dynamsoft_dce_DrawingItemClickListener_Handler")]
		public virtual unsafe void SetDrawingItemClickListener (global::Com.Dynamsoft.Dce.IDrawingItemClickListener? listener)
		{
			// The DrawingItemClick event also calls this method. It passes its own implementor
			// when a handler is added, and null once the last handler is removed.
			const string __id = "setDrawingItemClickListener.(Lcom/dynamsoft/dce/DrawingItemClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_setOriginalImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetOriginalImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setOriginalImage_Landroid_graphics_Bitmap_ is null)
				cb_setOriginalImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginalImage_Landroid_graphics_Bitmap_);
			return cb_setOriginalImage_Landroid_graphics_Bitmap_;
		}

		static void n_SetOriginalImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapImage)
		{
			global::Com.Dynamsoft.Dce.ImageEditorView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ImageEditorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? bitmapImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmapImage, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOriginalImage (bitmapImage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/method[@name='setOriginalImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setOriginalImage", "(Landroid/graphics/Bitmap;)V", "GetSetOriginalImage_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetOriginalImage (global::Android.Graphics.Bitmap? bitmapImage)
		{
			// The __id signature is what picks the Bitmap overload of setOriginalImage rather than
			// the ImageData one used by the OriginalImage setter.
			const string __id = "setOriginalImage.(Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bitmapImage);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (bitmapImage);
			}
		}

		static Delegate? cb_setTipConfig_Lcom_dynamsoft_dce_TipConfig_;
#pragma warning disable 0169
		static Delegate GetSetTipConfig_Lcom_dynamsoft_dce_TipConfig_Handler ()
		{
			if (cb_setTipConfig_Lcom_dynamsoft_dce_TipConfig_ is null)
				cb_setTipConfig_Lcom_dynamsoft_dce_TipConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTipConfig_Lcom_dynamsoft_dce_TipConfig_);
			return cb_setTipConfig_Lcom_dynamsoft_dce_TipConfig_;
		}

		static void n_SetTipConfig_Lcom_dynamsoft_dce_TipConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tipConfig)
		{
			global::Com.Dynamsoft.Dce.ImageEditorView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ImageEditorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Dce.TipConfig? tipConfig = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.TipConfig> (native_tipConfig, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTipConfig (tipConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/method[@name='setTipConfig' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.TipConfig']]"
		[Register ("setTipConfig", "(Lcom/dynamsoft/dce/TipConfig;)V", "GetSetTipConfig_Lcom_dynamsoft_dce_TipConfig_Handler")]
		public virtual unsafe void SetTipConfig (global::Com.Dynamsoft.Dce.TipConfig? tipConfig)
		{
			// The TipConfig is passed by reference and kept alive in finally until the Java call
			// returns, even if the call throws.
			const string __id = "setTipConfig.(Lcom/dynamsoft/dce/TipConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tipConfig);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (tipConfig);
			}
		}

		static Delegate? cb_setTipVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetTipVisible_ZHandler ()
		{
			if (cb_setTipVisible_Z is null)
				cb_setTipVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTipVisible_Z);
			return cb_setTipVisible_Z;
		}

		/// <summary>
		/// The _JniMarshal_PPZ_V delegate type delivers the Java boolean already as a bool.
		/// </summary>
		static void n_SetTipVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::Com.Dynamsoft.Dce.ImageEditorView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ImageEditorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTipVisible (visible);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/method[@name='setTipVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTipVisible", "(Z)V", "GetSetTipVisible_ZHandler")]
		public virtual unsafe void SetTipVisible (bool visible)
		{
			// A bool is passed by value, so this method has no reference handling or KeepAlive.
			const string __id = "setTipVisible.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visible);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_updateTipMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateTipMessage_Ljava_lang_String_Handler ()
		{
			if (cb_updateTipMessage_Ljava_lang_String_ is null)
				cb_updateTipMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateTipMessage_Ljava_lang_String_);
			return cb_updateTipMessage_Ljava_lang_String_;
		}

		static void n_UpdateTipMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tipMessage)
		{
			global::Com.Dynamsoft.Dce.ImageEditorView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ImageEditorView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the Java string into a managed one and leaves the caller's
			// reference alone.
			string? tipMessage = JNIEnv.GetString (native_tipMessage, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTipMessage (tipMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/method[@name='updateTipMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateTipMessage", "(Ljava/lang/String;)V", "GetUpdateTipMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateTipMessage (string? tipMessage)
		{
			const string __id = "updateTipMessage.(Ljava/lang/String;)V";
			// A local Java string is created for the call and deleted in finally, even if the call
			// throws.
			var native_tipMessage = JNIEnv.NewString (tipMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tipMessage);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tipMessage);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/constructor[@name='ImageEditorView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ImageEditorView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// Returns early when a handle is already set; otherwise it creates the Java view with
			// the given context and binds this object to it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference instead of failing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance receives the runtime type of this object, so a managed
				// subclass is matched to its own Java class. SetHandle adopts the new local
				// reference before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ImageEditorView']/constructor[@name='ImageEditorView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ImageEditorView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same steps as the one-argument constructor, with attrs as a second
			// reference argument; both arguments are kept alive until construction ends.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		public event global::System.EventHandler<global::Com.Dynamsoft.Dce.DrawingItemClickEventArgs> DrawingItemClick {
			add {
				// Adding a handler creates the implementor when no live one is held, passes it to
				// SetDrawingItemClickListener and appends the handler. Later adds reuse that
				// implementor while the weak reference still resolves.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dynamsoft.Dce.IDrawingItemClickListener, global::Com.Dynamsoft.Dce.IDrawingItemClickListenerImplementor> (
						ref weak_implementor_SetDrawingItemClickListener,
						__CreateIDrawingItemClickListenerImplementor,
						SetDrawingItemClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing a handler takes it off the implementor's Handler. Once __IsEmpty
				// reports no handlers left, the Java listener is cleared by passing null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dynamsoft.Dce.IDrawingItemClickListener, global::Com.Dynamsoft.Dce.IDrawingItemClickListenerImplementor> (
						ref weak_implementor_SetDrawingItemClickListener,
						global::Com.Dynamsoft.Dce.IDrawingItemClickListenerImplementor.__IsEmpty,
						__v => SetDrawingItemClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak reference to the implementor shared by all DrawingItemClick handlers; EventHelper
		/// reads and replaces it on add and remove.
		/// </summary>
		global::System.WeakReference? weak_implementor_SetDrawingItemClickListener;

		global::Com.Dynamsoft.Dce.IDrawingItemClickListenerImplementor __CreateIDrawingItemClickListenerImplementor ()
		{
			// EventHelper calls this factory when no live implementor is held; the view is passed
			// to the implementor as its constructor argument.
			return new global::Com.Dynamsoft.Dce.IDrawingItemClickListenerImplementor (this);
		}
	}
}
