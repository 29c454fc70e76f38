/*
 * Wraps an existing Java buffered-items manager object so C# code can read a buffered character
 * item set and read or change a maximum buffered item count, each forwarded to the matching Java
 * getter or setter. Calls go both ways. C# property accessors invoke the Java methods through the
 * shared _members table. The static n_ callbacks, reached through lazily created delegates, let
 * Java calls land on the managed properties, so C# overrides run. No public constructor exists, so
 * instances only come from the runtime wrapping a Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr;

[global::Android.Runtime.Register ("com/dynamsoft/cvr/BufferedItemsManager", DoNotGenerateAcw=true)]
public class BufferedItemsManager : global::Java.Lang.Object {

	/// <summary>
	/// Holds the delegate for the Java-to-managed getter callback. It starts null and is filled on
	/// first request, so the wrapper is built at most once per process, apart from a benign race
	/// between threads.
	/// </summary>
	static Delegate? cb_getBufferedCharacterItemSet;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on the property names this method, so the runtime calls it to obtain
	/// the native callback when Java dispatches getBufferedCharacterItemSet to a managed subclass.
	/// </summary>
	static Delegate GetGetBufferedCharacterItemSetHandler ()
	{
		if (cb_getBufferedCharacterItemSet is null)
			cb_getBufferedCharacterItemSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBufferedCharacterItemSet);
		return cb_getBufferedCharacterItemSet;
	}

	/// <summary>
	/// DoNotTransfer means the incoming this reference still belongs to Java, so the lookup must
	/// not free it. ToLocalJniHandle returns a new local reference that Java may release.
	/// </summary>
	static IntPtr n_GetBufferedCharacterItemSet (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.BufferedItemsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.BufferedCharacterItemSet);
	}
#pragma warning restore 0169

	/// <summary>
	/// A getter with no C# setter. Each read asks Java again rather than caching, so two reads can
	/// return different wrapper instances.
	/// </summary>
	public unsafe virtual global::Com.Dynamsoft.Dlr.BufferedCharacterItemSet? BufferedCharacterItemSet {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='BufferedItemsManager']/method[@name='getBufferedCharacterItemSet' and count(parameter)=0]"
		[Register ("getBufferedCharacterItemSet", "()Lcom/dynamsoft/dlr/BufferedCharacterItemSet;", "GetGetBufferedCharacterItemSetHandler")]
		get {
			const string __id = "getBufferedCharacterItemSet.()Lcom/dynamsoft/dlr/BufferedCharacterItemSet;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands ownership of the returned local reference to the wrapper, so
			// no separate delete is needed. The nullable return type covers a Java null.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.BufferedCharacterItemSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}
	}

	/// <summary>
	/// Cache for the int getter callback, filled lazily by the method below in the same way as the
	/// item set callback.
	/// </summary>
	static Delegate? cb_getMaxBufferedItems;
#pragma warning disable 0169
	static Delegate GetGetMaxBufferedItemsHandler ()
	{
		if (cb_getMaxBufferedItems is null)
			cb_getMaxBufferedItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxBufferedItems);
		return cb_getMaxBufferedItems;
	}

	static int n_GetMaxBufferedItems (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.BufferedItemsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.MaxBufferedItems;
	}
#pragma warning restore 0169

	/// <summary>
	/// The _I suffix matches the single int parameter in the setter's JNI signature "(I)V".
	/// </summary>
	static Delegate? cb_setMaxBufferedItems_I;
#pragma warning disable 0169
	static Delegate GetSetMaxBufferedItems_IHandler ()
	{
		if (cb_setMaxBufferedItems_I is null)
			cb_setMaxBufferedItems_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxBufferedItems_I);
		return cb_setMaxBufferedItems_I;
	}

	/// <summary>
	/// Assigning through the virtual property means a C# override of the setter receives values
	/// that Java code passes in.
	/// </summary>
	static void n_SetMaxBufferedItems_I (IntPtr jnienv, IntPtr native__this, int count)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.BufferedItemsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.MaxBufferedItems = count;
	}
#pragma warning restore 0169

	/// <summary>
	/// The getter and setter map to separate Java methods. The shown code does no range check on
	/// count, so zero or negative values go to Java unchanged.
	/// </summary>
	public unsafe virtual int MaxBufferedItems {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='BufferedItemsManager']/method[@name='getMaxBufferedItems' and count(parameter)=0]"
		[Register ("getMaxBufferedItems", "()I", "GetGetMaxBufferedItemsHandler")]
		get {
			const string __id = "getMaxBufferedItems.()I";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='BufferedItemsManager']/method[@name='setMaxBufferedItems' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setMaxBufferedItems", "(I)V", "GetSetMaxBufferedItems_IHandler")]
	set {
		const string __id = "setMaxBufferedItems.(I)V";
		try {
			// One stack-allocated JNI argument slot carries the int. Nothing needs releasing
			// afterwards, because it is a primitive and not a reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
		}
	}

	/// <summary>
	/// Shared lookup table keyed by the Java class name. Every __id string above is resolved
	/// against this class, so a name or signature typo fails only at call time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/BufferedItemsManager", typeof (BufferedItemsManager));

	/// <summary>
	/// Exposes the Java class handle to other code in this assembly. The new modifier hides the
	/// base class's own class_ref.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Together with ThresholdType, tells the base object which class counts as the binding itself,
	/// so calls on a managed subclass can still reach the Java implementation of this class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Used by the runtime when it wraps a Java object that already exists. The transfer value
	/// decides whether this wrapper takes ownership of javaReference.
	/// </summary>
	protected BufferedItemsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
