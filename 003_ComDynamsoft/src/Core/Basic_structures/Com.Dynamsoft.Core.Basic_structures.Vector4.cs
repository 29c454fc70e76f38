/*
 * Wraps a Java object that holds an int array field, values, for use from managed code through
 * JNI. The static _members table names the Java class and resolves the field and constructor keys.
 * Values reads and writes the Java field on each access. The constructors create the Java object
 * and bind its handle to the new wrapper, either with no arguments or with four ints.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dynamsoft.Core.Basic_structures {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Vector4']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/Vector4", DoNotGenerateAcw=true)]
	public class Vector4 : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class. Every lookup below goes through this instance, and
		/// the string must match the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/Vector4", typeof (Vector4));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Lets the runtime tell this exact type apart from managed subclasses when it chooses
		/// between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer decides whether the wrapper takes
		/// over the reference.
		/// </summary>
		protected Vector4 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Vector4']/field[@name='values']"
		[Register ("values")]
		public global::System.Collections.Generic.IList<int> Values {
			// Each read fetches the Java int array through JNI and wraps it as a list, taking over
			// the local reference that comes back.
			get { return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("values.[I", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Copies value into a new Java int array, stores it in the field, and deletes the
				// local reference in finally, so it is freed even if SetValue throws.
				IntPtr local_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);	try { _members.InstanceFields.SetValue ("values.[I", this, new JniObjectReference (local_value)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value); }
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Vector4']/constructor[@name='Vector4' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Vector4 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already bound this wrapper to one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='Vector4']/constructor[@name='Vector4' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(IIII)V", "")]
		public unsafe Vector4 (int v1, int v2, int v3, int v4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The four ints are copied by value into stack-allocated JNI arguments. With no
			// reference arguments, nothing has to be kept alive, so there is no try/finally block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (v1);
			__args [1] = new JniArgumentValue (v2);
			__args [2] = new JniArgumentValue (v3);
			__args [3] = new JniArgumentValue (v4);
			const string __id = "(IIII)V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
