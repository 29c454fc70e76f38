/*
 * Forwards each text-zone query and edit on a Java TextZonesUnit object through JNI, and lets Java
 * reach managed overrides of those same calls. Managed calls go through the shared _members table,
 * which finds each Java method by the name-and-signature string in __id and invokes it on the Java
 * peer behind this wrapper. Calls coming the other way land in the static n_ methods. Their
 * delegates are built on first use by the Get...Handler methods named in each Register attribute
 * and kept in the cb_ fields. The nested CppProxy binds the Java TextZonesUnit$CppProxy class, is
 * built from a long value, and keeps its own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Dynamsoft.Core.Basic_structures;
using Android.Graphics;

namespace Com.Dynamsoft.Core.Intermediate_results
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextZonesUnit']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/TextZonesUnit", DoNotGenerateAcw=true)]
	public class TextZonesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		/// <summary>
		/// Reads the zone count by calling Java getCount on the peer. Nothing is cached, so each
		/// read is a fresh JNI call that reflects the Java object at that moment.
		/// </summary>
		public virtual unsafe int Count {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextZonesUnit']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				try {
					// The Java method takes no arguments, hence null for the argument pointer; the
					// int Java returns is passed through unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle of the Java TextZonesUnit class; `new` hides the parent's class_ref so
		/// callers get this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object code this type's member table, so method lookups resolve
		/// against TextZonesUnit and not its parent.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the binding runtime which Java class and
		/// managed type this wrapper belongs to, so it can tell calls on this exact type apart from
		/// calls on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over the
		/// reference or leaves ownership with the caller.
		/// </summary>
		protected TextZonesUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCount callback; stays null until
		/// GetGetCountHandler first runs.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in Count's Register attribute. It builds the wrapping delegate the first time it
		/// is asked and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Entry point when Java calls getCount on an object backed by a managed subclass: it finds
		/// the managed wrapper for native__this and reads Count, so a managed override is what
		/// answers.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI references passed in belong to the calling Java frame,
			// not to this wrapper.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Count;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for the Java TextZonesUnit class; every JNI lookup and invocation in this
		/// class goes through it, keyed by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TextZonesUnit", typeof (TextZonesUnit));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextZonesUnit.CppProxy']"
		[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/TextZonesUnit$CppProxy", DoNotGenerateAcw=true)]
		public class CppProxy : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit.CppProxy {

			/// <summary>
			/// Creates a new Java TextZonesUnit$CppProxy from the long and binds this wrapper to
			/// it; the base constructor is given a zero handle, so the handle is set here.
			/// </summary>
			[Register (".ctor", "(J)V", "")]
			unsafe protected CppProxy (long instance)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(J)V";

				// If a handle is already set, a Java object is already bound and no second one is
				// made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance);
				// These three steps must run in this order: StartCreateInstance makes the Java
				// object with the long argument, SetHandle hands its local reference over to this
				// wrapper, and FinishCreateInstance runs the remaining construction step once the
				// managed side holds the handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextZonesUnit.CppProxy']/field[@name='a']"
			[global::Android.Runtime.Register ("a")]
			public static int A {
				get {
					// Reads the static int field a of the Java CppProxy class over JNI on every
					// access; if no int comes back, 0 is returned.
					if (_members.StaticFields.GetInt32Value ("a.I") is int __v)
						return __v;
					return default;
				}
			}
			/// <summary>
			/// Separate member table for the nested Java class; its lookups use this table, not
			/// TextZonesUnit's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TextZonesUnit$CppProxy", typeof (CppProxy));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

#pragma warning disable 0169
		/// <summary>
		/// One cached callback delegate per overridable method below, each filled on first use by
		/// its Get...Handler method.
		/// </summary>
		static Delegate cb_addTextZone_Lcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_;
		static Delegate cb_getTextZone_I;
		static Delegate cb_getTextZones;
		static Delegate cb_removeAllTextZones;
		static Delegate cb_removeTextZone_I;
		static Delegate cb_setTextZone_ILcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_;
#pragma warning restore 0169

		/// <summary>
		/// Same lazy pattern as GetGetCountHandler. The Func type mirrors the JNI call:
		/// environment, this, zone and matrix go in, and an int comes out.
		/// </summary>
		static Delegate GetAddTextZone_Lcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_addTextZone_Lcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_ == null)
				cb_addTextZone_Lcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_AddTextZone_Lcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_);
			return cb_addTextZone_Lcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Called from Java when addTextZone reaches a managed subclass. The JNI handles are turned
		/// into wrappers and the managed AddTextZone runs, with its int result going back to Java
		/// unchanged.
		/// </summary>
		static int n_AddTextZone_Lcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textZone, IntPtr native_matrixToOriginalImage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The `!` only silences nullability warnings; a null Java argument arrives here as
			// null and is passed on to AddTextZone as null.
			var textZone = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZone> (native_textZone, JniHandleOwnership.DoNotTransfer)!;
			var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.AddTextZone (textZone, matrixToOriginalImage);
			return __ret;
		}

		static Delegate GetGetTextZone_IHandler ()
		{
			if (cb_getTextZone_I == null)
				cb_getTextZone_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTextZone_I);
			return cb_getTextZone_I;
		}

		/// <summary>
		/// Java-to-managed path for getTextZone; the index goes through untouched, with no range
		/// check on this side.
		/// </summary>
		static IntPtr n_GetTextZone_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Intermediate_results.TextZone __ret = __this.GetTextZone (index);
			// ToLocalJniHandle gives Java a new local reference to the returned zone, or a null
			// handle if GetTextZone returned null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate GetGetTextZonesHandler ()
		{
			if (cb_getTextZones == null)
				cb_getTextZones = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextZones);
			return cb_getTextZones;
		}

		static IntPtr n_GetTextZones (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed result into a freshly created Java array, and that array
			// is what crosses back to Java.
			return JNIEnv.NewArray<global::Com.Dynamsoft.Core.Intermediate_results.TextZone> (__this.GetTextZones ());
		}

		static Delegate GetRemoveAllTextZonesHandler ()
		{
			if (cb_removeAllTextZones == null)
				cb_removeAllTextZones = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllTextZones);
			return cb_removeAllTextZones;
		}

		/// <summary>
		/// Java-to-managed path for removeAllTextZones; nothing is returned to Java.
		/// </summary>
		static void n_RemoveAllTextZones (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllTextZones ();
		}

		static Delegate GetRemoveTextZone_IHandler ()
		{
			if (cb_removeTextZone_I == null)
				cb_removeTextZone_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_RemoveTextZone_I);
			return cb_removeTextZone_I;
		}

		/// <summary>
		/// Java-to-managed path for removeTextZone; the index and the int result cross unchanged.
		/// </summary>
		static int n_RemoveTextZone_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.RemoveTextZone (index);
			return __ret;
		}

		static Delegate GetSetTextZone_ILcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setTextZone_ILcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_ == null)
				cb_setTextZone_ILcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int>) n_SetTextZone_ILcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_);
			return cb_setTextZone_ILcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Works like n_AddTextZone, but with the index first, matching the Java parameter order.
		/// </summary>
		static int n_SetTextZone_ILcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_textZone, IntPtr native_matrixToOriginalImage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var textZone = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZone> (native_textZone, JniHandleOwnership.DoNotTransfer)!;
			var matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetTextZone (index, textZone, matrixToOriginalImage);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextZonesUnit']/method[@name='addTextZone' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.intermediate_results.TextZone'] and parameter[2][@type='android.graphics.Matrix']]"
		[Register ("addTextZone", "(Lcom/dynamsoft/core/intermediate_results/TextZone;Landroid/graphics/Matrix;)I", "GetAddTextZone_Lcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int AddTextZone (global::Com.Dynamsoft.Core.Intermediate_results.TextZone? textZone, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			// This string must match the Java method's name and JNI signature exactly, or the
			// lookup in _members fails at run time.
			const string __id = "addTextZone.(Lcom/dynamsoft/core/intermediate_results/TextZone;Landroid/graphics/Matrix;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((textZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textZone).Handle);
				__args [1] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the JNI call ends, so the garbage collector
				// cannot finalize them and release the handles already copied into __args.
				global::System.GC.KeepAlive (textZone);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextZonesUnit']/method[@name='getTextZone' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTextZone", "(I)Lcom/dynamsoft/core/intermediate_results/TextZone;", "GetGetTextZone_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Intermediate_results.TextZone? GetTextZone (int index)
		{
			const string __id = "getTextZone.(I)Lcom/dynamsoft/core/intermediate_results/TextZone;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned wrapper take over the call's local reference;
				// a null result from Java becomes null here.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextZonesUnit']/method[@name='getTextZones' and count(parameter)=0]"
		[Register ("getTextZones", "()[Lcom/dynamsoft/core/intermediate_results/TextZone;", "GetGetTextZonesHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Intermediate_results.TextZone?[]? GetTextZones ()
		{
			const string __id = "getTextZones.()[Lcom/dynamsoft/core/intermediate_results/TextZone;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed array of TextZone wrappers and
				// takes over the array's local reference; a Java null gives null.
				return (global::Com.Dynamsoft.Core.Intermediate_results.TextZone?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Core.Intermediate_results.TextZone));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextZonesUnit']/method[@name='removeAllTextZones' and count(parameter)=0]"
		[Register ("removeAllTextZones", "()V", "GetRemoveAllTextZonesHandler")]
		public virtual unsafe void RemoveAllTextZones ()
		{
			const string __id = "removeAllTextZones.()V";
			try {
				// Void call with no arguments, so nothing comes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextZonesUnit']/method[@name='removeTextZone' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeTextZone", "(I)I", "GetRemoveTextZone_IHandler")]
		public virtual unsafe int RemoveTextZone (int index)
		{
			const string __id = "removeTextZone.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// The index is passed exactly as given, and no check is made on this side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextZonesUnit']/method[@name='setTextZone' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.dynamsoft.core.intermediate_results.TextZone'] and parameter[3][@type='android.graphics.Matrix']]"
		[Register ("setTextZone", "(ILcom/dynamsoft/core/intermediate_results/TextZone;Landroid/graphics/Matrix;)I", "GetSetTextZone_ILcom_dynamsoft_core_intermediate_results_TextZone_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int SetTextZone (int index, global::Com.Dynamsoft.Core.Intermediate_results.TextZone? textZone, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			const string __id = "setTextZone.(ILcom/dynamsoft/core/intermediate_results/TextZone;Landroid/graphics/Matrix;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments are laid out in the order of the signature in __id: index, zone, then
				// matrix.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((textZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textZone).Handle);
				__args [2] = new JniArgumentValue ((matrixToOriginalImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Same reason as in AddTextZone: the wrappers must outlive the JNI call.
				global::System.GC.KeepAlive (textZone);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

	}
}
