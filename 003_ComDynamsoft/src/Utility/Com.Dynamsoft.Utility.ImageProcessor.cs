/*
 * Exposes a Java image-processing class to .NET code on Android. Each public method packs its
 * arguments into JNI argument values and calls the Java method of the same name through the shared
 * static _members table, then wraps the returned Java object as a managed ImageData. Calls also
 * run the other way: for each method, a lazily cached delegate and a static n_ callback let a Java
 * call on an object whose managed subclass overrides that method land in the override. Every
 * outgoing call passes a null argument as a Java null and keeps the argument wrappers alive until
 * the call returns. The class keeps no state of its own beyond the JNI handle bound at
 * construction and those cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']"
	[global::Android.Runtime.Register ("com/dynamsoft/utility/ImageProcessor", DoNotGenerateAcw=true)]
	public class ImageProcessor : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the same _members table as
		/// ThresholdClass. It is internal, so code elsewhere in this assembly can reach the Java
		/// class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Resolved through _members, so the class lookup happens once per type and is
				// cached there, not repeated per read.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the shared static member table, so method IDs are
		/// resolved against the Java class and cached once for all instances rather than per
		/// object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks where this binding sits in the Java hierarchy. An
		/// instance whose runtime type is a managed subclass has its calls routed non-virtually to
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which is typeof(ImageProcessor). The base class
		/// compares the runtime type against it to choose between a virtual and a non-virtual JNI
		/// call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the receiver
		/// looked up in each n_ callback. transfer says whether the new wrapper takes over the
		/// given reference or only borrows it.
		/// </summary>
		protected ImageProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type. Every property and
		/// call in this class goes through it, and it caches the class lookup and each method ID,
		/// keyed by the name.signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/ImageProcessor", typeof (ImageProcessor));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/constructor[@name='ImageProcessor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageProcessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and the runtime is
			// activating its managed peer, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed rather than typeof(ImageProcessor), so a managed subclass
			// is allocated as its own Java class. TransferLocalRef hands the new local reference
			// to this object, which keeps its own reference and lets the local one go.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			// The Java no-argument constructor, signature ()V, runs only after SetHandle. If Java
			// calls an overridden method during construction, the managed peer is therefore
			// already bound to the handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the adjustBrightness callback. It stays null until the runtime first
		/// asks for the handler and is reused after that.
		/// </summary>
		static Delegate cb_adjustBrightness_Lcom_dynamsoft_core_basic_structures_ImageData_I;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute of AdjustBrightness. The runtime finds it by
		/// that name when the Java class of a managed subclass registers its native methods, which
		/// is why no C# code calls it and the unused-member warning is turned off.
		/// </summary>
		static Delegate GetAdjustBrightness_Lcom_dynamsoft_core_basic_structures_ImageData_IHandler ()
		{
			// Creates the delegate only on first use. JNINativeWrapper.CreateDelegate wraps
			// n_AdjustBrightness so that a managed exception thrown inside it goes to the
			// runtime's handler rather than unwinding through the native JNI frame.
			if (cb_adjustBrightness_Lcom_dynamsoft_core_basic_structures_ImageData_I == null)
				cb_adjustBrightness_Lcom_dynamsoft_core_basic_structures_ImageData_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_AdjustBrightness_Lcom_dynamsoft_core_basic_structures_ImageData_I);
			// Later requests get the same delegate instance, so the wrapper is built at most once
			// per successful check.
			return cb_adjustBrightness_Lcom_dynamsoft_core_basic_structures_ImageData_I;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the JNI environment and native__this is the receiving
		/// Java object. native_imageData is a local reference owned by the Java caller, and
		/// brightness arrives as a plain int.
		/// </summary>
		static IntPtr n_AdjustBrightness_Lcom_dynamsoft_core_basic_structures_ImageData_I (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, int brightness)
		{
			// Finds or creates the managed peer for the receiver. The ! assertion relies on Java
			// never invoking an instance method on a null receiver.
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the local reference belongs to the calling JNI frame
			// and must not be released here. A null reference yields a null imageData, which is
			// passed on unchanged.
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method, so a subclass override runs. The managed result is
			// turned into a new local JNI reference that Java owns from here on.
			return JNIEnv.ToLocalJniHandle (__this.AdjustBrightness (imageData, brightness));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='adjustBrightness' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("adjustBrightness", "(Lcom/dynamsoft/core/basic_structures/ImageData;I)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetAdjustBrightness_Lcom_dynamsoft_core_basic_structures_ImageData_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? AdjustBrightness (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, int brightness)
		{
			// The try/finally keeps imageData reachable until the Java call has returned, whether
			// the call completes or throws.
			try {
				// Two stack slots, in the order of the JNI signature (ImageData;I). Slot 0 holds
				// the object handle, or IntPtr.Zero for a null imageData, which Java sees as null.
				// Slot 1 holds brightness.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (brightness);
				// The name.signature key selects the Java overload and its cached method ID. When
				// this is a managed subclass, the call is made non-virtually, so an override that
				// calls base reaches the Java code instead of looping back through
				// n_AdjustBrightness.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("adjustBrightness.(Lcom/dynamsoft/core/basic_structures/ImageData;I)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call. A Java null return gives a null ImageData.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, the wrapper could be finalized after its handle was copied into
				// slot 0 but before Java used it, releasing a reference the call still depends on.
				global::System.GC.KeepAlive (imageData);
			}
		}

		/// <summary>
		/// Cache for the adjustContrast callback. It has the same (ImageData, int) to ImageData
		/// shape as the brightness callback, so it uses the same marshal delegate type.
		/// </summary>
		static Delegate cb_adjustContrast_Lcom_dynamsoft_core_basic_structures_ImageData_I;
#pragma warning disable 0169
		static Delegate GetAdjustContrast_Lcom_dynamsoft_core_basic_structures_ImageData_IHandler ()
		{
			// Same lazy, create-once check as the other handlers, keyed to this method's own
			// field.
			if (cb_adjustContrast_Lcom_dynamsoft_core_basic_structures_ImageData_I == null)
				cb_adjustContrast_Lcom_dynamsoft_core_basic_structures_ImageData_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_AdjustContrast_Lcom_dynamsoft_core_basic_structures_ImageData_I);
			return cb_adjustContrast_Lcom_dynamsoft_core_basic_structures_ImageData_I;
		}

		/// <summary>
		/// Mirrors the brightness callback. contrast is forwarded untouched, and nothing in this
		/// class checks its range on either side of the boundary.
		/// </summary>
		static IntPtr n_AdjustContrast_Lcom_dynamsoft_core_basic_structures_ImageData_I (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, int contrast)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			// A subclass override of AdjustContrast runs here. Its result becomes a local
			// reference that the Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.AdjustContrast (imageData, contrast));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='adjustContrast' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("adjustContrast", "(Lcom/dynamsoft/core/basic_structures/ImageData;I)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetAdjustContrast_Lcom_dynamsoft_core_basic_structures_ImageData_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? AdjustContrast (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, int contrast)
		{
			try {
				// The layout matches (ImageData;I): slot 0 holds the handle or zero, and slot 1
				// holds contrast.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (contrast);
				// Same dispatch rule as AdjustBrightness. The signature string must match the Java
				// declaration exactly, or the method ID lookup fails at call time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("adjustContrast.(Lcom/dynamsoft/core/basic_structures/ImageData;I)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds imageData past the call, since only its raw handle was placed on the
				// stack.
				global::System.GC.KeepAlive (imageData);
			}
		}

		/// <summary>
		/// Callback cache for the one-argument convertToBinaryGlobal. The three-argument overload
		/// keeps its own field, because the two differ in JNI signature and each needs its own
		/// delegate.
		/// </summary>
		static Delegate cb_convertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_;
#pragma warning disable 0169
		static Delegate GetConvertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			// The marshal delegate type here takes a single object parameter. This differs from
			// the object-plus-int type used by the adjust methods.
			if (cb_convertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_ == null)
				cb_convertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_convertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		/// <summary>
		/// Java reaches this only for the one-argument form. native_imageData is the sole argument
		/// after the receiver.
		/// </summary>
		static IntPtr n_ConvertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the one-argument ConvertToBinaryGlobal, so an override of
			// that overload is the one that runs.
			return JNIEnv.ToLocalJniHandle (__this.ConvertToBinaryGlobal (imageData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='convertToBinaryGlobal' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData']]"
		[global::Android.Runtime.Register ("convertToBinaryGlobal", "(Lcom/dynamsoft/core/basic_structures/ImageData;)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetConvertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ConvertToBinaryGlobal (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData)
		{
			// Only one slot is filled: no threshold or invert is sent, and the Java overload that
			// takes just the image is called.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				// The signature (ImageData;) distinguishes this call from the three-argument
				// convertToBinaryGlobal of the same Java name.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertToBinaryGlobal.(Lcom/dynamsoft/core/basic_structures/ImageData;)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps imageData alive across the JNI call.
				global::System.GC.KeepAlive (imageData);
			}
		}

		/// <summary>
		/// Cache for the three-argument convertToBinaryGlobal. Its marshal type adds an int and a
		/// boolean after the object reference.
		/// </summary>
		static Delegate cb_convertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_IZ;
#pragma warning disable 0169
		static Delegate GetConvertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_IZHandler ()
		{
			if (cb_convertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_IZ == null)
				cb_convertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_L) n_ConvertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_IZ);
			return cb_convertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_IZ;
		}

		/// <summary>
		/// threshold arrives as an int, and invert as a bool already converted from the JNI boolean
		/// by the marshal delegate.
		/// </summary>
		static IntPtr n_ConvertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, int threshold, bool invert)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			// Forwards all three values to the managed virtual overload in the same order Java
			// supplied them.
			return JNIEnv.ToLocalJniHandle (__this.ConvertToBinaryGlobal (imageData, threshold, invert));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='convertToBinaryGlobal' and count(parameter)=3 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("convertToBinaryGlobal", "(Lcom/dynamsoft/core/basic_structures/ImageData;IZ)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetConvertToBinaryGlobal_Lcom_dynamsoft_core_basic_structures_ImageData_IZHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ConvertToBinaryGlobal (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, int threshold, bool invert)
		{
			try {
				// Three slots matching (ImageData;IZ). For example, ConvertToBinaryGlobal(img,
				// 128, true) sends img's handle, 128 and true in that order, and no value is
				// checked here.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (threshold);
				__args [2] = new JniArgumentValue (invert);
				// The IZ suffix in the key is what selects this overload over the one-argument
				// form.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertToBinaryGlobal.(Lcom/dynamsoft/core/basic_structures/ImageData;IZ)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only imageData needs keeping alive; threshold and invert were copied by value
				// into the slots.
				global::System.GC.KeepAlive (imageData);
			}
		}

		/// <summary>
		/// Cache for the one-argument convertToBinaryLocal. It is kept separate from the
		/// four-argument overload's field.
		/// </summary>
		static Delegate cb_convertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_;
#pragma warning disable 0169
		static Delegate GetConvertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			// Shares the single-object marshal type with the other one-argument image methods.
			if (cb_convertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_ == null)
				cb_convertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_convertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		/// <summary>
		/// Callback for the one-argument convertToBinaryLocal, reached from Java only when a
		/// managed subclass overrides it.
		/// </summary>
		static IntPtr n_ConvertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConvertToBinaryLocal (imageData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='convertToBinaryLocal' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData']]"
		[global::Android.Runtime.Register ("convertToBinaryLocal", "(Lcom/dynamsoft/core/basic_structures/ImageData;)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetConvertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ConvertToBinaryLocal (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData)
		{
			try {
				// One slot: the image handle, or zero for null. blockSize, compensation and invert
				// are not sent by this overload.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				// The signature (ImageData;) keeps this call apart from the (ImageData;IIZ)
				// overload of the same name.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertToBinaryLocal.(Lcom/dynamsoft/core/basic_structures/ImageData;)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (imageData);
			}
		}

		/// <summary>
		/// Cache for the four-argument convertToBinaryLocal. Its marshal type takes two ints and a
		/// boolean after the object.
		/// </summary>
		static Delegate cb_convertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_IIZ;
#pragma warning disable 0169
		static Delegate GetConvertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_IIZHandler ()
		{
			if (cb_convertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_IIZ == null)
				cb_convertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_IIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIZ_L) n_ConvertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_IIZ);
			return cb_convertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_IIZ;
		}

		/// <summary>
		/// blockSize and compensation arrive as two ints, in the order Java passed them, followed
		/// by invert.
		/// </summary>
		static IntPtr n_ConvertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_IIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, int blockSize, int compensation, bool invert)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			// Passes the values on in declaration order, so an override receives them in the same
			// positions Java used.
			return JNIEnv.ToLocalJniHandle (__this.ConvertToBinaryLocal (imageData, blockSize, compensation, invert));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='convertToBinaryLocal' and count(parameter)=4 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("convertToBinaryLocal", "(Lcom/dynamsoft/core/basic_structures/ImageData;IIZ)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetConvertToBinaryLocal_Lcom_dynamsoft_core_basic_structures_ImageData_IIZHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ConvertToBinaryLocal (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, int blockSize, int compensation, bool invert)
		{
			try {
				// Four slots matching (ImageData;IIZ). ConvertToBinaryLocal(img, 5, 10, false)
				// sends the handle, 5, 10 and false. blockSize and compensation share a slot type,
				// so swapping them still compiles and reaches Java without error here.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (blockSize);
				__args [2] = new JniArgumentValue (compensation);
				__args [3] = new JniArgumentValue (invert);
				// Uses the same cached method ID after the first call for this signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertToBinaryLocal.(Lcom/dynamsoft/core/basic_structures/ImageData;IIZ)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps imageData alive until Java returns.
				global::System.GC.KeepAlive (imageData);
			}
		}

		/// <summary>
		/// Cache for the one-argument convertToGray. The float-weight overload has its own field.
		/// </summary>
		static Delegate cb_convertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_;
#pragma warning disable 0169
		static Delegate GetConvertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			if (cb_convertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_ == null)
				cb_convertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_convertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		/// <summary>
		/// Callback for the one-argument convertToGray. Apart from the method it forwards to, it
		/// follows the same steps as the other single-image callbacks.
		/// </summary>
		static IntPtr n_ConvertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConvertToGray (imageData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='convertToGray' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData']]"
		[global::Android.Runtime.Register ("convertToGray", "(Lcom/dynamsoft/core/basic_structures/ImageData;)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetConvertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ConvertToGray (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData)
		{
			try {
				// A single slot: only the image is sent, so the Java overload without r, g and b
				// is the one invoked.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				// The key (ImageData;) selects the one-argument convertToGray.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertToGray.(Lcom/dynamsoft/core/basic_structures/ImageData;)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (imageData);
			}
		}

		/// <summary>
		/// Cache for the convertToGray overload with three float parameters. Its marshal type
		/// carries them as JNI floats.
		/// </summary>
		static Delegate cb_convertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_FFF;
#pragma warning disable 0169
		static Delegate GetConvertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_FFFHandler ()
		{
			if (cb_convertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_FFF == null)
				cb_convertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_FFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFFF_L) n_ConvertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_FFF);
			return cb_convertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_FFF;
		}

		/// <summary>
		/// r, g and b arrive as floats in that order after the image reference.
		/// </summary>
		static IntPtr n_ConvertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_FFF (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, float r, float g, float b)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			// An override of the four-argument ConvertToGray receives the floats unchanged.
			return JNIEnv.ToLocalJniHandle (__this.ConvertToGray (imageData, r, g, b));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='convertToGray' and count(parameter)=4 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("convertToGray", "(Lcom/dynamsoft/core/basic_structures/ImageData;FFF)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetConvertToGray_Lcom_dynamsoft_core_basic_structures_ImageData_FFFHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ConvertToGray (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, float r, float g, float b)
		{
			try {
				// Four slots matching (ImageData;FFF). ConvertToGray(img, 0.3f, 0.5f, 0.2f) fills
				// slots 1 to 3 with those values in that order, and no normalisation or check is
				// done here.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (r);
				__args [2] = new JniArgumentValue (g);
				__args [3] = new JniArgumentValue (b);
				// FFF in the key must line up with three float slots. Passing doubles would need a
				// different signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertToGray.(Lcom/dynamsoft/core/basic_structures/ImageData;FFF)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps imageData reachable through the call.
				global::System.GC.KeepAlive (imageData);
			}
		}

		/// <summary>
		/// Cache for the two-argument cropAndDeskewImage. It takes two object references, so its
		/// marshal type carries two reference parameters.
		/// </summary>
		static Delegate cb_cropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
#pragma warning disable 0169
		static Delegate GetCropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler ()
		{
			if (cb_cropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ == null)
				cb_cropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_);
			return cb_cropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
		}

		/// <summary>
		/// Both native_imageData and native_quad are local references borrowed from the Java
		/// caller.
		/// </summary>
		static IntPtr n_CropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_quad)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			// quad is wrapped the same way as imageData, without taking ownership. A null
			// reference gives a null quad that is passed through.
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? quad = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_quad, JniHandleOwnership.DoNotTransfer);
			// Runs the two-argument CropAndDeskewImage, so an override of that overload sees the
			// wrapped image and quadrilateral.
			return JNIEnv.ToLocalJniHandle (__this.CropAndDeskewImage (imageData, quad));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='cropAndDeskewImage' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='com.dynamsoft.core.basic_structures.Quadrilateral']]"
		[global::Android.Runtime.Register ("cropAndDeskewImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;Lcom/dynamsoft/core/basic_structures/Quadrilateral;)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetCropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? CropAndDeskewImage (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? quad)
		{
			try {
				// Two slots, one per object. quad gets the same null-to-zero mapping as imageData.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue ((quad == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quad).Handle);
				// The signature lists both parameter classes. This separates it from the
				// five-argument overload of the same Java name.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("cropAndDeskewImage.(Lcom/dynamsoft/core/basic_structures/ImageData;Lcom/dynamsoft/core/basic_structures/Quadrilateral;)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive, because each handle was read into a slot before
				// the call.
				global::System.GC.KeepAlive (imageData);
				global::System.GC.KeepAlive (quad);
			}
		}

		/// <summary>
		/// Cache for the five-argument cropAndDeskewImage: two references followed by three ints.
		/// </summary>
		static Delegate cb_cropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_III;
#pragma warning disable 0169
		static Delegate GetCropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_IIIHandler ()
		{
			if (cb_cropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_III == null)
				cb_cropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIII_L) n_CropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_III);
			return cb_cropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_III;
		}

		/// <summary>
		/// dstWidth, dstHeight and padding arrive as three ints after the two object references.
		/// </summary>
		static IntPtr n_CropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_III (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_quad, int dstWidth, int dstHeight, int padding)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? quad = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_quad, JniHandleOwnership.DoNotTransfer);
			// Passes all five values to the managed overload in Java's order.
			return JNIEnv.ToLocalJniHandle (__this.CropAndDeskewImage (imageData, quad, dstWidth, dstHeight, padding));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='cropAndDeskewImage' and count(parameter)=5 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='com.dynamsoft.core.basic_structures.Quadrilateral'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("cropAndDeskewImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;Lcom/dynamsoft/core/basic_structures/Quadrilateral;III)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetCropAndDeskewImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_IIIHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? CropAndDeskewImage (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? quad, int dstWidth, int dstHeight, int padding)
		{
			try {
				// Five slots: ImageData, Quadrilateral, then dstWidth, dstHeight and padding. For
				// example, (img, q, 640, 480, 8) fills slots 2 to 4 with 640, 480 and 8. Nothing
				// here checks these values or their relation to each other.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue ((quad == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quad).Handle);
				__args [2] = new JniArgumentValue (dstWidth);
				__args [3] = new JniArgumentValue (dstHeight);
				__args [4] = new JniArgumentValue (padding);
				// The III suffix after the two class names picks this overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("cropAndDeskewImage.(Lcom/dynamsoft/core/basic_structures/ImageData;Lcom/dynamsoft/core/basic_structures/Quadrilateral;III)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments stay alive until Java returns; the ints were copied by
				// value.
				global::System.GC.KeepAlive (imageData);
				global::System.GC.KeepAlive (quad);
			}
		}

		/// <summary>
		/// Cache for cropImage taking an Android Rect. It shares the two-reference marshal type
		/// with the quadrilateral crop methods.
		/// </summary>
		static Delegate cb_cropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetCropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Landroid_graphics_Rect_Handler ()
		{
			if (cb_cropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Landroid_graphics_Rect_ == null)
				cb_cropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Landroid_graphics_Rect_);
			return cb_cropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// native_rect refers to an android.graphics.Rect, so it is wrapped as the platform Rect
		/// type rather than a library structure.
		/// </summary>
		static IntPtr n_CropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_rect)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			// A null rect reference gives a null managed Rect, which is forwarded as is.
			global::Android.Graphics.Rect? rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CropImage (imageData, rect));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='cropImage' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("cropImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;Landroid/graphics/Rect;)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetCropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Landroid_graphics_Rect_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? CropImage (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, global::Android.Graphics.Rect? rect)
		{
			try {
				// Slot 1 holds the Rect's handle, or zero for null. The Rect and Quadrilateral
				// versions of cropImage both take two objects and differ only in the second
				// parameter's class.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				// android/graphics/Rect in the signature is what separates this call from the
				// deprecated Quadrilateral form of cropImage.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("cropImage.(Lcom/dynamsoft/core/basic_structures/ImageData;Landroid/graphics/Rect;)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (imageData);
				// Both the image and the rect wrappers are held until the call has returned.
				global::System.GC.KeepAlive (rect);
			}
		}

		/// <summary>
		/// Cache for the deprecated cropImage taking a Quadrilateral. It shares the Java name with
		/// the Rect version and is told apart only by its JNI signature, so it has its own field
		/// and handler name.
		/// </summary>
		static Delegate cb_cropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
#pragma warning disable 0169
		/// <summary>
		/// Using an obsolete member from inside another obsolete member raises no warning. Marking
		/// this handler and its callback obsolete therefore keeps their use of the deprecated
		/// CropImage overload quiet.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler ()
		{
			if (cb_cropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ == null)
				cb_cropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_);
			return cb_cropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_;
		}

		[global::System.Obsolete]
		static IntPtr n_CropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_quad)
		{
			// The callback still works for subclasses that override the deprecated overload; Java
			// reaches it the same way as the other callbacks.
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? quad = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (native_quad, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CropImage (imageData, quad));
		}
#pragma warning restore 0169

		/// <summary>
		/// The deprecated overload still makes a live Java call. The attribute only warns C#
		/// callers at compile time.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='cropImage' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='com.dynamsoft.core.basic_structures.Quadrilateral']]"
		[global::Android.Runtime.Register ("cropImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;Lcom/dynamsoft/core/basic_structures/Quadrilateral;)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetCropImage_Lcom_dynamsoft_core_basic_structures_ImageData_Lcom_dynamsoft_core_basic_structures_Quadrilateral_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? CropImage (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? quad)
		{
			try {
				// Same two-slot layout as the Rect version, but slot 1 carries a Quadrilateral
				// handle.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue ((quad == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quad).Handle);
				// Key with Quadrilateral as the second parameter, matching the deprecated Java
				// overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("cropImage.(Lcom/dynamsoft/core/basic_structures/ImageData;Lcom/dynamsoft/core/basic_structures/Quadrilateral;)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers reachable until the call ends.
				global::System.GC.KeepAlive (imageData);
				global::System.GC.KeepAlive (quad);
			}
		}

		/// <summary>
		/// Cache for the filterImage callback. It has the same (ImageData, int) shape as the adjust
		/// methods, so it reuses their marshal type.
		/// </summary>
		static Delegate cb_filterImage_Lcom_dynamsoft_core_basic_structures_ImageData_I;
#pragma warning disable 0169
		static Delegate GetFilterImage_Lcom_dynamsoft_core_basic_structures_ImageData_IHandler ()
		{
			if (cb_filterImage_Lcom_dynamsoft_core_basic_structures_ImageData_I == null)
				cb_filterImage_Lcom_dynamsoft_core_basic_structures_ImageData_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_FilterImage_Lcom_dynamsoft_core_basic_structures_ImageData_I);
			return cb_filterImage_Lcom_dynamsoft_core_basic_structures_ImageData_I;
		}

		/// <summary>
		/// filterType arrives as a raw int from Java and is not validated before the managed method
		/// is called.
		/// </summary>
		static IntPtr n_FilterImage_Lcom_dynamsoft_core_basic_structures_ImageData_I (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, int filterType)
		{
			global::Com.Dynamsoft.Utility.ImageProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ImageProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			// An override of FilterImage receives whatever int Java passed, including values
			// outside the named set.
			return JNIEnv.ToLocalJniHandle (__this.FilterImage (imageData, filterType));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='ImageProcessor']/method[@name='filterImage' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("filterImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;I)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetFilterImage_Lcom_dynamsoft_core_basic_structures_ImageData_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? FilterImage (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, [global::Android.Runtime.IntDefAttribute (Type = "Com.Dynamsoft.Utility.IEnumFilterType", Fields = new string[]{"FtHighPass","FtSharpen","FtSmooth"})] int filterType)
		{
			try {
				// filterType is limited only by the IntDef attribute, which names FtHighPass,
				// FtSharpen and FtSmooth from IEnumFilterType as the intended values. That
				// attribute is metadata, and any int goes into slot 1 as is.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (filterType);
				// The (ImageData;I) key selects the single filterImage overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("filterImage.(Lcom/dynamsoft/core/basic_structures/ImageData;I)Lcom/dynamsoft/core/basic_structures/ImageData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps imageData alive across the Java call, as in every other method here.
				global::System.GC.KeepAlive (imageData);
			}
		}

	}
}
