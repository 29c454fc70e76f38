using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dcp {
	[global::Android.Runtime.Register ("com/dynamsoft/dcp/ParsedResult", DoNotGenerateAcw=true)]
	public partial class ParsedResult : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dcp/ParsedResult", typeof (ParsedResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected ParsedResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("getItems", "()[Lcom/dynamsoft/dcp/ParsedResultItem;", "")]
		public unsafe global::Com.Dynamsoft.Dcp.ParsedResultItem[]? GetItems ()
		{
			const string __id = "getItems.()[Lcom/dynamsoft/dcp/ParsedResultItem;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::Com.Dynamsoft.Dcp.ParsedResultItem[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Dcp.ParsedResultItem));
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dcp/ParsedResultItem", DoNotGenerateAcw=true)]
	public partial class ParsedResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dcp/ParsedResultItem", typeof (ParsedResultItem));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected ParsedResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe string? JsonString {
			[Register ("getJsonString", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getJsonString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe string? CodeType {
			[Register ("getCodeType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCodeType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? ParsedFields {
			[Register ("getParsedFields", "()Ljava/util/HashMap;", "GetGetParsedFieldsHandler")]
			get {
				const string __id = "getParsedFields.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[Register ("getFieldValue", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? GetFieldValue (string fieldName)
		{
			const string __id = "getFieldValue.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_fieldName);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("getFieldMappingStatus", "(Ljava/lang/String;)I", "")]
		public unsafe int GetFieldMappingStatus (string fieldName)
		{
			const string __id = "getFieldMappingStatus.(Ljava/lang/String;)I";
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_fieldName);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}
		[Register ("getFieldValidationStatus", "(Ljava/lang/String;)I", "")]
		public unsafe int GetFieldValidationStatus (string fieldName)
		{
			const string __id = "getFieldValidationStatus.(Ljava/lang/String;)I";
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_fieldName);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/dcp/CodeParserModule", DoNotGenerateAcw=true)]
	public partial class CodeParserModule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dcp/CodeParserModule", typeof (CodeParserModule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected CodeParserModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public static unsafe string? Version {
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
