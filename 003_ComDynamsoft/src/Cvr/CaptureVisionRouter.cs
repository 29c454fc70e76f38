/*
 * Wraps a Java router object in a managed class so .NET code can load and export capture settings,
 * set an image source, register listeners, filters and receivers, and run single or continuous
 * captures. Each public member looks up its Java method by a name-plus-signature key in the shared
 * _members table. It then converts its arguments to JNI values, invokes the Java method and wraps
 * any returned reference as a managed peer. The static n_ methods carry calls the other way: when
 * Java calls a method that a managed subclass overrides, they rebuild managed arguments and
 * forward to the virtual member. The two events layer ordinary .NET handlers over the listener add
 * and remove methods.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']"
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CaptureVisionRouter", DoNotGenerateAcw=true)]
	public class CaptureVisionRouter : global::Java.Lang.Object {
		/// <summary>
		/// Raw handle of the Java class this wrapper is bound to, read from the shared peer-member
		/// table. The new modifier hides the base class's class_ref, so code in this assembly gets
		/// this class's reference and not the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the per-class member table so the base Java.Lang.Object plumbing resolves method
		/// and field IDs against this Java class. It is hidden from debuggers and editors because
		/// it is runtime plumbing, not part of the router's surface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the base Object plumbing together with ThresholdType to tell instances of
		/// exactly this bound type apart from managed subclasses of it. Both values come from the
		/// same _members table, so they always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that _members was created for, which is CaptureVisionRouter itself, not the
		/// runtime type of a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: the runtime uses it to wrap an existing Java object, for example
		/// when GetObject meets a router handle with no managed peer yet. transfer tells the base
		/// class whether it takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected CaptureVisionRouter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/constructor[@name='CaptureVisionRouter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CaptureVisionRouter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor. It is both the lookup key for the
			// constructor ID and the value handed to the two create calls below.
			const string __id = "()V";

			// The base call leaves Handle zero unless the runtime has already attached this object
			// to a Java instance, as it does when Java itself constructs a managed subclass. In
			// that case a second Java object must not be created, so the constructor returns
			// early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object. Passing this object's runtime type lets a managed
				// subclass get an instance of its own Java counterpart instead of the plain bound
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle takes over the returned local reference and makes it the peer's
				// long-lived handle, so the local reference must not be deleted separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above. The method wrappers
				// below rely on a handle that this sequence has completed.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/constructor[@name='CaptureVisionRouter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Obsolete ("deprecated")]
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CaptureVisionRouter (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same three-step creation as the parameterless constructor, with one Context argument
			// appended to the JNI signature.
			const string __id = "(Landroid/content/Context;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot, matching the single parameter in the signature. A null context
				// is sent as a zero handle, which Java receives as null.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed Context wrapper reachable until the Java constructor has
				// returned, so its handle stays valid for the whole call even if the caller has
				// dropped its own reference.
				global::System.GC.KeepAlive (context);
			}
		}


		/// <summary>
		/// Cached callback delegate for Java calls to getBufferedItemsManager. It stays null until
		/// the handler getter below is first asked for it.
		/// </summary>
		static Delegate? cb_getBufferedItemsManager;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the BufferedItemsManager getter. The runtime asks for
		/// it when it binds a managed subclass, so that Java calls to the method reach the managed
		/// override. The delegate is built on the first request and returned from the field after
		/// that.
		/// </summary>
		static Delegate GetGetBufferedItemsManagerHandler ()
		{
			if (cb_getBufferedItemsManager == null)
				cb_getBufferedItemsManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBufferedItemsManager);
			return cb_getBufferedItemsManager;
		}

		/// <summary>
		/// Entry point for Java. It resolves the managed peer for the Java receiver with
		/// DoNotTransfer, because that reference belongs to the JNI call frame, and then reads the
		/// virtual property so an override supplies the value.
		/// </summary>
		static IntPtr n_GetBufferedItemsManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned object goes back as a fresh local reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.BufferedItemsManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java router for its buffered items manager and returns the managed wrapper, or
		/// null when Java returns no object.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Cvr.BufferedItemsManager? BufferedItemsManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='getBufferedItemsManager' and count(parameter)=0]"
			[Register ("getBufferedItemsManager", "()Lcom/dynamsoft/cvr/BufferedItemsManager;", "GetGetBufferedItemsManagerHandler")]
			get {
				const string __id = "getBufferedItemsManager.()Lcom/dynamsoft/cvr/BufferedItemsManager;";

				// A null argument pointer matches the empty parameter list. The call takes the
				// virtual path, so Java-side overrides apply.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the result's local reference to GetObject, which reuses
				// an existing managed peer or creates one, and takes charge of that reference.
				// Nothing else in this getter deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.BufferedItemsManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for Java calls to getInput on a managed subclass.
		/// </summary>
		static Delegate? cb_getInput;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getInput callback named in the Input getter's Register attribute on the first
		/// request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetInputHandler ()
		{
			if (cb_getInput == null)
				cb_getInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInput);
			return cb_getInput;
		}

		/// <summary>
		/// Forwards a Java call of getInput to the managed Input getter and returns the result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetInput (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Input);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for the setInput direction. The field name carries the Java parameter
		/// type, so overloads of the same method cannot share a field.
		/// </summary>
		static Delegate? cb_setInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_;
#pragma warning disable 0169
		static Delegate GetSetInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_Handler ()
		{
			if (cb_setInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_ == null)
				cb_setInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_);
			return cb_setInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_;
		}

		/// <summary>
		/// Converts both the receiver and the passed adapter into managed peers, borrowing their
		/// references. It then assigns through the virtual Input setter so an override sees the
		/// call.
		/// </summary>
		static void n_SetInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageSourceAdapter)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullability warning. If Java passes null, a null adapter
			// reaches the setter.
			var imageSourceAdapter = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (native_imageSourceAdapter, JniHandleOwnership.DoNotTransfer)!;
			__this.Input = imageSourceAdapter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Image source object held by the Java router. The getter maps to Java getInput and the
		/// setter to setInput, each with its own Register attribute and callback.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter? Input {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='getInput' and count(parameter)=0]"
			[Register ("getInput", "()Lcom/dynamsoft/core/basic_structures/ImageSourceAdapter;", "GetGetInputHandler")]
			get {
				const string __id = "getInput.()Lcom/dynamsoft/core/basic_structures/ImageSourceAdapter;";

				// No arguments. The returned adapter reference is handed to the wrapper created on
				// the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='setInput' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageSourceAdapter']]"
			[Register ("setInput", "(Lcom/dynamsoft/core/basic_structures/ImageSourceAdapter;)V", "GetSetInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_Handler")]
			set {
				const string __id = "setInput.(Lcom/dynamsoft/core/basic_structures/ImageSourceAdapter;)V";
				// The try/finally makes sure the keep-alive below runs even when the Java call
				// throws.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null adapter goes to Java as a zero handle. The cast to Java.Lang.Object
					// reads the peer handle of the managed adapter wrapper.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this, the adapter wrapper could be collected after its handle was
					// read but before Java finished using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache for Java calls of getIntermediateResultManager.
		/// </summary>
		static Delegate? cb_getIntermediateResultManager;
#pragma warning disable 0169
		static Delegate GetGetIntermediateResultManagerHandler ()
		{
			if (cb_getIntermediateResultManager == null)
				cb_getIntermediateResultManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntermediateResultManager);
			return cb_getIntermediateResultManager;
		}

		/// <summary>
		/// Borrowed-reference lookup of the receiver, followed by a read of the virtual property so
		/// a managed override supplies the value returned to Java.
		/// </summary>
		static IntPtr n_GetIntermediateResultManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IntermediateResultManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java router's intermediate result manager wrapped in its managed peer type.
		/// The Java method takes no arguments, and a missing object comes back as null.
		/// </summary>
		public virtual unsafe global::Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager? IntermediateResultManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='getIntermediateResultManager' and count(parameter)=0]"
			[Register ("getIntermediateResultManager", "()Lcom/dynamsoft/cvr/intermediate_results/IntermediateResultManager;", "GetGetIntermediateResultManagerHandler")]
			get {
				const string __id = "getIntermediateResultManager.()Lcom/dynamsoft/cvr/intermediate_results/IntermediateResultManager;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache used when Java calls addCaptureStateListener on a managed subclass.
		/// </summary>
		static Delegate? cb_addCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_;
#pragma warning disable 0169
		static Delegate GetAddCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_Handler ()
		{
			if (cb_addCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ == null)
				cb_addCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_);
			return cb_addCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_;
		}

		/// <summary>
		/// Turns the Java listener reference into a managed ICaptureStateListener peer and forwards
		/// it to the virtual AddCaptureStateListener.
		/// </summary>
		static void n_AddCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICaptureStateListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddCaptureStateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='addCaptureStateListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CaptureStateListener']]"
		[Register ("addCaptureStateListener", "(Lcom/dynamsoft/cvr/CaptureStateListener;)V", "GetAddCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_Handler")]
		public virtual unsafe void AddCaptureStateListener (global::Com.Dynamsoft.Cvr.ICaptureStateListener listener)
		{
			// Lookup key made of the Java method name and its JNI signature. Direct calls and the
			// CaptureState event's add path both end up here.
			const string __id = "addCaptureStateListener.(Lcom/dynamsoft/cvr/CaptureStateListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle. Otherwise the listener must be a Java.Lang.Object,
				// because the cast reads its peer handle.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener peer alive through the Java call so its handle cannot go
				// stale partway through.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Callback cache for the Java addImageSourceStateListener direction.
		/// </summary>
		static Delegate? cb_addImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_;
#pragma warning disable 0169
		static Delegate GetAddImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_Handler ()
		{
			if (cb_addImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ == null)
				cb_addImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_);
			return cb_addImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_;
		}

		/// <summary>
		/// Wraps the borrowed Java listener as an IImageSourceStateListener and forwards it to the
		/// managed add method.
		/// </summary>
		static void n_AddImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.IImageSourceStateListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddImageSourceStateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='addImageSourceStateListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.ImageSourceStateListener']]"
		[Register ("addImageSourceStateListener", "(Lcom/dynamsoft/cvr/ImageSourceStateListener;)V", "GetAddImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_Handler")]
		public virtual unsafe void AddImageSourceStateListener (global::Com.Dynamsoft.Cvr.IImageSourceStateListener listener)
		{
			// Registers one image-source listener with the Java router. The ImageSourceState
			// event's add accessor also calls this method. Marshalling matches
			// AddCaptureStateListener: a handle or zero, kept alive until the call returns.
			const string __id = "addImageSourceStateListener.(Lcom/dynamsoft/cvr/ImageSourceStateListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Callback cache for the addResultFilter direction.
		/// </summary>
		static Delegate? cb_addResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_;
#pragma warning disable 0169
		static Delegate GetAddResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_Handler ()
		{
			if (cb_addResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ == null)
				cb_addResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_);
			return cb_addResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_;
		}

		/// <summary>
		/// Forwards a Java call that carries a result filter to the managed AddResultFilter,
		/// borrowing both the receiver and the filter reference.
		/// </summary>
		static void n_AddResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filter = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICapturedResultFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
			__this.AddResultFilter (filter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='addResultFilter' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResultFilter']]"
		[Register ("addResultFilter", "(Lcom/dynamsoft/cvr/CapturedResultFilter;)V", "GetAddResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_Handler")]
		public virtual unsafe void AddResultFilter (global::Com.Dynamsoft.Cvr.ICapturedResultFilter filter)
		{
			// Passes one result filter to the Java router. A null filter goes over as a zero
			// handle, and the filter peer is kept alive until the call returns.
			const string __id = "addResultFilter.(Lcom/dynamsoft/cvr/CapturedResultFilter;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Callback cache for Java calls to addResultReceiver.
		/// </summary>
		static Delegate? cb_addResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_;
#pragma warning disable 0169
		static Delegate GetAddResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_Handler ()
		{
			if (cb_addResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ == null)
				cb_addResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_);
			return cb_addResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_;
		}

		/// <summary>
		/// Java-side entry that converts the receiver argument into a managed
		/// ICapturedResultReceiver and forwards it to the virtual add method.
		/// </summary>
		static void n_AddResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_capturedResultReceiver)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var capturedResultReceiver = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICapturedResultReceiver> (native_capturedResultReceiver, JniHandleOwnership.DoNotTransfer)!;
			__this.AddResultReceiver (capturedResultReceiver);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='addResultReceiver' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResultReceiver']]"
		[Register ("addResultReceiver", "(Lcom/dynamsoft/cvr/CapturedResultReceiver;)V", "GetAddResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_Handler")]
		public virtual unsafe void AddResultReceiver (global::Com.Dynamsoft.Cvr.ICapturedResultReceiver capturedResultReceiver)
		{
			// Registers a result receiver with the Java router, using the same one-slot handle
			// marshalling as the other add methods.
			const string __id = "addResultReceiver.(Lcom/dynamsoft/cvr/CapturedResultReceiver;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((capturedResultReceiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capturedResultReceiver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (capturedResultReceiver);
			}
		}

		/// <summary>
		/// Callback cache for the Bitmap overload of capture. Each overload has its own field and
		/// handler because JNI treats each signature as a separate method.
		/// </summary>
		static Delegate? cb_capture_Landroid_graphics_Bitmap_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCapture_Landroid_graphics_Bitmap_Ljava_lang_String_Handler ()
		{
			if (cb_capture_Landroid_graphics_Bitmap_Ljava_lang_String_ == null)
				cb_capture_Landroid_graphics_Bitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Capture_Landroid_graphics_Bitmap_Ljava_lang_String_);
			return cb_capture_Landroid_graphics_Bitmap_Ljava_lang_String_;
		}

		/// <summary>
		/// Reached when Java calls capture(Bitmap, String) on a managed subclass. The bitmap is
		/// borrowed as a managed Bitmap and the template name copied into a .NET string before
		/// forwarding.
		/// </summary>
		static IntPtr n_Capture_Landroid_graphics_Bitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, IntPtr native_templateName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string's characters, so the managed string no longer
			// depends on the Java reference.
			var templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Capture (bitmap, templateName));
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs one capture on a bitmap with the named template and returns the Java result wrapped
		/// as a managed CapturedResult, or null when Java returns none.
		/// </summary>
		[Register ("capture", "(Landroid/graphics/Bitmap;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", "GetCapture_Landroid_graphics_Bitmap_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Cvr.CapturedResult? Capture (global::Android.Graphics.Bitmap? bitmap, string? templateName)
		{
			const string __id = "capture.(Landroid/graphics/Bitmap;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;";
			// The Java string is created before the try block, and the finally deletes this local
			// reference whether the call succeeds or throws.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Two slots in signature order: the bitmap handle first, then the template string
				// reference.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (native_templateName);
				// The Java method returns an object, so the object-returning invoke is used and
				// its raw handle is wrapped on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the template string's local reference so repeated captures in one JNI
				// frame do not accumulate references.
				JNIEnv.DeleteLocalRef (native_templateName);
				// The bitmap wrapper is kept reachable up to this point so its handle stays valid
				// throughout the Java call.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Callback cache for the byte-array overload of capture.
		/// </summary>
		static Delegate? cb_capture_arrayBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCapture_arrayBLjava_lang_String_Handler ()
		{
			if (cb_capture_arrayBLjava_lang_String_ == null)
				cb_capture_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Capture_arrayBLjava_lang_String_);
			return cb_capture_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for capture(byte[], String). The Java array is copied into a new
		/// managed array, the call is forwarded, and then the managed contents are copied back.
		/// </summary>
		static IntPtr n_Capture_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileBytes, IntPtr native_templateName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the elements, so the managed overload works on its own copy rather
			// than on the Java array.
			var fileBytes = (byte[]?) JNIEnv.GetArray (native_fileBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer)!;
			// The result is converted to a local reference before the copy-back, so the return
			// value is settled before the array is written.
			var __ret = JNIEnv.ToLocalJniHandle (__this.Capture (fileBytes, templateName));
			// Copies the managed array back into the Java array so any change made by an override
			// reaches the Java caller. This is skipped when fileBytes is null.
			if (fileBytes != null)
				JNIEnv.CopyArray (fileBytes, native_fileBytes);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs one capture on an in-memory byte buffer with the named template. Both arguments are
		/// copied into new Java objects for the duration of the call.
		/// </summary>
		[Register ("capture", "([BLjava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", "GetCapture_arrayBLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Cvr.CapturedResult? Capture (byte[]? fileBytes, string? templateName)
		{
			const string __id = "capture.([BLjava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;";
			// NewArray copies every byte into a new Java byte array. For a 2,000,000-byte buffer,
			// 2,000,000 bytes are copied in here and the same number copied back in the finally.
			IntPtr native_fileBytes = JNIEnv.NewArray (fileBytes);
			// The template string is created after the array, and both references are released in
			// the finally.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fileBytes);
				__args [1] = new JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only when a managed array was given: the Java array's contents are copied back
				// into fileBytes so any change the Java method made is visible to the caller, and
				// then the Java array's local reference is released.
				if (fileBytes != null) {
					JNIEnv.CopyArray (native_fileBytes, fileBytes);
					JNIEnv.DeleteLocalRef (native_fileBytes);
				}
				JNIEnv.DeleteLocalRef (native_templateName);
				// Keeps the managed array reachable until the copy-back and cleanup above are
				// done.
				GC.KeepAlive (fileBytes);
			}
		}

		/// <summary>
		/// Callback cache for the ImageData overload of capture.
		/// </summary>
		static Delegate? cb_capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCapture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_Handler ()
		{
			if (cb_capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_ == null)
				cb_capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_);
			return cb_capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java capture(ImageData, String) call to the managed overload, borrowing the
		/// ImageData reference and copying the template name.
		/// </summary>
		static IntPtr n_Capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_templateName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer)!;
			var templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Capture (imageData, templateName));
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs one capture on an ImageData object with the named template. The ImageData is passed
		/// by its existing handle, not copied.
		/// </summary>
		[Register ("capture", "(Lcom/dynamsoft/core/basic_structures/ImageData;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", "GetCapture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Cvr.CapturedResult? Capture (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, string? templateName)
		{
			const string __id = "capture.(Lcom/dynamsoft/core/basic_structures/ImageData;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;";
			// The template string reference is created before the try block and freed in the
			// finally, as in the other capture overloads.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null ImageData is sent as a zero handle, and a non-null one passes its peer
				// handle.
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
				// Keeps the ImageData wrapper alive until Java has returned.
				GC.KeepAlive (imageData);
			}
		}

		/// <summary>
		/// Callback cache for the file-path overload of capture.
		/// </summary>
		static Delegate? cb_capture_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCapture_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_capture_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_capture_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Capture_Ljava_lang_String_Ljava_lang_String_);
			return cb_capture_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into managed strings and forwards them to the string overload
		/// of Capture.
		/// </summary>
		static IntPtr n_Capture_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, IntPtr native_templateName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer)!;
			var templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Capture (filePath, templateName));
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs one capture on a file path with the named template. A literal null as the first
		/// argument would be ambiguous among the four Capture overloads in C#, so a typed value or
		/// cast is needed to reach this one.
		/// </summary>
		[Register ("capture", "(Ljava/lang/String;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", "GetCapture_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Cvr.CapturedResult? Capture (string? filePath, string? templateName)
		{
			const string __id = "capture.(Ljava/lang/String;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;";
			// Two Java strings are created before the call, one for the path and one for the
			// template name. Both are released in the finally, and no keep-alive is needed because
			// no managed peer is passed.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='clearDLModelBuffers' and count(parameter)=0]"
		[Register ("clearDLModelBuffers", "()V", "")]
		public static unsafe void ClearDLModelBuffers ()
		{
			// Static call on the Java class: no instance, no virtual dispatch, and an empty
			// connector in Register, so a managed subclass cannot override it.
			const string __id = "clearDLModelBuffers.()V";
			try {
				// The null argument pointer matches the empty parameter list in the signature.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for Java calls of getSimplifiedSettings on a managed subclass.
		/// </summary>
		static Delegate? cb_getSimplifiedSettings_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSimplifiedSettings_Ljava_lang_String_Handler ()
		{
			if (cb_getSimplifiedSettings_Ljava_lang_String_ == null)
				cb_getSimplifiedSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSimplifiedSettings_Ljava_lang_String_);
			return cb_getSimplifiedSettings_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the template name and forwards it to the virtual GetSimplifiedSettings, returning
		/// the result as a new local reference.
		/// </summary>
		static IntPtr n_GetSimplifiedSettings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetSimplifiedSettings (templateName));
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches the simplified settings for one template as a managed
		/// SimplifiedCaptureVisionSettings peer, the same type that UpdateSettings accepts.
		/// </summary>
		[Register ("getSimplifiedSettings", "(Ljava/lang/String;)Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;", "GetGetSimplifiedSettings_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings? GetSimplifiedSettings (string? templateName)
		{
			const string __id = "getSimplifiedSettings.(Ljava/lang/String;)Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;";
			// The template name becomes a Java string, and its local reference is released in the
			// finally.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}

		/// <summary>
		/// Callback cache for the getTemplateNames direction.
		/// </summary>
		static Delegate? cb_getTemplateNames;
#pragma warning disable 0169
		static Delegate GetGetTemplateNamesHandler ()
		{
			if (cb_getTemplateNames == null)
				cb_getTemplateNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTemplateNames);
			return cb_getTemplateNames;
		}

		/// <summary>
		/// Returns the managed override's names to Java as a new Java String array.
		/// </summary>
		static IntPtr n_GetTemplateNames (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java String[] and copies each element into it, so Java receives
			// its own array.
			return JNIEnv.NewArray (__this.GetTemplateNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lists the template names held by the Java router as a managed string array. The nullable
		/// types allow both the array and its elements to be null.
		/// </summary>
		[Register ("getTemplateNames", "()[Ljava/lang/String;", "GetGetTemplateNamesHandler")]
		public virtual unsafe string? []? GetTemplateNames ()
		{
			const string __id = "getTemplateNames.()[Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java String[] into a managed string array. With TransferLocalRef
			// it also takes the returned local reference, so that reference is released after the
			// copy.
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Callback cache for Java calls of initSettings.
		/// </summary>
		static Delegate? cb_initSettings_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitSettings_Ljava_lang_String_Handler ()
		{
			if (cb_initSettings_Ljava_lang_String_ == null)
				cb_initSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitSettings_Ljava_lang_String_);
			return cb_initSettings_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the settings text out of the Java string and forwards it to the virtual
		/// InitSettings.
		/// </summary>
		static void n_InitSettings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer)!;
			__this.InitSettings (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a settings string to Java initSettings as a single Java string. The managed side
		/// does not parse or check it.
		/// </summary>
		[Register ("initSettings", "(Ljava/lang/String;)V", "GetInitSettings_Ljava_lang_String_Handler")]
		public virtual unsafe void InitSettings (string? content)
		{
			const string __id = "initSettings.(Ljava/lang/String;)V";
			// The content is copied into a new Java string before the call, and that reference is
			// freed afterwards even if Java throws.
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Callback cache for Java calls of initSettingsFromFile.
		/// </summary>
		static Delegate? cb_initSettingsFromFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitSettingsFromFile_Ljava_lang_String_Handler ()
		{
			if (cb_initSettingsFromFile_Ljava_lang_String_ == null)
				cb_initSettingsFromFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitSettingsFromFile_Ljava_lang_String_);
			return cb_initSettingsFromFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the file argument into a managed string and forwards it to the virtual method.
		/// </summary>
		static void n_InitSettingsFromFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var file = JNIEnv.GetString (native_file, JniHandleOwnership.DoNotTransfer)!;
			__this.InitSettingsFromFile (file);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a file name string to Java initSettingsFromFile. The managed side neither opens
		/// nor checks the file.
		/// </summary>
		[Register ("initSettingsFromFile", "(Ljava/lang/String;)V", "GetInitSettingsFromFile_Ljava_lang_String_Handler")]
		public virtual unsafe void InitSettingsFromFile (string? file)
		{
			const string __id = "initSettingsFromFile.(Ljava/lang/String;)V";
			// One Java string for the file argument, released in the finally.
			IntPtr native_file = JNIEnv.NewString (file);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_file);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_file);
			}
		}

		/// <summary>
		/// Callback cache for the outputSettings direction. The trailing Z in the name is the JNI
		/// code for the boolean parameter.
		/// </summary>
		static Delegate? cb_outputSettings_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetOutputSettings_Ljava_lang_String_ZHandler ()
		{
			if (cb_outputSettings_Ljava_lang_String_Z == null)
				cb_outputSettings_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_OutputSettings_Ljava_lang_String_Z);
			return cb_outputSettings_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value and needs no conversion. Only the template name is
		/// copied before forwarding.
		/// </summary>
		static IntPtr n_OutputSettings_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName, bool includeDefaultValues)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer)!;
			// The managed string result is turned into a new Java string reference, which Java
			// receives as the return value.
			return JNIEnv.NewString (__this.OutputSettings (templateName, includeDefaultValues));
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java router to turn one template's settings into a string. includeDefaultValues
		/// is passed straight through as a Java boolean.
		/// </summary>
		[Register ("outputSettings", "(Ljava/lang/String;Z)Ljava/lang/String;", "GetOutputSettings_Ljava_lang_String_ZHandler")]
		public virtual unsafe string? OutputSettings (string? templateName, bool includeDefaultValues)
		{
			const string __id = "outputSettings.(Ljava/lang/String;Z)Ljava/lang/String;";
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_templateName);
				// The second slot holds the boolean by value, matching the Z in the signature.
				__args [1] = new JniArgumentValue (includeDefaultValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the returned Java string into a managed string and, with
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}

		/// <summary>
		/// Callback cache for outputSettingsToFile, whose JNI name encodes two strings and a
		/// boolean.
		/// </summary>
		static Delegate? cb_outputSettingsToFile_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetOutputSettingsToFile_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_outputSettingsToFile_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_outputSettingsToFile_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OutputSettingsToFile_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_outputSettingsToFile_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Copies the two strings, passes the boolean as it is, and forwards all three to the
		/// managed OutputSettingsToFile.
		/// </summary>
		static void n_OutputSettingsToFile_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName, IntPtr native_filePath, bool includeDefaultValues)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer)!;
			var filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer)!;
			__this.OutputSettingsToFile (templateName, filePath, includeDefaultValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the same inputs as OutputSettings plus a target file path. The Java method is
		/// void, so nothing is returned to the caller.
		/// </summary>
		[Register ("outputSettingsToFile", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetOutputSettingsToFile_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OutputSettingsToFile (string? templateName, string? filePath, bool includeDefaultValues)
		{
			const string __id = "outputSettingsToFile.(Ljava/lang/String;Ljava/lang/String;Z)V";
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_templateName);
				__args [1] = new JniArgumentValue (native_filePath);
				// Three slots in signature order: template name, file path, then the boolean.
				__args [2] = new JniArgumentValue (includeDefaultValues);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Callback cache for Java calls of pauseCapturing.
		/// </summary>
		static Delegate? cb_pauseCapturing;
#pragma warning disable 0169
		static Delegate GetPauseCapturingHandler ()
		{
			if (cb_pauseCapturing == null)
				cb_pauseCapturing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseCapturing);
			return cb_pauseCapturing;
		}

		/// <summary>
		/// Looks up the managed receiver and calls the virtual PauseCapturing so an override runs.
		/// </summary>
		static void n_PauseCapturing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PauseCapturing ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java pauseCapturing on this router with no arguments. ResumeCapturing and
		/// StopCapturing map to their Java methods in the same way.
		/// </summary>
		[Register ("pauseCapturing", "()V", "GetPauseCapturingHandler")]
		public virtual unsafe void PauseCapturing ()
		{
			const string __id = "pauseCapturing.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for removeAllCaptureStateListeners.
		/// </summary>
		static Delegate? cb_removeAllCaptureStateListeners;
#pragma warning disable 0169
		static Delegate GetRemoveAllCaptureStateListenersHandler ()
		{
			if (cb_removeAllCaptureStateListeners == null)
				cb_removeAllCaptureStateListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllCaptureStateListeners);
			return cb_removeAllCaptureStateListeners;
		}

		static void n_RemoveAllCaptureStateListeners (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java call to the virtual managed method.
			__this.RemoveAllCaptureStateListeners ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java removeAllCaptureStateListeners with no arguments. It does not read or
		/// change weak_implementor_AddCaptureStateListener.
		/// </summary>
		[Register ("removeAllCaptureStateListeners", "()V", "GetRemoveAllCaptureStateListenersHandler")]
		public virtual unsafe void RemoveAllCaptureStateListeners ()
		{
			const string __id = "removeAllCaptureStateListeners.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for removeAllImageSourceStateListeners.
		/// </summary>
		static Delegate? cb_removeAllImageSourceStateListeners;
#pragma warning disable 0169
		static Delegate GetRemoveAllImageSourceStateListenersHandler ()
		{
			if (cb_removeAllImageSourceStateListeners == null)
				cb_removeAllImageSourceStateListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllImageSourceStateListeners);
			return cb_removeAllImageSourceStateListeners;
		}

		static void n_RemoveAllImageSourceStateListeners (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllImageSourceStateListeners ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java removeAllImageSourceStateListeners with no arguments. It does not read or
		/// change weak_implementor_AddImageSourceStateListener.
		/// </summary>
		[Register ("removeAllImageSourceStateListeners", "()V", "GetRemoveAllImageSourceStateListenersHandler")]
		public virtual unsafe void RemoveAllImageSourceStateListeners ()
		{
			const string __id = "removeAllImageSourceStateListeners.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for removeAllResultFilters.
		/// </summary>
		static Delegate? cb_removeAllResultFilters;
#pragma warning disable 0169
		static Delegate GetRemoveAllResultFiltersHandler ()
		{
			if (cb_removeAllResultFilters == null)
				cb_removeAllResultFilters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllResultFilters);
			return cb_removeAllResultFilters;
		}

		static void n_RemoveAllResultFilters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllResultFilters ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java removeAllResultFilters with no arguments, on the virtual path.
		/// </summary>
		[Register ("removeAllResultFilters", "()V", "GetRemoveAllResultFiltersHandler")]
		public virtual unsafe void RemoveAllResultFilters ()
		{
			const string __id = "removeAllResultFilters.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for removeAllResultReceivers.
		/// </summary>
		static Delegate? cb_removeAllResultReceivers;
#pragma warning disable 0169
		static Delegate GetRemoveAllResultReceiversHandler ()
		{
			if (cb_removeAllResultReceivers == null)
				cb_removeAllResultReceivers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllResultReceivers);
			return cb_removeAllResultReceivers;
		}

		static void n_RemoveAllResultReceivers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllResultReceivers ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java removeAllResultReceivers with no arguments, on the virtual path.
		/// </summary>
		[Register ("removeAllResultReceivers", "()V", "GetRemoveAllResultReceiversHandler")]
		public virtual unsafe void RemoveAllResultReceivers ()
		{
			const string __id = "removeAllResultReceivers.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for Java calls of removeCaptureStateListener.
		/// </summary>
		static Delegate? cb_removeCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_;
#pragma warning disable 0169
		static Delegate GetRemoveCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_Handler ()
		{
			if (cb_removeCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ == null)
				cb_removeCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_);
			return cb_removeCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_;
		}

		/// <summary>
		/// Borrows the Java listener reference as a managed peer and forwards it to the virtual
		/// remove method.
		/// </summary>
		static void n_RemoveCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICaptureStateListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveCaptureStateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='removeCaptureStateListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CaptureStateListener']]"
		[Register ("removeCaptureStateListener", "(Lcom/dynamsoft/cvr/CaptureStateListener;)V", "GetRemoveCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_Handler")]
		public virtual unsafe void RemoveCaptureStateListener (global::Com.Dynamsoft.Cvr.ICaptureStateListener listener)
		{
			// Called directly, or by the CaptureState event's remove accessor once its implementor
			// has no handlers left.
			const string __id = "removeCaptureStateListener.(Lcom/dynamsoft/cvr/CaptureStateListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the same peer handle the add method would pass for this listener. A null
				// listener goes over as a zero handle.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Callback cache for Java calls of removeImageSourceStateListener.
		/// </summary>
		static Delegate? cb_removeImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_;
#pragma warning disable 0169
		static Delegate GetRemoveImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_Handler ()
		{
			if (cb_removeImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ == null)
				cb_removeImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_);
			return cb_removeImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_;
		}

		static void n_RemoveImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// Borrowed lookups of receiver and listener, then a forward to the virtual remove
			// method.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.IImageSourceStateListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveImageSourceStateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='removeImageSourceStateListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.ImageSourceStateListener']]"
		[Register ("removeImageSourceStateListener", "(Lcom/dynamsoft/cvr/ImageSourceStateListener;)V", "GetRemoveImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_Handler")]
		public virtual unsafe void RemoveImageSourceStateListener (global::Com.Dynamsoft.Cvr.IImageSourceStateListener listener)
		{
			// Called directly, or by the ImageSourceState event's remove accessor once its
			// implementor is empty.
			const string __id = "removeImageSourceStateListener.(Lcom/dynamsoft/cvr/ImageSourceStateListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Callback cache for Java calls of removeResultFilter.
		/// </summary>
		static Delegate? cb_removeResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_;
#pragma warning disable 0169
		static Delegate GetRemoveResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_Handler ()
		{
			if (cb_removeResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ == null)
				cb_removeResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_);
			return cb_removeResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_;
		}

		static void n_RemoveResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filter = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICapturedResultFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveResultFilter (filter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='removeResultFilter' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResultFilter']]"
		[Register ("removeResultFilter", "(Lcom/dynamsoft/cvr/CapturedResultFilter;)V", "GetRemoveResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_Handler")]
		public virtual unsafe void RemoveResultFilter (global::Com.Dynamsoft.Cvr.ICapturedResultFilter filter)
		{
			// Passes the filter's handle, or zero for null, to Java removeResultFilter and keeps
			// the filter peer alive until it returns.
			const string __id = "removeResultFilter.(Lcom/dynamsoft/cvr/CapturedResultFilter;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Callback cache for Java calls of removeResultReceiver.
		/// </summary>
		static Delegate? cb_removeResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_;
#pragma warning disable 0169
		static Delegate GetRemoveResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_Handler ()
		{
			if (cb_removeResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ == null)
				cb_removeResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_);
			return cb_removeResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_;
		}

		static void n_RemoveResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_capturedResultReceiver)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var capturedResultReceiver = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICapturedResultReceiver> (native_capturedResultReceiver, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveResultReceiver (capturedResultReceiver);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='removeResultReceiver' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResultReceiver']]"
		[Register ("removeResultReceiver", "(Lcom/dynamsoft/cvr/CapturedResultReceiver;)V", "GetRemoveResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_Handler")]
		public virtual unsafe void RemoveResultReceiver (global::Com.Dynamsoft.Cvr.ICapturedResultReceiver capturedResultReceiver)
		{
			// Passes the receiver's handle, or zero for null, to Java removeResultReceiver, with
			// the same keep-alive as AddResultReceiver.
			const string __id = "removeResultReceiver.(Lcom/dynamsoft/cvr/CapturedResultReceiver;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((capturedResultReceiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capturedResultReceiver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (capturedResultReceiver);
			}
		}

		/// <summary>
		/// Callback cache for Java calls of resetSettings.
		/// </summary>
		static Delegate? cb_resetSettings;
#pragma warning disable 0169
		static Delegate GetResetSettingsHandler ()
		{
			if (cb_resetSettings == null)
				cb_resetSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetSettings);
			return cb_resetSettings;
		}

		static void n_ResetSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetSettings ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java resetSettings with no arguments on the virtual path.
		/// </summary>
		[Register ("resetSettings", "()V", "GetResetSettingsHandler")]
		public virtual unsafe void ResetSettings ()
		{
			const string __id = "resetSettings.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for Java calls of resumeCapturing.
		/// </summary>
		static Delegate? cb_resumeCapturing;
#pragma warning disable 0169
		static Delegate GetResumeCapturingHandler ()
		{
			if (cb_resumeCapturing == null)
				cb_resumeCapturing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResumeCapturing);
			return cb_resumeCapturing;
		}

		static void n_ResumeCapturing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResumeCapturing ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java resumeCapturing with no arguments on the virtual path.
		/// </summary>
		[Register ("resumeCapturing", "()V", "GetResumeCapturingHandler")]
		public virtual unsafe void ResumeCapturing ()
		{
			const string __id = "resumeCapturing.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='setGlobalIntraOpNumThreads' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setGlobalIntraOpNumThreads", "(I)V", "")]
		public static unsafe void SetGlobalIntraOpNumThreads (int p0)
		{
			// Static, non-virtual call with one int argument, with no connector in Register. p0
			// reaches Java unchanged as a 32-bit int: 4 is sent as 4.
			const string __id = "setGlobalIntraOpNumThreads.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for startCapturing, keyed by its string and CompletionListener
		/// parameters.
		/// </summary>
		static Delegate? cb_startCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetStartCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_Handler ()
		{
			if (cb_startCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_ == null)
				cb_startCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_);
			return cb_startCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_;
		}

		/// <summary>
		/// Copies the template name, borrows the completion listener as a managed
		/// ICompletionListener, and forwards both to StartCapturing.
		/// </summary>
		static void n_StartCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName, IntPtr native_completionHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullability warning. A null handler from Java is forwarded
			// as null.
			var completionHandler = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ICompletionListener> (native_completionHandler, JniHandleOwnership.DoNotTransfer)!;
			__this.StartCapturing (templateName, completionHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a template name and an optional completion listener to Java startCapturing.
		/// </summary>
		[Register ("startCapturing", "(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/CompletionListener;)V", "GetStartCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_Handler")]
		public virtual unsafe void StartCapturing (string? templateName, global::Com.Dynamsoft.Core.Basic_structures.ICompletionListener? completionHandler)
		{
			const string __id = "startCapturing.(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/CompletionListener;)V";
			// The template name becomes a Java string whose reference is deleted in the finally.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_templateName);
				// A null completion handler goes to Java as a zero handle. Otherwise its peer
				// handle is read through the Java.Lang.Object cast.
				__args [1] = new JniArgumentValue ((completionHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
				// GC.KeepAlive covers only the duration of this call, not any later use of the
				// handler.
				GC.KeepAlive (completionHandler);
			}
		}

		/// <summary>
		/// Callback cache for Java calls of stopCapturing.
		/// </summary>
		static Delegate? cb_stopCapturing;
#pragma warning disable 0169
		static Delegate GetStopCapturingHandler ()
		{
			if (cb_stopCapturing == null)
				cb_stopCapturing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopCapturing);
			return cb_stopCapturing;
		}

		static void n_StopCapturing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopCapturing ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java stopCapturing with no arguments on the virtual path.
		/// </summary>
		[Register ("stopCapturing", "()V", "GetStopCapturingHandler")]
		public virtual unsafe void StopCapturing ()
		{
			const string __id = "stopCapturing.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for Java calls of switchCapturingTemplate.
		/// </summary>
		static Delegate? cb_switchCapturingTemplate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSwitchCapturingTemplate_Ljava_lang_String_Handler ()
		{
			if (cb_switchCapturingTemplate_Ljava_lang_String_ == null)
				cb_switchCapturingTemplate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SwitchCapturingTemplate_Ljava_lang_String_);
			return cb_switchCapturingTemplate_Ljava_lang_String_;
		}

		static void n_SwitchCapturingTemplate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the copied template name to the virtual managed method.
			__this.SwitchCapturingTemplate (templateName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one template name to Java switchCapturingTemplate as a Java string, freeing the
		/// reference afterwards.
		/// </summary>
		[Register ("switchCapturingTemplate", "(Ljava/lang/String;)V", "GetSwitchCapturingTemplate_Ljava_lang_String_Handler")]
		public virtual unsafe void SwitchCapturingTemplate (string? templateName)
		{
			const string __id = "switchCapturingTemplate.(Ljava/lang/String;)V";
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_templateName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}

		/// <summary>
		/// Callback cache for updateSettings.
		/// </summary>
		static Delegate? cb_updateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_;
#pragma warning disable 0169
		static Delegate GetUpdateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_Handler ()
		{
			if (cb_updateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_ == null)
				cb_updateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_);
			return cb_updateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_;
		}

		/// <summary>
		/// Copies the template name, borrows the settings reference as a managed
		/// SimplifiedCaptureVisionSettings, and forwards both.
		/// </summary>
		static void n_UpdateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName, IntPtr native_settings)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer)!;
			var settings = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings> (native_settings, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSettings (templateName, settings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a SimplifiedCaptureVisionSettings object to Java for the named template. Objects
		/// returned by GetSimplifiedSettings have this type, so they can be passed here.
		/// </summary>
		[Register ("updateSettings", "(Ljava/lang/String;Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;)V", "GetUpdateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_Handler")]
		public virtual unsafe void UpdateSettings (string? templateName, global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings? settings)
		{
			const string __id = "updateSettings.(Ljava/lang/String;Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;)V";
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_templateName);
				// SimplifiedCaptureVisionSettings is a class with its own Handle, so no cast is
				// needed, unlike the interface-typed arguments elsewhere.
				__args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
				// Keeps the settings wrapper alive until Java returns.
				GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Per-class table of JNI members, created for the Java class name and this managed type.
		/// Every __id string in the class is looked up through it, and class_ref, ThresholdClass
		/// and ThresholdType read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CaptureVisionRouter", typeof (CaptureVisionRouter));

		/// <summary>
		/// Weak reference to the listener implementor that carries the CaptureState handlers. Being
		/// weak, it does not by itself keep that implementor alive.
		/// </summary>
		WeakReference? weak_implementor_AddCaptureStateListener;

		/// <summary>
		/// Event form of the capture-state listener: .NET handlers are gathered on one implementor
		/// object, which is registered with the Java router as its listener.
		/// </summary>
		public event EventHandler<global::Com.Dynamsoft.Cvr.CaptureStateEventArgs> CaptureState {
			add {
				// Reuses the implementor in the weak reference if it is still alive. Otherwise it
				// creates one with __CreateICaptureStateListenerImplementor, registers it through
				// AddCaptureStateListener and stores it. In both cases the handler is then
				// attached to that implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dynamsoft.Cvr.ICaptureStateListener, global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor>(
						ref weak_implementor_AddCaptureStateListener,
						__CreateICaptureStateListenerImplementor,
						AddCaptureStateListener,
						__h => __h.Handler += value);
			}
			remove {
				// Detaches the handler, and once __IsEmpty reports that the implementor has no
				// handlers left, unregisters it through RemoveCaptureStateListener. For example,
				// after two handlers are added, removing one leaves the listener registered, and
				// removing the second unregisters it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dynamsoft.Cvr.ICaptureStateListener, global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor>(
						ref weak_implementor_AddCaptureStateListener,
						global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor.__IsEmpty,
						__v => RemoveCaptureStateListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory handed to the event helper. It builds a new implementor around this router
		/// instance and is called only when no live implementor is stored.
		/// </summary>
		global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor __CreateICaptureStateListenerImplementor ()
		{
			return new global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor (this);
		}

		/// <summary>
		/// Weak reference to the listener implementor carrying the ImageSourceState handlers, kept
		/// separate from the capture-state one.
		/// </summary>
		WeakReference? weak_implementor_AddImageSourceStateListener;

		/// <summary>
		/// Event form of the image-source listener, with the same add-once, remove-when-empty
		/// behaviour as CaptureState.
		/// </summary>
		public event EventHandler<global::Com.Dynamsoft.Cvr.ImageSourceStateEventArgs> ImageSourceState {
			add {
				// Creates and registers an implementor through AddImageSourceStateListener only
				// when none is live in the weak reference, then attaches the handler to it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dynamsoft.Cvr.IImageSourceStateListener, global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor>(
						ref weak_implementor_AddImageSourceStateListener,
						__CreateIImageSourceStateListenerImplementor,
						AddImageSourceStateListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler, and unregisters the implementor through
				// RemoveImageSourceStateListener once __IsEmpty is true.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dynamsoft.Cvr.IImageSourceStateListener, global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor>(
						ref weak_implementor_AddImageSourceStateListener,
						global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor.__IsEmpty,
						__v => RemoveImageSourceStateListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the image-source implementor, built around this router instance.
		/// </summary>
		global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor __CreateIImageSourceStateListenerImplementor ()
		{
			return new global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor (this);
		}
	}
}
