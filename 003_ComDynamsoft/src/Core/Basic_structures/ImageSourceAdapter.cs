/*
 * Wraps a Java image-source class so that managed code can call it and also subclass it. Calls
 * from C# go out through the static _members table, which maps each "name.signature" id to a Java
 * method or field on the peer object and invokes it over JNI. Calls from Java into a managed
 * subclass come back the other way. Each Register attribute names a handler, the handler caches a
 * delegate to an n_ method, and that method finds the managed object for the Java reference and
 * calls the virtual member, so a C# override runs. The Error event works by calling
 * SetErrorListener, and ImageSourceAdapterInvoker supplies the one abstract member when a plain
 * Java instance must be wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {
	/// <summary>
	/// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is
	/// produced for this type itself; only managed subclasses get one.
	/// </summary>
	[Register ("com/dynamsoft/core/basic_structures/ImageSourceAdapter", DoNotGenerateAcw=true)]
	public abstract class ImageSourceAdapter : Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the Java-to-managed getter path; it stays null until the runtime
		/// first asks GetGetBufferOverflowProtectionModeHandler for it.
		/// </summary>
		static Delegate cb_getBufferOverflowProtectionMode;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the getter's Register attribute. It
		/// creates the delegate on the first request and returns the cached one afterwards.
		/// CreateDelegate wraps the n_ method so that managed exceptions are caught before control
		/// returns to Java.
		/// </summary>
		static Delegate GetGetBufferOverflowProtectionModeHandler ()
		{
			if (cb_getBufferOverflowProtectionMode == null)
				cb_getBufferOverflowProtectionMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBufferOverflowProtectionMode);
			return cb_getBufferOverflowProtectionMode;
		}

		/// <summary>
		/// Entry point when Java calls getBufferOverflowProtectionMode on an object whose class is
		/// a managed subclass. DoNotTransfer leaves the incoming reference owned by Java, and the
		/// virtual property read dispatches to any C# override.
		/// </summary>
		static int n_GetBufferOverflowProtectionMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferOverflowProtectionMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetBufferOverflowProtectionMode_IHandler ()
		{
			if (cb_setBufferOverflowProtectionMode_I == null)
				cb_setBufferOverflowProtectionMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBufferOverflowProtectionMode_I);
			return cb_setBufferOverflowProtectionMode_I;
		}

		/// <summary>
		/// The int from Java is assigned as is; the managed setter sees exactly what Java passed.
		/// </summary>
		static void n_SetBufferOverflowProtectionMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BufferOverflowProtectionMode = mode;
		}
#pragma warning restore 0169

		static Delegate cb_setBufferOverflowProtectionMode_I;
#pragma warning disable 0649
		/// <summary>
		/// Both the getter and the setter go straight to the Java methods, and the int passes
		/// through unchanged with no range check on this side.
		/// </summary>
		public unsafe virtual int BufferOverflowProtectionMode {
			[Register ("getBufferOverflowProtectionMode", "()I", "GetGetBufferOverflowProtectionModeHandler")]
			get {
				const string __id = "getBufferOverflowProtectionMode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setBufferOverflowProtectionMode", "(I)V", "GetSetBufferOverflowProtectionMode_IHandler")]
			set {
				const string __id = "setBufferOverflowProtectionMode.(I)V";
				// The single argument is packed into a stack-allocated JNI argument array that
				// lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning restore 0649

		static Delegate cb_getColourChannelUsageType;
#pragma warning disable 0169
		static Delegate GetGetColourChannelUsageTypeHandler ()
		{
			if (cb_getColourChannelUsageType == null)
				cb_getColourChannelUsageType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColourChannelUsageType);
			return cb_getColourChannelUsageType;
		}

		static int n_GetColourChannelUsageType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColourChannelUsageType;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Mirrors GetSetBufferOverflowProtectionMode_IHandler, with its own cache field so the two
		/// setters never share a delegate.
		/// </summary>
		static Delegate GetSetColourChannelUsageType_IHandler ()
		{
			if (cb_setColourChannelUsageType_I == null)
				cb_setColourChannelUsageType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColourChannelUsageType_I);
			return cb_setColourChannelUsageType_I;
		}

		static void n_SetColourChannelUsageType_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColourChannelUsageType = type;
		}
#pragma warning restore 0169

		static Delegate cb_setColourChannelUsageType_I;
#pragma warning disable 0649
		/// <summary>
		/// Uses the same pattern as BufferOverflowProtectionMode: an int forwarded unchanged in
		/// both directions.
		/// </summary>
		public unsafe virtual int ColourChannelUsageType {
			[Register ("getColourChannelUsageType", "()I", "GetGetColourChannelUsageTypeHandler")]
			get {
				const string __id = "getColourChannelUsageType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setColourChannelUsageType", "(I)V", "GetSetColourChannelUsageType_IHandler")]
			set {
				const string __id = "setColourChannelUsageType.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning restore 0649

		static Delegate cb_hasNextImageToFetch;
#pragma warning disable 0169
		static Delegate GetHasNextImageToFetchHandler ()
		{
			if (cb_hasNextImageToFetch == null)
				cb_hasNextImageToFetch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasNextImageToFetch);
			return cb_hasNextImageToFetch;
		}

		/// <summary>
		/// The C# bool return maps to a JNI boolean, matching the Z in the "()Z" signature.
		/// </summary>
		static bool n_HasNextImageToFetch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasNextImageToFetch;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every concrete managed subclass must implement this, and Java's hasNextImageToFetch
		/// reaches that override through n_HasNextImageToFetch. There is no Java-calling body here;
		/// ImageSourceAdapterInvoker provides one.
		/// </summary>
		public abstract bool HasNextImageToFetch {
			[Register ("hasNextImageToFetch", "()Z", "GetHasNextImageToFetchHandler")] get;
		}

		static Delegate cb_getImage;
#pragma warning disable 0169
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImage);
			return cb_getImage;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the returned image, or IntPtr.Zero
		/// when the override returns null.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? Image {
			[Register ("getImage", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				// TransferLocalRef lets the wrapper take over the local reference that Java
				// returned. A null Java result gives a zero handle and so a null property value.
				return Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageCount;
#pragma warning disable 0169
		static Delegate GetGetImageCountHandler ()
		{
			if (cb_getImageCount == null)
				cb_getImageCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageCount);
			return cb_getImageCount;
		}

		static int n_GetImageCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound, so the count is read-only from managed code.
		/// </summary>
		public virtual unsafe int ImageCount {
			[Register ("getImageCount", "()I", "GetGetImageCountHandler")]
			get {
				const string __id = "getImageCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_isBufferEmpty;
#pragma warning disable 0169
		static Delegate GetIsBufferEmptyHandler ()
		{
			if (cb_isBufferEmpty == null)
				cb_isBufferEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBufferEmpty);
			return cb_isBufferEmpty;
		}

		static bool n_IsBufferEmpty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBufferEmpty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call shape as ImageCount, but with a JNI boolean result.
		/// </summary>
		public virtual unsafe bool IsBufferEmpty {
			[Register ("isBufferEmpty", "()Z", "GetIsBufferEmptyHandler")]
			get {
				const string __id = "isBufferEmpty.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getMaximumImageCount;
#pragma warning disable 0169
		static Delegate GetGetMaximumImageCountHandler ()
		{
			if (cb_getMaximumImageCount == null)
				cb_getMaximumImageCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaximumImageCount);
			return cb_getMaximumImageCount;
		}

		static int n_GetMaximumImageCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaximumImageCount;
		}
#pragma warning restore 0169

		static Delegate cb_setMaximumImageCount_I;
#pragma warning disable 0169
		static Delegate GetSetMaximumImageCount_IHandler ()
		{
			if (cb_setMaximumImageCount_I == null)
				cb_setMaximumImageCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaximumImageCount_I);
			return cb_setMaximumImageCount_I;
		}

		static void n_SetMaximumImageCount_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaximumImageCount = count;
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// The count is forwarded as an int without checks; how zero or negative values are treated
		/// is left to the Java method.
		/// </summary>
		public unsafe virtual int MaximumImageCount {
			[Register ("getMaximumImageCount", "()I", "GetGetMaximumImageCountHandler")]
			get {
				const string __id = "getMaximumImageCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setMaximumImageCount", "(I)V", "GetSetMaximumImageCount_IHandler")]
			set {
				const string __id = "setMaximumImageCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning restore 0649

		static Delegate cb_addImageToBuffer_Lcom_dynamsoft_core_basic_structures_ImageData_;
#pragma warning disable 0169
		static Delegate GetAddImageToBuffer_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			if (cb_addImageToBuffer_Lcom_dynamsoft_core_basic_structures_ImageData_ == null)
				cb_addImageToBuffer_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddImageToBuffer_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_addImageToBuffer_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		/// <summary>
		/// Java calls this when addImageToBuffer runs on a managed subclass, and it forwards the
		/// image to the C# override.
		/// </summary>
		static void n_AddImageToBuffer_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator performs no check, so a null Java argument arrives here
			// as null and is passed on to the override.
			var image = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageData> (native_image, JniHandleOwnership.DoNotTransfer)!;
			__this.AddImageToBuffer (image);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register gives the Java method name, the JNI signature (one ImageData argument, void
		/// result) and the connector the runtime calls to get the callback delegate.
		/// </summary>
		[Register ("addImageToBuffer", "(Lcom/dynamsoft/core/basic_structures/ImageData;)V", "GetAddImageToBuffer_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
		public virtual unsafe void AddImageToBuffer (global::Com.Dynamsoft.Core.Basic_structures.ImageData? image)
		{
			try {
				const string __id = "addImageToBuffer.(Lcom/dynamsoft/core/basic_structures/ImageData;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null image is sent to Java as a zero reference.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((Java.Lang.Object) image).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the image reachable until the Java call returns, so the garbage
				// collector cannot finalize it and drop its handle while Java still uses it.
				GC.KeepAlive (image);
			}
		}

		static Delegate cb_clearBuffer;
#pragma warning disable 0169
		static Delegate GetClearBufferHandler ()
		{
			if (cb_clearBuffer == null)
				cb_clearBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearBuffer);
			return cb_clearBuffer;
		}

		static void n_ClearBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearBuffer ();
		}
#pragma warning restore 0169

		[Register ("clearBuffer", "()V", "GetClearBufferHandler")]
		public virtual unsafe void ClearBuffer ()
		{
			const string __id = "clearBuffer.()V";
			// Null is passed because the Java method takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_createInstance;
#pragma warning disable 0169
		static Delegate GetCreateInstanceHandler ()
		{
			if (cb_createInstance == null)
				cb_createInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_CreateInstance);
			return cb_createInstance;
		}

		/// <summary>
		/// The long returned by the override goes back to Java as a JNI long (J).
		/// </summary>
		static long n_CreateInstance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateInstance ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses call or override it; Java reaches a managed override
		/// through n_CreateInstance. The long from Java is returned unchanged.
		/// </summary>
		[Register ("createInstance", "()J", "GetCreateInstanceHandler")]
		protected virtual unsafe long CreateInstance ()
		{
			const string __id = "createInstance.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected like CreateInstance; the Java call carries no arguments and returns nothing.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		protected virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_hasImage_I;
#pragma warning disable 0169
		static Delegate GetHasImage_IHandler ()
		{
			if (cb_hasImage_I == null)
				cb_hasImage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasImage_I);
			return cb_hasImage_I;
		}

		static bool n_HasImage_I (IntPtr jnienv, IntPtr native__this, int imageId)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasImage (imageId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes imageId as a JNI int and returns the Java boolean result.
		/// </summary>
		[Register ("hasImage", "(I)Z", "GetHasImage_IHandler")]
		public virtual unsafe bool HasImage (int imageId)
		{
			const string __id = "hasImage.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (imageId);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_setErrorListener_Lcom_dynamsoft_core_basic_structures_ImageSourceErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetErrorListener_Lcom_dynamsoft_core_basic_structures_ImageSourceErrorListener_Handler ()
		{
			if (cb_setErrorListener_Lcom_dynamsoft_core_basic_structures_ImageSourceErrorListener_ == null)
				cb_setErrorListener_Lcom_dynamsoft_core_basic_structures_ImageSourceErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorListener_Lcom_dynamsoft_core_basic_structures_ImageSourceErrorListener_);
			return cb_setErrorListener_Lcom_dynamsoft_core_basic_structures_ImageSourceErrorListener_;
		}

		static void n_SetErrorListener_Lcom_dynamsoft_core_basic_structures_ImageSourceErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java may pass null here, and the null-forgiving operator does not stop it from
			// reaching SetErrorListener as null.
			var listener = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.IImageSourceErrorListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetErrorListener (listener);
		}
#pragma warning restore 0169

		[Register ("setErrorListener", "(Lcom/dynamsoft/core/basic_structures/ImageSourceErrorListener;)V", "GetSetErrorListener_Lcom_dynamsoft_core_basic_structures_ImageSourceErrorListener_Handler")]
		public virtual unsafe void SetErrorListener (global::Com.Dynamsoft.Core.Basic_structures.IImageSourceErrorListener? listener)
		{
			try {
				const string __id = "setErrorListener.(Lcom/dynamsoft/core/basic_structures/ImageSourceErrorListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero reference; the finally block keeps the
				// listener reachable during the call, as in AddImageToBuffer.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Java has two overloads, (I)Z and (IZ)Z, so each needs its own cached delegate and
		/// handler name. The JNI signature, not the C# overload, decides which one a Java call
		/// reaches.
		/// </summary>
		static Delegate cb_setNextImageToReturn_I;
#pragma warning disable 0169
		static Delegate GetSetNextImageToReturn_IHandler ()
		{
			if (cb_setNextImageToReturn_I == null)
				cb_setNextImageToReturn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SetNextImageToReturn_I);
			return cb_setNextImageToReturn_I;
		}

		static bool n_SetNextImageToReturn_I (IntPtr jnienv, IntPtr native__this, int imageId)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetNextImageToReturn (imageId);
		}
#pragma warning restore 0169

		[Register ("setNextImageToReturn", "(I)Z", "GetSetNextImageToReturn_IHandler")]
		public virtual unsafe bool SetNextImageToReturn (int imageId)
		{
			const string __id = "setNextImageToReturn.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (imageId);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_setNextImageToReturn_IZ;
#pragma warning disable 0169
		static Delegate GetSetNextImageToReturn_IZHandler ()
		{
			if (cb_setNextImageToReturn_IZ == null)
				cb_setNextImageToReturn_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_Z) n_SetNextImageToReturn_IZ);
			return cb_setNextImageToReturn_IZ;
		}

		static bool n_SetNextImageToReturn_IZ (IntPtr jnienv, IntPtr native__this, int imageId, bool keepInBuffer)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetNextImageToReturn (imageId, keepInBuffer);
		}
#pragma warning restore 0169

		[Register ("setNextImageToReturn", "(IZ)Z", "GetSetNextImageToReturn_IZHandler")]
		public virtual unsafe bool SetNextImageToReturn (int imageId, bool keepInBuffer)
		{
			const string __id = "setNextImageToReturn.(IZ)Z";
			// There are two slots: imageId first, then keepInBuffer, in the order of the (IZ)Z
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (imageId);
			__args [1] = new JniArgumentValue (keepInBuffer);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_startFetching;
#pragma warning disable 0169
		static Delegate GetStartFetchingHandler ()
		{
			if (cb_startFetching == null)
				cb_startFetching = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartFetching);
			return cb_startFetching;
		}

		static void n_StartFetching (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartFetching ();
		}
#pragma warning restore 0169

		[Register ("startFetching", "()V", "GetStartFetchingHandler")]
		public virtual unsafe void StartFetching ()
		{
			// Starting and stopping are plain void calls; the managed side enforces no order
			// between StartFetching and StopFetching.
			const string __id = "startFetching.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_stopFetching;
#pragma warning disable 0169
		static Delegate GetStopFetchingHandler ()
		{
			if (cb_stopFetching == null)
				cb_stopFetching = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopFetching);
			return cb_stopFetching;
		}

		static void n_StopFetching (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopFetching ();
		}
#pragma warning restore 0169

		[Register ("stopFetching", "()V", "GetStopFetchingHandler")]
		public virtual unsafe void StopFetching ()
		{
			const string __id = "stopFetching.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Holds the implementor created for the Error event only weakly, so this field alone does
		/// not keep it alive. The event helper checks whether the implementor is still live before
		/// reusing it.
		/// </summary>
		WeakReference? weak_implementor_SetErrorListener;

		public event EventHandler<global::Com.Dynamsoft.Core.Basic_structures.ImageSourceErrorEventArgs> Error {
			add {
				// On the first subscription, the helper creates an implementor with
				// __CreateIImageSourceErrorListenerImplementor, passes it to SetErrorListener and
				// stores it in the weak field. Later subscriptions reuse the live implementor and
				// only add the delegate to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dynamsoft.Core.Basic_structures.IImageSourceErrorListener, global::Com.Dynamsoft.Core.Basic_structures.IImageSourceErrorListenerImplementor>(
						ref weak_implementor_SetErrorListener,
						__CreateIImageSourceErrorListenerImplementor,
						SetErrorListener,
						__h => __h.Handler += value);
			}
			remove {
				// After removing the delegate, the helper checks __IsEmpty. When no handlers
				// remain, it calls SetErrorListener(null) to detach the listener from the Java
				// object.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dynamsoft.Core.Basic_structures.IImageSourceErrorListener, global::Com.Dynamsoft.Core.Basic_structures.IImageSourceErrorListenerImplementor> (
						ref weak_implementor_SetErrorListener,
						global::Com.Dynamsoft.Core.Basic_structures.IImageSourceErrorListenerImplementor.__IsEmpty,
						__v => SetErrorListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Gives the new implementor a reference to this adapter.
		/// </summary>
		IImageSourceErrorListenerImplementor __CreateIImageSourceErrorListenerImplementor ()
		{
			return new IImageSourceErrorListenerImplementor (this);
		}

		/// <summary>
		/// Holds one table per type: it binds the Java class name to this managed type and resolves
		/// each "name.signature" id used above on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/ImageSourceAdapter", typeof (ImageSourceAdapter));

		[Register ("mISAInstance")]
		protected unsafe long MISAInstance {
			get {
				// Reads the Java long field mISAInstance directly through JNI; the id pairs the
				// field name with its long type, J.
				return _members.InstanceFields.GetInt64Value ("mISAInstance.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mISAInstance.J", this, value);
			}
		}

		/// <summary>
		/// Handle of the bound Java class, for code that needs the raw class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses this and the two threshold members below to find the
		/// bound Java class and managed type for its own JNI calls.
		/// </summary>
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
		/// Wraps an existing Java object; transfer says whether the new wrapper takes over the
		/// given reference or only borrows it.
		/// </summary>
		protected ImageSourceAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageSourceAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When this object is being created for a Java instance that already exists, Handle is
			// set before this body runs, and returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// GetType() is the runtime subclass type, so the Java object is made from that
				// subclass's Java class; because this class is abstract, a subclass is always
				// involved.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// SetHandle records the reference before FinishCreateInstance runs the Java
				// constructor, so callbacks made during construction can find this managed object.
				// TransferLocalRef swaps the local reference for a long-lived one.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/ImageSourceAdapter", DoNotGenerateAcw=true)]
	internal class ImageSourceAdapterInvoker : ImageSourceAdapter {
		public ImageSourceAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is bound to the Invoker type, so ThresholdType reports
		/// ImageSourceAdapterInvoker rather than ImageSourceAdapter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/ImageSourceAdapter", typeof (ImageSourceAdapterInvoker));

		public override unsafe bool HasNextImageToFetch {
			[Register ("hasNextImageToFetch", "()Z", "GetHasNextImageToFetchHandler")]
			get {
				const string __id = "hasNextImageToFetch.()Z";
				// Invoked as an abstract method, the call dispatches virtually to the Java
				// object's own hasNextImageToFetch.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

	}
}
