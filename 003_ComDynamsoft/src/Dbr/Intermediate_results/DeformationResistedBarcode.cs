/*
 * Wraps a Java object whose state is three Java fields: an `ImageData`, a `Quadrilateral` location
 * and a long `format`. The properties read and write those fields directly through JNI field
 * access, so no Java method runs when they are used. The public constructor creates the Java
 * object from the three values. Object-typed fields follow a fixed ownership rule: a read hands
 * its local reference to the returned wrapper, and a write frees its temporary local reference
 * even if the write fails.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr.Intermediate_results;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DeformationResistedBarcode']"
[global::Android.Runtime.Register ("com/dynamsoft/dbr/intermediate_results/DeformationResistedBarcode", DoNotGenerateAcw=true)]
public partial class DeformationResistedBarcode : global::Java.Lang.Object {

	/// <summary>
	/// Binds this type to the Java class by JNI name. Every field access and the constructor use
	/// it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/intermediate_results/DeformationResistedBarcode", typeof (DeformationResistedBarcode));

	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "trim-static-public-method-addition",
	                                                                         Justification="Changes to the JniPeerType member-set can be safely applied.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override unsafe Java.Interop.JniPeerMembers JniPeerMembers {
		[global::System.Diagnostics.CodeAnalysis.RequiresDynamicCodeAttribute ("This type may not work with some linker modes, which can remove needed metadata. Use `__typeof(T)` instead of `typeof(T)`.")]
		get {
			return _members;
		}
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; `transfer` decides who releases it.
	/// </summary>
	protected DeformationResistedBarcode (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DeformationResistedBarcode']/field[@name='format']"
	[Register ("format")]
	public long Format {
		get {
			// `J` is the JNI type code for a Java `long`, so this reads a 64-bit field with no
			// conversion.
			const string __id = "format.J";
			return _members.InstanceFields.GetInt64Value (__id, this);
		}
		set {
			const string __id = "format.J";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DeformationResistedBarcode']/field[@name='imageData']"
	[Register ("imageData")]
	public global::Com.Dynamsoft.Core.Basic_structures.ImageData? ImageData {
		get {
			const string __id = "imageData.Lcom/dynamsoft/core/basic_structures/ImageData;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// `GetObjectValue` returns a local reference. `TransferLocalRef` makes the wrapper
			// take it over so it is not leaked, and a null field yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "imageData.Lcom/dynamsoft/core/basic_structures/ImageData;";
			// Makes a temporary local reference to the value, or zero for null, which stores Java
			// null. The `finally` deletes that reference even if `SetValue` throws; the field
			// itself keeps the object.
			var native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DeformationResistedBarcode']/field[@name='location']"
	[Register ("location")]
	public global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Location {
		get {
			const string __id = "location.Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "location.Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
			// Same ownership pattern as `ImageData`, for the `Quadrilateral` field.
			var native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dbr.intermediate_results']/class[@name='DeformationResistedBarcode']/constructor[@name='DeformationResistedBarcode' and count(parameter)=3 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='com.dynamsoft.core.basic_structures.Quadrilateral'] and parameter[3][@type='long']]"
	[Register (".ctor", "(Lcom/dynamsoft/core/basic_structures/ImageData;Lcom/dynamsoft/core/basic_structures/Quadrilateral;J)V", "")]
	public unsafe DeformationResistedBarcode (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? location, long format)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero `Handle` means a Java object is already attached, so no second one is
		// created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Null arguments become zero handles, which Java receives as null. `format` is passed
			// by value.
			__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
			__args [1] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
			__args [2] = new JniArgumentValue (format);
			// `GetType()` lets a managed subclass create its matching Java type. The handle is set
			// before `FinishCreateInstance`, so the Java object is tied to this instance when its
			// constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dynamsoft/core/basic_structures/ImageData;Lcom/dynamsoft/core/basic_structures/Quadrilateral;J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/dynamsoft/core/basic_structures/ImageData;Lcom/dynamsoft/core/basic_structures/Quadrilateral;J)V", this, __args);
		} finally {
			// Keeps both wrappers alive until the Java constructor returns, because `__args` holds
			// only their raw handles. `format` is a value and needs no such guard.
			global::System.GC.KeepAlive (imageData);
			global::System.GC.KeepAlive (location);
		}
	}
}
