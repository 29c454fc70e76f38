/*
 * Binds a Java callback interface into .NET so that Java can call a managed implementation and
 * managed code can call a Java implementation through the same interface. Each Java method gets
 * four pieces: a cached static delegate, a handler getter that builds that delegate on first
 * request, a static n_ entry point that JNI invokes through the delegate, and a default interface
 * body that calls the Java method by name and JNI descriptor. The n_ entry points turn raw JNI
 * handles into managed wrappers without taking ownership and forward to the interface member, so a
 * call from Java lands on the managed implementer. The default bodies go the other way: they
 * marshal the wrappers' handles through the shared static _members lookup table and keep the
 * wrappers alive until Java returns. One getter returns an observation-parameters object, and
 * thirty-three void callbacks each take one result object plus an IntermediateResultExtraInfo.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr.Intermediate_results {
	/// <summary>
	/// Ties this C# interface to the Java interface named in the first argument, so the runtime can
	/// match Java objects with it. The third argument names the invoker type that wraps a Java
	/// object implementing this interface when that object reaches managed code without a managed
	/// peer of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver", "", "Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiverInvoker")]
	public interface IIntermediateResultReceiver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Single lookup table for the whole interface, used by the getter and by every default
		/// body below. It resolves the Java type once and caches method IDs keyed by the __id
		/// strings. isInterface: true tells it the Java type is an interface rather than a class.
		/// Because the field is static, every implementer shares it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver", typeof (IIntermediateResultReceiver), isInterface: true);

#pragma warning disable 0649
		/// <summary>
		/// Holds the marshalling delegate for getObservationParameters once it is built. It stays
		/// null until the runtime first asks for the handler, and afterwards every request returns
		/// this same instance instead of a new delegate.
		/// </summary>
		private static   Delegate cb_getObservationParameters;
#pragma warning restore 0649

		/// <summary>
		/// Named in the connector string of the property's Register attribute. The runtime calls it
		/// by that name when it registers native methods for a managed type that implements this
		/// interface, and gives the returned delegate to JNI as the native body of
		/// getObservationParameters.
		/// </summary>
		private static Delegate GetGetObservationParametersHandler ()
		{
			// Lazy creation with no lock: if two threads arrive together, each may build a
			// delegate and the later write wins, but both wrap the same static
			// n_GetObservationParameters. The cast to _JniMarshal_PP_L picks the delegate shape
			// that matches that method: two IntPtr inputs and an IntPtr result.
			if (cb_getObservationParameters == null)
				cb_getObservationParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObservationParameters);
			return cb_getObservationParameters;
		}

		/// <summary>
		/// Native entry point that Java reaches when it calls getObservationParameters on a Java
		/// object backed by a managed implementer. jnienv is the calling thread's JNI environment
		/// and native__this is the Java receiver; both are raw handles, valid only for the duration
		/// of this call.
		/// </summary>
		private static IntPtr n_GetObservationParameters (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java receiver. DoNotTransfer leaves the local
			// reference owned by the JNI frame, which frees it when this native call returns, so
			// the wrapper must not delete it. The ! only silences nullable warnings and adds no
			// runtime check.
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed property is read first. Its value is then turned into a fresh local JNI
			// reference, and that IntPtr is what Java receives as the return value of
			// getObservationParameters.
			return JNIEnv.ToLocalJniHandle (__this.ObservationParameters);
		}

		/// <summary>
		/// Getter-only property that mirrors a Java method taking no arguments and returning an
		/// object. Implementers supply their own get accessor, and the default body below fetches
		/// the value from the Java object instead.
		/// </summary>
		unsafe global::Com.Dynamsoft.Core.Intermediate_results.ObservationParameters? ObservationParameters {
			// In the descriptor, the empty parentheses mean no parameters and the trailing L...;
			// means an object return. The connector points the runtime at
			// GetGetObservationParametersHandler on this interface whenever a managed class
			// implements it.
			[Register ("getObservationParameters", "()Lcom/dynamsoft/core/intermediate_results/ObservationParameters;", "GetGetObservationParametersHandler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")] get {
				// Key for the method-ID cache in _members: the Java name, a dot, then the exact
				// descriptor. If it differs from the Java method, the lookup fails when this
				// getter first runs, not when the project builds.
				const string __id = "getObservationParameters.()Lcom/dynamsoft/core/intermediate_results/ObservationParameters;";
				// Calls the Java method virtually on the Java object behind this, so a Java-side
				// override is the one that runs. The argument pointer is null because the method
				// takes no parameters. __rm is a local object reference returned by JNI.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands __rm's local reference to the wrapper, which takes over
				// releasing it, so no explicit delete follows this line.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ObservationParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onBinaryImageUnitReceived marshalling delegate, filled on first use by the
		/// handler getter below. Being static, it is shared by every managed implementer of the
		/// interface.
		/// </summary>
		private static   Delegate cb_onBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Reached only through the name written in the connector string of the Register attribute
		/// further down. Renaming this method without editing that string would leave the runtime
		/// unable to find the handler.
		/// </summary>
		private static Delegate GetOnBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Java calls this static method when onBinaryImageUnitReceived fires on a Java proxy for a
		/// managed receiver. native_unit and native_info are the two Java arguments as raw handles,
		/// borrowed from JNI for this call only.
		/// </summary>
		private static void n_OnBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed unit handle as a BinaryImageUnit. DoNotTransfer is used because
			// the local reference still belongs to the JNI frame, which releases it when this
			// method returns.
			global::Com.Dynamsoft.Core.Intermediate_results.BinaryImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.BinaryImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation. The ! operators only silence nullable-flow
			// warnings: a null Java argument is not rejected here and reaches the receiver as
			// whatever GetObject produced for it.
			__this.OnBinaryImageUnitReceived (unit!, info!);
		}

		/// <summary>
		/// The three strings are the Java method name, its JNI descriptor and the connector. In the
		/// descriptor, the two L...; entries are the parameters in order and the final V means a
		/// void return. The connector names the handler getter above, which links a managed
		/// override to Java.
		/// </summary>
		[Register ("onBinaryImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/BinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnBinaryImageUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.BinaryImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onBinaryImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/BinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			// The try/finally makes the KeepAlive calls run even when the Java method throws, so
			// the argument wrappers stay reachable for the whole call in every outcome.
			try {
				// Two argument slots on the stack, one per Java parameter, in descriptor order.
				// stackalloc memory lives only until this method returns, so nothing here needs
				// freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent as IntPtr.Zero, which Java receives as null.
				// Otherwise the wrapper's Handle, the Java reference it already holds, is passed
				// on without creating a new reference.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				// Invokes the Java method through the method ID cached under __id. The dispatch is
				// virtual, so the runtime class of the Java object behind this decides which
				// implementation runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without these calls the GC could treat unit and info as dead once their Handles
				// were read. A finalizer could then release the Java references while Java is
				// still using them.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Static slot for the onCandidateBarcodeZonesUnitReceived delegate. It starts null, so no
		/// delegate is built for a callback whose handler the runtime never requests.
		/// </summary>
		private static   Delegate cb_onCandidateBarcodeZonesUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the cached delegate, creating it on the first call. The connector string in the
		/// Register attribute below is how the runtime finds this getter.
		/// </summary>
		private static Delegate GetOnCandidateBarcodeZonesUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onCandidateBarcodeZonesUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onCandidateBarcodeZonesUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCandidateBarcodeZonesUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onCandidateBarcodeZonesUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Java-to-managed bridge for candidate barcode zone units. It keeps no state of its own
		/// and returns nothing to Java, matching the V in the descriptor.
		/// </summary>
		private static void n_OnCandidateBarcodeZonesUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The unit type comes from the Dbr namespace rather than Core, matching the dbr
			// package named in the descriptor. The info argument, by contrast, is the same Core
			// type in every callback.
			global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// Only this call does work on the managed side. The n_ method has no catch of its own,
			// so an exception from the receiver leaves through this JNI callback.
			__this.OnCandidateBarcodeZonesUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Default body for implementers that supply no override of their own: it forwards the call
		/// to the Java object behind this, passing along the Java references held by the two
		/// wrappers.
		/// </summary>
		[Register ("onCandidateBarcodeZonesUnitReceived", "(Lcom/dynamsoft/dbr/intermediate_results/CandidateBarcodeZonesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnCandidateBarcodeZonesUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_CandidateBarcodeZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnCandidateBarcodeZonesUnitReceived (global::Com.Dynamsoft.Dbr.Intermediate_results.CandidateBarcodeZonesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			// Compile-time constant, so building the lookup key allocates nothing per call.
			// _members resolves and caches the method ID for it the first time this default body
			// runs.
			const string __id = "onCandidateBarcodeZonesUnitReceived.(Lcom/dynamsoft/dbr/intermediate_results/CandidateBarcodeZonesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// unit fills slot 0 and info slot 1, as in the descriptor. Swapping them would
				// hand Java each object where it expects the other type.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cached delegate for onCandidateQuadEdgesUnitReceived. Like the other cb_ fields, it is
		/// written only by its own handler getter and never reset.
		/// </summary>
		private static   Delegate cb_onCandidateQuadEdgesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CandidateQuadEdgesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// When the runtime registers native methods for a managed implementer, it calls this
		/// getter, and JNI then invokes the returned delegate for every later
		/// onCandidateQuadEdgesUnitReceived.
		/// </summary>
		private static Delegate GetOnCandidateQuadEdgesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CandidateQuadEdgesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			// The cast to _JniMarshal_PPLL_V fixes the delegate shape to four IntPtr inputs and no
			// result, matching the n_ method's parameter list exactly. A different shape would not
			// match the native signature.
			if (cb_onCandidateQuadEdgesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CandidateQuadEdgesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onCandidateQuadEdgesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CandidateQuadEdgesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCandidateQuadEdgesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CandidateQuadEdgesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onCandidateQuadEdgesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CandidateQuadEdgesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		private static void n_OnCandidateQuadEdgesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CandidateQuadEdgesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the edge-unit handle from the Ddn namespace to its managed wrapper, with
			// the same borrowed ownership as the receiver resolved just above.
			global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnCandidateQuadEdgesUnitReceived (unit!, info!);
		}

		[Register ("onCandidateQuadEdgesUnitReceived", "(Lcom/dynamsoft/ddn/intermediate_results/CandidateQuadEdgesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnCandidateQuadEdgesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CandidateQuadEdgesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnCandidateQuadEdgesUnitReceived (global::Com.Dynamsoft.Ddn.Intermediate_results.CandidateQuadEdgesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			// The descriptor pairs the ddn CandidateQuadEdgesUnit class with the shared extra-info
			// class. Both class names must match the Java declaration exactly for the method-ID
			// lookup to succeed.
			const string __id = "onCandidateQuadEdgesUnitReceived.(Lcom/dynamsoft/ddn/intermediate_results/CandidateQuadEdgesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				// The call blocks until the Java method returns. Any Java exception it raises
				// surfaces here, and the finally block still runs after it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Placed after the invoke so the GC keeps both wrappers until the call has
				// returned, whether or not it succeeded.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Delegate cache for onColourImageUnitReceived; null means the handler has not yet been
		/// requested in this process.
		/// </summary>
		private static   Delegate cb_onColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the delegate that JNI calls for onColourImageUnitReceived. The runtime reaches
		/// this getter only through the name in the connector string, so renaming it means editing
		/// that string as well.
		/// </summary>
		private static Delegate GetOnColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// The four parameters are the environment, the Java receiver, the ColourImageUnit and the
		/// extra info, in the order JNI passes them for an instance method with two object
		/// arguments.
		/// </summary>
		private static void n_OnColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed wrapper for the colour image unit; ownership of the underlying local
			// reference stays with the JNI frame.
			global::Com.Dynamsoft.Core.Intermediate_results.ColourImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ColourImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnColourImageUnitReceived (unit!, info!);
		}

		[Register ("onColourImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/ColourImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnColourImageUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.ColourImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			// Must match the Java method character for character. The core ColourImageUnit class
			// named in it is what the cached method ID is resolved against.
			const string __id = "onColourImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/ColourImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				// Sized for exactly two values because the Java method takes two parameters. A
				// third slot would not be read, and a missing one would leave Java reading past
				// the buffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs after InvokeVirtualVoidMethod returns or throws. Reading unit.Handle
				// earlier does not by itself keep unit reachable, which is why this explicit use
				// follows the call.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onComplementedBarcodeImageUnitReceived delegate. It is never cleared, so
		/// once built it lasts for the life of the process.
		/// </summary>
		private static   Delegate cb_onComplementedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ComplementedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Lazily builds and returns the marshalling delegate. The getter's name, declaring type
		/// and assembly all appear in the connector string below, and the runtime uses them to find
		/// it.
		/// </summary>
		private static Delegate GetOnComplementedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ComplementedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onComplementedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ComplementedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onComplementedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ComplementedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnComplementedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ComplementedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onComplementedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ComplementedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Bridge from Java to the managed receiver for complemented barcode images. It builds no
		/// state of its own and returns nothing to Java.
		/// </summary>
		private static void n_OnComplementedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ComplementedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed handle as the Dbr ComplementedBarcodeImageUnit type, matching the
			// dbr class in the descriptor.
			global::Com.Dynamsoft.Dbr.Intermediate_results.ComplementedBarcodeImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.ComplementedBarcodeImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// The receiver runs synchronously on the thread Java used for the callback, so it
			// should finish its work with unit and info before returning.
			__this.OnComplementedBarcodeImageUnitReceived (unit!, info!);
		}

		/// <summary>
		/// The connector has the form handler name, colon, then the declaring type and assembly,
		/// which tells the runtime where to look for the handler getter above.
		/// </summary>
		[Register ("onComplementedBarcodeImageUnitReceived", "(Lcom/dynamsoft/dbr/intermediate_results/ComplementedBarcodeImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnComplementedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ComplementedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnComplementedBarcodeImageUnitReceived (global::Com.Dynamsoft.Dbr.Intermediate_results.ComplementedBarcodeImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onComplementedBarcodeImageUnitReceived.(Lcom/dynamsoft/dbr/intermediate_results/ComplementedBarcodeImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				// stackalloc requires the unsafe modifier on this method. The buffer holds one
				// JniArgumentValue per Java parameter and is read only by the invoke call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Delegate cache for onContoursUnitReceived, shared by every managed class that implements
		/// this interface.
		/// </summary>
		private static   Delegate cb_onContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// The first call builds the delegate and later calls return the stored one. The runtime
		/// uses it as the native implementation of onContoursUnitReceived for managed implementers.
		/// </summary>
		private static Delegate GetOnContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Java enters here with raw handles when onContoursUnitReceived is called on a Java peer
		/// of a managed receiver. The static method finds the actual receiver from native__this.
		/// </summary>
		private static void n_OnContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			// native__this is the Java proxy object. GetObject maps it back to the managed
			// instance whose override should run, without taking over its local reference.
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ContoursUnit wrapper over the borrowed handle; like info, it wraps a reference that
			// the JNI frame releases when this method ends.
			global::Com.Dynamsoft.Core.Intermediate_results.ContoursUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ContoursUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnContoursUnitReceived (unit!, info!);
		}

		[Register ("onContoursUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/ContoursUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnContoursUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.ContoursUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			// Lookup key built from the Java name and descriptor; the descriptor encodes two
			// object parameters of the core ContoursUnit and extra-info classes, and a void
			// return.
			const string __id = "onContoursUnitReceived.(Lcom/dynamsoft/core/intermediate_results/ContoursUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				// IntPtr.Zero in this slot is how a managed null info reaches Java as null.
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				// The cached method ID is looked up on the Java interface type that _members
				// describes, and the call is dispatched on the Java object this wraps.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Static cache for the onCornersUnitReceived delegate; its type is the general Delegate,
		/// since JNI only needs a callable pointer.
		/// </summary>
		private static   Delegate cb_onCornersUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CornersUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Connector target for onCornersUnitReceived. It returns the same delegate object on every
		/// call after the first.
		/// </summary>
		private static Delegate GetOnCornersUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CornersUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onCornersUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CornersUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onCornersUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CornersUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCornersUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CornersUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onCornersUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CornersUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Static JNI entry for onCornersUnitReceived. Being static lets one delegate serve every
		/// receiver, because native__this identifies which receiver is meant.
		/// </summary>
		private static void n_OnCornersUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CornersUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the corners unit handle as the Ddn CornersUnit type without taking ownership.
			global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators compile away, so the receiver should be ready for a
			// null unit or info if Java passes null.
			__this.OnCornersUnitReceived (unit!, info!);
		}

		[Register ("onCornersUnitReceived", "(Lcom/dynamsoft/ddn/intermediate_results/CornersUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnCornersUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_CornersUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnCornersUnitReceived (global::Com.Dynamsoft.Ddn.Intermediate_results.CornersUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			// The descriptor names the ddn CornersUnit class first and the shared extra-info class
			// second, and the argument slots below are filled in that order.
			const string __id = "onCornersUnitReceived.(Lcom/dynamsoft/ddn/intermediate_results/CornersUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				// Stack buffer for the two JNI arguments; it disappears when the method returns,
				// which is fine because Java does not keep the buffer past the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit alive past the call. Without it, an unreachable wrapper could have
				// its finalizer drop the Java reference that Java is reading.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the delegate behind onDecodedBarcodesReceived, which is created on first
		/// request and reused afterwards.
		/// </summary>
		private static   Delegate cb_onDecodedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Unlike most callbacks, the Java name has no Unit suffix even though the parameter type
		/// is DecodedBarcodesUnit. The managed names follow the Java name, so the handler getter
		/// and the connector must use it exactly as written.
		/// </summary>
		private static Delegate GetOnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onDecodedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onDecodedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onDecodedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native entry for decoded barcode results. The method name must stay in step with the one
		/// passed to CreateDelegate above, because that is the only place it is referenced.
		/// </summary>
		private static void n_OnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Dbr DecodedBarcodesUnit argument from its borrowed handle.
			global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// Calls the managed OnDecodedBarcodesReceived override, or the default body below if
			// the implementer did not supply one.
			__this.OnDecodedBarcodesReceived (unit!, info!);
		}

		/// <summary>
		/// The descriptor's first parameter is the dbr DecodedBarcodesUnit class. Because the
		/// method ID is looked up by exact descriptor, changing the managed parameter type alone
		/// would not change which Java method is found.
		/// </summary>
		[Register ("onDecodedBarcodesReceived", "(Lcom/dynamsoft/dbr/intermediate_results/DecodedBarcodesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnDecodedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_DecodedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnDecodedBarcodesReceived (global::Com.Dynamsoft.Dbr.Intermediate_results.DecodedBarcodesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onDecodedBarcodesReceived.(Lcom/dynamsoft/dbr/intermediate_results/DecodedBarcodesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				// Both slots are written before the call, so the argument array seen by JNI is
				// always fully initialized.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				// Virtual dispatch means a Java subclass that overrides onDecodedBarcodesReceived
				// handles this call, not the interface's default.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Delegate cache for onDeformationResistedBarcodeImageUnitReceived; it stays unset until
		/// the handler getter below runs.
		/// </summary>
		private static   Delegate cb_onDeformationResistedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Lazily creates the delegate for deformation-resisted barcode images. The
		/// _JniMarshal_PPLL_V shape is the same as for every other two-argument void callback here.
		/// </summary>
		private static Delegate GetOnDeformationResistedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onDeformationResistedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onDeformationResistedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDeformationResistedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onDeformationResistedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Converts the raw handles of the Java call into managed objects, then forwards them. No
		/// value goes back to Java because the method is void.
		/// </summary>
		private static void n_OnDeformationResistedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed wrapper for the Dbr DeformationResistedBarcodeImageUnit argument.
			global::Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcodeImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcodeImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnDeformationResistedBarcodeImageUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Ties the managed method to the Java onDeformationResistedBarcodeImageUnitReceived. The
		/// runtime uses the connector to find the native handler when a managed class implements
		/// the interface.
		/// </summary>
		[Register ("onDeformationResistedBarcodeImageUnitReceived", "(Lcom/dynamsoft/dbr/intermediate_results/DeformationResistedBarcodeImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnDeformationResistedBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_DeformationResistedBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnDeformationResistedBarcodeImageUnitReceived (global::Com.Dynamsoft.Dbr.Intermediate_results.DeformationResistedBarcodeImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			// Concatenation of the Java name, a dot and the descriptor: for example,
			// onDeformationResistedBarcodeImageUnitReceived followed by
			// .(L…DeformationResistedBarcodeImageUnit;L…IntermediateResultExtraInfo;)V.
			const string __id = "onDeformationResistedBarcodeImageUnitReceived.(Lcom/dynamsoft/dbr/intermediate_results/DeformationResistedBarcodeImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs in the finally block, so even if the Java call throws, the wrappers are
				// guaranteed to be reachable up to this point.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onDeskewedImageReceived delegate. The Java name omits Unit although the
		/// argument is a DeskewedImageUnit, and the field name copies the Java name.
		/// </summary>
		private static   Delegate cb_onDeskewedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the cached delegate for deskewed image callbacks, building it on the first
		/// request.
		/// </summary>
		private static Delegate GetOnDeskewedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onDeskewedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onDeskewedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDeskewedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onDeskewedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native callback target for deskewed images from the Ddn namespace. The receiver is
		/// resolved first so that the call below can go to it.
		/// </summary>
		private static void n_OnDeskewedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The deskewed unit arrives as a borrowed handle and is wrapped as a Ddn
			// DeskewedImageUnit without ownership.
			global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// Passes both wrappers to the managed receiver. What the receiver does with them
			// decides whether they are used after this frame ends.
			__this.OnDeskewedImageReceived (unit!, info!);
		}

		[Register ("onDeskewedImageReceived", "(Lcom/dynamsoft/ddn/intermediate_results/DeskewedImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnDeskewedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_DeskewedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnDeskewedImageReceived (global::Com.Dynamsoft.Ddn.Intermediate_results.DeskewedImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			// Must match the Java method onDeskewedImageReceived exactly, including the ddn
			// DeskewedImageUnit class path in the descriptor.
			const string __id = "onDeskewedImageReceived.(Lcom/dynamsoft/ddn/intermediate_results/DeskewedImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Sends the unit's existing Java reference, or IntPtr.Zero when unit is null, so
				// Java sees null in that case.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onDetectedQuadsReceived delegate; the name again follows the Java method,
		/// which has no Unit suffix.
		/// </summary>
		private static   Delegate cb_onDetectedQuadsReceived_Lcom_dynamsoft_ddn_intermediate_results_DetectedQuadsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Builds the delegate for onDetectedQuadsReceived once and returns it on every later call.
		/// </summary>
		private static Delegate GetOnDetectedQuadsReceived_Lcom_dynamsoft_ddn_intermediate_results_DetectedQuadsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onDetectedQuadsReceived_Lcom_dynamsoft_ddn_intermediate_results_DetectedQuadsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onDetectedQuadsReceived_Lcom_dynamsoft_ddn_intermediate_results_DetectedQuadsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDetectedQuadsReceived_Lcom_dynamsoft_ddn_intermediate_results_DetectedQuadsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onDetectedQuadsReceived_Lcom_dynamsoft_ddn_intermediate_results_DetectedQuadsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Static entry from Java for detected quadrilaterals. All four arguments are handles that
		/// are valid only while this call is running.
		/// </summary>
		private static void n_OnDetectedQuadsReceived_Lcom_dynamsoft_ddn_intermediate_results_DetectedQuadsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Ddn DetectedQuadsUnit handle; DoNotTransfer leaves freeing it to the JNI
			// frame.
			global::Com.Dynamsoft.Ddn.Intermediate_results.DetectedQuadsUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.DetectedQuadsUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnDetectedQuadsReceived (unit!, info!);
		}

		/// <summary>
		/// The connector names GetOnDetectedQuadsReceived…Handler on this interface, so renaming
		/// the handler getter requires changing this string too.
		/// </summary>
		[Register ("onDetectedQuadsReceived", "(Lcom/dynamsoft/ddn/intermediate_results/DetectedQuadsUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnDetectedQuadsReceived_Lcom_dynamsoft_ddn_intermediate_results_DetectedQuadsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnDetectedQuadsReceived (global::Com.Dynamsoft.Ddn.Intermediate_results.DetectedQuadsUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onDetectedQuadsReceived.(Lcom/dynamsoft/ddn/intermediate_results/DetectedQuadsUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				// One JniArgumentValue per parameter; the count of two comes from the two L...;
				// entries in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed unit wrapper reachable through the end of the Java call.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Delegate cache for onEnhancedGrayscaleImageUnitReceived, written once by its handler
		/// getter.
		/// </summary>
		private static   Delegate cb_onEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Handler getter for enhanced grayscale image units. The cached delegate keeps
		/// n_OnEnhancedGrayscaleImageUnitReceived from needing a new wrapper on each registration.
		/// </summary>
		private static Delegate GetOnEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Java's entry into managed code for enhanced grayscale images. It resolves the receiver
		/// and both arguments before dispatching.
		/// </summary>
		private static void n_OnEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed Core EnhancedGrayscaleImageUnit wrapper. The handle is not deleted here
			// because JNI owns it.
			global::Com.Dynamsoft.Core.Intermediate_results.EnhancedGrayscaleImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.EnhancedGrayscaleImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed implementation; nothing here checks for null arguments.
			__this.OnEnhancedGrayscaleImageUnitReceived (unit!, info!);
		}

		[Register ("onEnhancedGrayscaleImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/EnhancedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnEnhancedGrayscaleImageUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.EnhancedGrayscaleImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			// The descriptor uses the core EnhancedGrayscaleImageUnit class. A class path that
			// differs from the Java declaration makes the method-ID lookup fail on the first call.
			const string __id = "onEnhancedGrayscaleImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/EnhancedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A non-null unit contributes its Handle directly; no new JNI reference is created
				// for the call.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onEnhancedImageReceived delegate; unlike the grayscale variant above, this
		/// callback's unit type comes from the Ddn namespace.
		/// </summary>
		private static   Delegate cb_onEnhancedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_EnhancedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the delegate for onEnhancedImageReceived, creating it only if the cache is still
		/// null.
		/// </summary>
		private static Delegate GetOnEnhancedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_EnhancedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onEnhancedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_EnhancedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onEnhancedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_EnhancedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnEnhancedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_EnhancedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onEnhancedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_EnhancedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native entry for enhanced images. It maps the Java receiver and arguments to managed
		/// objects and then calls the managed method.
		/// </summary>
		private static void n_OnEnhancedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_EnhancedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Ddn EnhancedImageUnit argument over a borrowed local reference.
			global::Com.Dynamsoft.Ddn.Intermediate_results.EnhancedImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.EnhancedImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnEnhancedImageReceived (unit!, info!);
		}

		/// <summary>
		/// Java name onEnhancedImageReceived with a ddn EnhancedImageUnit parameter. The connector
		/// links it to the handler getter above.
		/// </summary>
		[Register ("onEnhancedImageReceived", "(Lcom/dynamsoft/ddn/intermediate_results/EnhancedImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnEnhancedImageReceived_Lcom_dynamsoft_ddn_intermediate_results_EnhancedImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnEnhancedImageReceived (global::Com.Dynamsoft.Ddn.Intermediate_results.EnhancedImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onEnhancedImageReceived.(Lcom/dynamsoft/ddn/intermediate_results/EnhancedImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the unit; IntPtr.Zero stands for a null unit, which Java receives
				// as null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit reachable until after the invoke, so its Java reference cannot be
				// released mid-call.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Delegate cache for onGrayscaleImageUnitReceived; it is null until the runtime requests
		/// the handler.
		/// </summary>
		private static   Delegate cb_onGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// On the first request, builds a delegate that wraps n_OnGrayscaleImageUnitReceived and
		/// stores it; every later request returns the stored delegate.
		/// </summary>
		private static Delegate GetOnGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Called by JNI with raw handles for a grayscale image callback. It turns them into
		/// wrappers before invoking the receiver.
		/// </summary>
		private static void n_OnGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Core GrayscaleImageUnit wrapper; the local reference stays owned by the JNI frame.
			global::Com.Dynamsoft.Core.Intermediate_results.GrayscaleImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.GrayscaleImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnGrayscaleImageUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Maps onGrayscaleImageUnitReceived in Java to this managed method. The descriptor and the
		/// __id below must carry the same signature.
		/// </summary>
		[Register ("onGrayscaleImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/GrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnGrayscaleImageUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.GrayscaleImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onGrayscaleImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/GrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				// Two-slot argument buffer on the stack; it is not valid after the method returns,
				// and nothing keeps a pointer to it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				// Calls the Java method on the object this wraps, passing the two references in
				// slot order.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onLineSegmentsUnitReceived delegate, shared across all implementers.
		/// </summary>
		private static   Delegate cb_onLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Lazily creates the delegate for line segment units and caches it in the field above.
		/// </summary>
		private static Delegate GetOnLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native entry for line segment results. The receiver, unit and info are each resolved
		/// from borrowed handles.
		/// </summary>
		private static void n_OnLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Core LineSegmentsUnit wrapper over the borrowed handle.
			global::Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// Hands the converted arguments to the managed receiver; the method returns void, so
			// nothing goes back to Java.
			__this.OnLineSegmentsUnitReceived (unit!, info!);
		}

		[Register ("onLineSegmentsUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/LineSegmentsUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnLineSegmentsUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			// Key made of the Java name and descriptor for onLineSegmentsUnitReceived; the
			// descriptor's first type is the core LineSegmentsUnit class.
			const string __id = "onLineSegmentsUnitReceived.(Lcom/dynamsoft/core/intermediate_results/LineSegmentsUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				// Virtual Java call; a Java override of onLineSegmentsUnitReceived runs in place
				// of the interface method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Delegate cache for onLocalizedBarcodesReceived, a Java name without the Unit suffix.
		/// </summary>
		private static   Delegate cb_onLocalizedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_LocalizedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the delegate for localized barcodes, creating it once. The connector string
		/// below refers to this getter by its full name.
		/// </summary>
		private static Delegate GetOnLocalizedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_LocalizedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onLocalizedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_LocalizedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onLocalizedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_LocalizedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLocalizedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_LocalizedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onLocalizedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_LocalizedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Entry for localized barcode callbacks from Java; the unit handle is resolved as a Dbr
		/// type.
		/// </summary>
		private static void n_OnLocalizedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_LocalizedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Dbr LocalizedBarcodesUnit without taking ownership of its local reference.
			global::Com.Dynamsoft.Dbr.Intermediate_results.LocalizedBarcodesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.LocalizedBarcodesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalizedBarcodesReceived (unit!, info!);
		}

		/// <summary>
		/// Links the managed method to onLocalizedBarcodesReceived; the descriptor lists the dbr
		/// LocalizedBarcodesUnit class first.
		/// </summary>
		[Register ("onLocalizedBarcodesReceived", "(Lcom/dynamsoft/dbr/intermediate_results/LocalizedBarcodesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnLocalizedBarcodesReceived_Lcom_dynamsoft_dbr_intermediate_results_LocalizedBarcodesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnLocalizedBarcodesReceived (global::Com.Dynamsoft.Dbr.Intermediate_results.LocalizedBarcodesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onLocalizedBarcodesReceived.(Lcom/dynamsoft/dbr/intermediate_results/LocalizedBarcodesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Sends the unit's Java reference, or IntPtr.Zero when the unit is null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit reachable through the end of the Java call.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for onLocalizedTextLinesReceived, whose unit type comes from the Dlr namespace.
		/// </summary>
		private static   Delegate cb_onLocalizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Handler getter for localized text lines; it builds the delegate the first time and then
		/// reuses it.
		/// </summary>
		private static Delegate GetOnLocalizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onLocalizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onLocalizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLocalizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onLocalizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native entry for localized text lines. It maps the Java receiver and both arguments to
		/// managed wrappers.
		/// </summary>
		private static void n_OnLocalizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed wrapper for the Dlr LocalizedTextLinesUnit argument.
			global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalizedTextLinesReceived (unit!, info!);
		}

		/// <summary>
		/// The descriptor names the dlr LocalizedTextLinesUnit class. The connector points to the
		/// handler getter above on this interface.
		/// </summary>
		[Register ("onLocalizedTextLinesReceived", "(Lcom/dynamsoft/dlr/intermediate_results/LocalizedTextLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnLocalizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_LocalizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnLocalizedTextLinesReceived (global::Com.Dynamsoft.Dlr.Intermediate_results.LocalizedTextLinesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onLocalizedTextLinesReceived.(Lcom/dynamsoft/dlr/intermediate_results/LocalizedTextLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				// Stack buffer for the two arguments; order follows the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until after the invoke, whether it completes or
				// throws.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onLogicLinesUnitReceived delegate; the unit is a Ddn type.
		/// </summary>
		private static   Delegate cb_onLogicLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LogicLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Builds the delegate for logic line units on first use and stores it for reuse.
		/// </summary>
		private static Delegate GetOnLogicLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LogicLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onLogicLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LogicLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onLogicLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LogicLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLogicLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LogicLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onLogicLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LogicLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Static entry point that JNI calls for logic line units; native__this selects which
		/// managed receiver handles the call.
		/// </summary>
		private static void n_OnLogicLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LogicLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Ddn LogicLinesUnit argument; the JNI frame keeps ownership of the
			// reference.
			global::Com.Dynamsoft.Ddn.Intermediate_results.LogicLinesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LogicLinesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnLogicLinesUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Java name onLogicLinesUnitReceived with the ddn LogicLinesUnit class in its descriptor.
		/// </summary>
		[Register ("onLogicLinesUnitReceived", "(Lcom/dynamsoft/ddn/intermediate_results/LogicLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnLogicLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LogicLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnLogicLinesUnitReceived (global::Com.Dynamsoft.Ddn.Intermediate_results.LogicLinesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onLogicLinesUnitReceived.(Lcom/dynamsoft/ddn/intermediate_results/LogicLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null unit becomes IntPtr.Zero; otherwise its existing Handle is reused as the
				// argument.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit reachable past the JNI call so its reference is not finalized during
				// it.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onLongLinesUnitReceived delegate, a Ddn callback.
		/// </summary>
		private static   Delegate cb_onLongLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LongLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the delegate for long line units, creating it only while the cache is null.
		/// </summary>
		private static Delegate GetOnLongLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LongLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onLongLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LongLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onLongLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LongLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLongLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LongLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onLongLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LongLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// JNI entry for long line units. It resolves the three Java objects to managed wrappers
		/// before dispatching.
		/// </summary>
		private static void n_OnLongLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LongLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Ddn LongLinesUnit handle without taking over the reference.
			global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnLongLinesUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Maps onLongLinesUnitReceived; the descriptor's ddn LongLinesUnit class must match the
		/// Java declaration.
		/// </summary>
		[Register ("onLongLinesUnitReceived", "(Lcom/dynamsoft/ddn/intermediate_results/LongLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnLongLinesUnitReceived_Lcom_dynamsoft_ddn_intermediate_results_LongLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnLongLinesUnitReceived (global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onLongLinesUnitReceived.(Lcom/dynamsoft/ddn/intermediate_results/LongLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the long-lines unit, slot 1 the extra info.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the unit wrapper alive until the Java method has finished with it.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onPredetectedRegionsReceived delegate; the Java name has no Unit suffix
		/// although the type does.
		/// </summary>
		private static   Delegate cb_onPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Handler getter for predetected regions; it creates the delegate once and returns the
		/// cached one afterwards.
		/// </summary>
		private static Delegate GetOnPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native entry for predetected region results from Java.
		/// </summary>
		private static void n_OnPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Core PredetectedRegionsUnit argument over a borrowed handle.
			global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnPredetectedRegionsReceived (unit!, info!);
		}

		/// <summary>
		/// Links onPredetectedRegionsReceived to this managed method; the first parameter in the
		/// descriptor is the core PredetectedRegionsUnit class.
		/// </summary>
		[Register ("onPredetectedRegionsReceived", "(Lcom/dynamsoft/core/intermediate_results/PredetectedRegionsUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnPredetectedRegionsReceived (global::Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onPredetectedRegionsReceived.(Lcom/dynamsoft/core/intermediate_results/PredetectedRegionsUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Converts the unit to its raw Java reference; null goes over as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit reachable until after the call, whether or not Java threw.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onRawTextLinesUnitReceived delegate, a Dlr callback.
		/// </summary>
		private static   Delegate cb_onRawTextLinesUnitReceived_Lcom_dynamsoft_dlr_intermediate_results_RawTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Builds the raw text lines delegate once, then returns the cached instance.
		/// </summary>
		private static Delegate GetOnRawTextLinesUnitReceived_Lcom_dynamsoft_dlr_intermediate_results_RawTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onRawTextLinesUnitReceived_Lcom_dynamsoft_dlr_intermediate_results_RawTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onRawTextLinesUnitReceived_Lcom_dynamsoft_dlr_intermediate_results_RawTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRawTextLinesUnitReceived_Lcom_dynamsoft_dlr_intermediate_results_RawTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onRawTextLinesUnitReceived_Lcom_dynamsoft_dlr_intermediate_results_RawTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Static JNI target for raw text line units. It converts handles and calls the managed
		/// receiver.
		/// </summary>
		private static void n_OnRawTextLinesUnitReceived_Lcom_dynamsoft_dlr_intermediate_results_RawTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed Dlr RawTextLinesUnit wrapper.
			global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnRawTextLinesUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Java name onRawTextLinesUnitReceived with the dlr RawTextLinesUnit class in the
		/// descriptor; the connector names the getter above.
		/// </summary>
		[Register ("onRawTextLinesUnitReceived", "(Lcom/dynamsoft/dlr/intermediate_results/RawTextLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnRawTextLinesUnitReceived_Lcom_dynamsoft_dlr_intermediate_results_RawTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnRawTextLinesUnitReceived (global::Com.Dynamsoft.Dlr.Intermediate_results.RawTextLinesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onRawTextLinesUnitReceived.(Lcom/dynamsoft/dlr/intermediate_results/RawTextLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// First argument slot, holding the raw text lines unit's reference or IntPtr.Zero.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit alive for the whole JNI call.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onRecognizedTextLinesReceived delegate; the Java name omits Unit while the
		/// type is RecognizedTextLinesUnit.
		/// </summary>
		private static   Delegate cb_onRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the delegate for recognized text lines, creating it on the first request.
		/// </summary>
		private static Delegate GetOnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Entry from Java for recognized text lines. It resolves the receiver, then the Dlr unit
		/// and the info.
		/// </summary>
		private static void n_OnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Dlr RecognizedTextLinesUnit handle without ownership.
			global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnRecognizedTextLinesReceived (unit!, info!);
		}

		/// <summary>
		/// Ties onRecognizedTextLinesReceived to this method; the descriptor starts with the dlr
		/// RecognizedTextLinesUnit class.
		/// </summary>
		[Register ("onRecognizedTextLinesReceived", "(Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnRecognizedTextLinesReceived_Lcom_dynamsoft_dlr_intermediate_results_RecognizedTextLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnRecognizedTextLinesReceived (global::Com.Dynamsoft.Dlr.Intermediate_results.RecognizedTextLinesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onRecognizedTextLinesReceived.(Lcom/dynamsoft/dlr/intermediate_results/RecognizedTextLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes the unit's Java reference directly; no new reference is created for the
				// call.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit reachable until after the invoke, so Java never reads a freed
				// reference.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for onScaledBarcodeImageUnitReceived, a Dbr image callback.
		/// </summary>
		private static   Delegate cb_onScaledBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ScaledBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Builds and caches the delegate for scaled barcode images.
		/// </summary>
		private static Delegate GetOnScaledBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ScaledBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onScaledBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ScaledBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onScaledBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ScaledBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnScaledBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ScaledBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onScaledBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ScaledBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// JNI entry for scaled barcode image units. The receiver and both arguments are wrapped
		/// before dispatch.
		/// </summary>
		private static void n_OnScaledBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ScaledBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed wrapper of type Dbr ScaledBarcodeImageUnit.
			global::Com.Dynamsoft.Dbr.Intermediate_results.ScaledBarcodeImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dbr.Intermediate_results.ScaledBarcodeImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnScaledBarcodeImageUnitReceived (unit!, info!);
		}

		/// <summary>
		/// The descriptor names the dbr ScaledBarcodeImageUnit class; the __id below repeats it
		/// exactly.
		/// </summary>
		[Register ("onScaledBarcodeImageUnitReceived", "(Lcom/dynamsoft/dbr/intermediate_results/ScaledBarcodeImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnScaledBarcodeImageUnitReceived_Lcom_dynamsoft_dbr_intermediate_results_ScaledBarcodeImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnScaledBarcodeImageUnitReceived (global::Com.Dynamsoft.Dbr.Intermediate_results.ScaledBarcodeImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onScaledBarcodeImageUnitReceived.(Lcom/dynamsoft/dbr/intermediate_results/ScaledBarcodeImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 gets the scaled barcode image reference or IntPtr.Zero.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the scaled image wrapper reachable until Java returns.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for onScaledColourImageUnitReceived, a Core image callback.
		/// </summary>
		private static   Delegate cb_onScaledColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Lazily creates the scaled colour image delegate and stores it in the field above.
		/// </summary>
		private static Delegate GetOnScaledColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onScaledColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onScaledColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnScaledColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onScaledColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native entry for scaled colour images. Handles are valid only for this call.
		/// </summary>
		private static void n_OnScaledColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Core ScaledColourImageUnit handle on loan from JNI.
			global::Com.Dynamsoft.Core.Intermediate_results.ScaledColourImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ScaledColourImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnScaledColourImageUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Maps onScaledColourImageUnitReceived; the descriptor lists the core
		/// ScaledColourImageUnit class.
		/// </summary>
		[Register ("onScaledColourImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/ScaledColourImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnScaledColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnScaledColourImageUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.ScaledColourImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onScaledColourImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/ScaledColourImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null unit is sent as IntPtr.Zero, otherwise as its Handle.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit reachable for the duration of the call.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onShortLinesUnitReceived delegate. Unlike the long-lines variant, its unit
		/// comes from the Core namespace.
		/// </summary>
		private static   Delegate cb_onShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the short lines delegate, building it the first time.
		/// </summary>
		private static Delegate GetOnShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// JNI entry for short line units. Conversion of the three handles happens before the
		/// managed call.
		/// </summary>
		private static void n_OnShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed Core ShortLinesUnit wrapper.
			global::Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnShortLinesUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Ties onShortLinesUnitReceived to this method; the descriptor uses the core
		/// ShortLinesUnit class.
		/// </summary>
		[Register ("onShortLinesUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/ShortLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnShortLinesUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onShortLinesUnitReceived.(Lcom/dynamsoft/core/intermediate_results/ShortLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// First slot carries the short lines unit, second the extra info.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit alive through the Java call.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for onTargetROIResultsReceived. Unlike the unit callbacks, this one and
		/// onTaskResultsReceived take the base IntermediateResult type.
		/// </summary>
		private static   Delegate cb_onTargetROIResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Builds the delegate for target ROI results once and returns the stored instance
		/// afterwards.
		/// </summary>
		private static Delegate GetOnTargetROIResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTargetROIResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTargetROIResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTargetROIResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onTargetROIResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native entry whose first Java argument is named native_result rather than native_unit,
		/// because it carries a general IntermediateResult.
		/// </summary>
		private static void n_OnTargetROIResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the handle as the Core IntermediateResult base type. Any more specific type
			// the Java object has is not recovered by this call.
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResult? result = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResult> (native_result, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// Passes the result and info to the managed receiver, which gets the base type and
			// must work with it as such.
			__this.OnTargetROIResultsReceived (result!, info!);
		}

		/// <summary>
		/// The descriptor's first parameter is the core IntermediateResult class, so Java can pass
		/// any object of that type or a subtype.
		/// </summary>
		[Register ("onTargetROIResultsReceived", "(Lcom/dynamsoft/core/intermediate_results/IntermediateResult;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTargetROIResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnTargetROIResultsReceived (global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResult? result, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTargetROIResultsReceived.(Lcom/dynamsoft/core/intermediate_results/IntermediateResult;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the result's reference; a null result becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : result.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps result reachable until the call ends, since its Handle is the reference
				// Java is using.
				global::System.GC.KeepAlive (result);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for onTaskResultsReceived, the other callback that takes the base
		/// IntermediateResult.
		/// </summary>
		private static   Delegate cb_onTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the task results delegate, creating it on first use.
		/// </summary>
		private static Delegate GetOnTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// JNI entry for task results. Its first argument is the general result object, named
		/// native_result.
		/// </summary>
		private static void n_OnTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the result as the Core IntermediateResult base type, borrowing the reference.
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResult? result = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResult> (native_result, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed receiver's OnTaskResultsReceived with the base-type
			// result.
			__this.OnTaskResultsReceived (result!, info!);
		}

		/// <summary>
		/// Maps onTaskResultsReceived; its descriptor matches onTargetROIResultsReceived's, so only
		/// the method name distinguishes the two lookups.
		/// </summary>
		[Register ("onTaskResultsReceived", "(Lcom/dynamsoft/core/intermediate_results/IntermediateResult;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnTaskResultsReceived (global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResult? result, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTaskResultsReceived.(Lcom/dynamsoft/core/intermediate_results/IntermediateResult;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Result reference or IntPtr.Zero in the first slot.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : result.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps result alive until the Java call returns.
				global::System.GC.KeepAlive (result);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for onTextRemovedBinaryImageUnitReceived, a Core image callback.
		/// </summary>
		private static   Delegate cb_onTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Lazily creates the delegate for text-removed binary images.
		/// </summary>
		private static Delegate GetOnTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native entry for text-removed binary image units.
		/// </summary>
		private static void n_OnTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed Core TextRemovedBinaryImageUnit wrapper.
			global::Com.Dynamsoft.Core.Intermediate_results.TextRemovedBinaryImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextRemovedBinaryImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnTextRemovedBinaryImageUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Links onTextRemovedBinaryImageUnitReceived; its descriptor names the core
		/// TextRemovedBinaryImageUnit class first.
		/// </summary>
		[Register ("onTextRemovedBinaryImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TextRemovedBinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnTextRemovedBinaryImageUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.TextRemovedBinaryImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTextRemovedBinaryImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TextRemovedBinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0: the unit's reference, or IntPtr.Zero for null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit reachable until after the Java method returns.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onTextZonesUnitReceived delegate.
		/// </summary>
		private static   Delegate cb_onTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the text zones delegate, building it only while the field is null.
		/// </summary>
		private static Delegate GetOnTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// JNI entry for text zone units. It resolves the receiver before the arguments.
		/// </summary>
		private static void n_OnTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Core TextZonesUnit handle without taking ownership.
			global::Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnTextZonesUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Ties onTextZonesUnitReceived to this method; the descriptor uses the core TextZonesUnit
		/// class.
		/// </summary>
		[Register ("onTextZonesUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TextZonesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnTextZonesUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTextZonesUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TextZonesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The text zones unit goes into the first argument slot.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit reachable for the whole call.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for onTextureDetectionResultUnitReceived, a Core callback.
		/// </summary>
		private static   Delegate cb_onTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Builds the texture detection delegate once and returns it on later requests.
		/// </summary>
		private static Delegate GetOnTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native entry for texture detection result units. All handles are borrowed from the JNI
		/// frame.
		/// </summary>
		private static void n_OnTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Core TextureDetectionResultUnit argument.
			global::Com.Dynamsoft.Core.Intermediate_results.TextureDetectionResultUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextureDetectionResultUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnTextureDetectionResultUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Maps onTextureDetectionResultUnitReceived; the descriptor's first class is the core
		/// TextureDetectionResultUnit.
		/// </summary>
		[Register ("onTextureDetectionResultUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TextureDetectionResultUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnTextureDetectionResultUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.TextureDetectionResultUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTextureDetectionResultUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TextureDetectionResultUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Unit reference or IntPtr.Zero in slot 0.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the texture detection unit alive until Java returns.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for onTextureRemovedBinaryImageUnitReceived, distinct from the text-removed binary
		/// callback above.
		/// </summary>
		private static   Delegate cb_onTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the delegate for texture-removed binary images, creating it once.
		/// </summary>
		private static Delegate GetOnTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// JNI entry for texture-removed binary image units.
		/// </summary>
		private static void n_OnTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed Core TextureRemovedBinaryImageUnit wrapper.
			global::Com.Dynamsoft.Core.Intermediate_results.TextureRemovedBinaryImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextureRemovedBinaryImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnTextureRemovedBinaryImageUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Links onTextureRemovedBinaryImageUnitReceived; the name and class differ from the
		/// text-removed variant only by the word Texture.
		/// </summary>
		[Register ("onTextureRemovedBinaryImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TextureRemovedBinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnTextureRemovedBinaryImageUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.TextureRemovedBinaryImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTextureRemovedBinaryImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TextureRemovedBinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The texture-removed binary image goes into slot 0.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit reachable until after the call.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for onTextureRemovedGrayscaleImageUnitReceived.
		/// </summary>
		private static   Delegate cb_onTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Lazily builds the delegate for texture-removed grayscale images.
		/// </summary>
		private static Delegate GetOnTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Native entry for texture-removed grayscale image units.
		/// </summary>
		private static void n_OnTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Core TextureRemovedGrayscaleImageUnit handle, borrowed from JNI.
			global::Com.Dynamsoft.Core.Intermediate_results.TextureRemovedGrayscaleImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TextureRemovedGrayscaleImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnTextureRemovedGrayscaleImageUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Ties onTextureRemovedGrayscaleImageUnitReceived to this method; the descriptor names the
		/// core TextureRemovedGrayscaleImageUnit class.
		/// </summary>
		[Register ("onTextureRemovedGrayscaleImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TextureRemovedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnTextureRemovedGrayscaleImageUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.TextureRemovedGrayscaleImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTextureRemovedGrayscaleImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TextureRemovedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 gets the grayscale unit's reference or IntPtr.Zero.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit reachable until the Java call finishes.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Cache for the onTransformedGrayscaleImageUnitReceived delegate, the last callback of the
		/// interface.
		/// </summary>
		private static   Delegate cb_onTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
#pragma warning restore 0649

		/// <summary>
		/// Returns the transformed grayscale delegate, creating it on the first request.
		/// </summary>
		private static Delegate GetOnTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_);
			return cb_onTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// JNI entry for transformed grayscale image units. It follows the same
		/// resolve-then-dispatch order as every other n_ method.
		/// </summary>
		private static void n_OnTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed Core TransformedGrayscaleImageUnit wrapper.
			global::Com.Dynamsoft.Core.Intermediate_results.TransformedGrayscaleImageUnit? unit = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.TransformedGrayscaleImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnTransformedGrayscaleImageUnitReceived (unit!, info!);
		}

		/// <summary>
		/// Maps onTransformedGrayscaleImageUnitReceived; the descriptor's first class is the core
		/// TransformedGrayscaleImageUnit.
		/// </summary>
		[Register ("onTransformedGrayscaleImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TransformedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionBundle.Android")]
		unsafe void OnTransformedGrayscaleImageUnitReceived (global::Com.Dynamsoft.Core.Intermediate_results.TransformedGrayscaleImageUnit? unit, global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTransformedGrayscaleImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TransformedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The transformed grayscale unit fills the first argument slot.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : unit.Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps unit alive until after the Java method returns.
				global::System.GC.KeepAlive (unit);
				global::System.GC.KeepAlive (info);
			}
		}

	}
}
