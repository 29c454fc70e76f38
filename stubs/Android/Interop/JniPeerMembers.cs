// Stands in for Java.Interop's JniPeerMembers and JNI value types, over the stand-in Java VM.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public partial interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	public partial struct JniObjectReference {
		public IntPtr Handle { get; }
		public bool IsValid => Handle != IntPtr.Zero;
		public JniObjectReference (IntPtr handle) { Handle = handle; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public partial struct JniArgumentValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;
		public JniArgumentValue (bool v) { this = default; z = v; }
		public JniArgumentValue (char v) { this = default; c = v; }
		public JniArgumentValue (int v) { this = default; i = v; }
		public JniArgumentValue (long v) { this = default; j = v; }
		public JniArgumentValue (float v) { this = default; f = v; }
		public JniArgumentValue (IntPtr v) { this = default; l = v; }
		public JniArgumentValue (IJavaPeerable? v) { this = default; l = v?.PeerReference.Handle ?? IntPtr.Zero; }

		/// <summary>Reads argument k of a JNI signature's parameter type as a Java value.</summary>
		internal unsafe static object?[] Decode (string sig, JniArgumentValue* args)
		{
			var ps = JavaVM.ParamTypes (sig);
			var r = new object? [ps.Count];
			for (int k = 0; k < r.Length; k++)
				r [k] = ps [k] [0] switch {
					'Z' => args [k].z, 'B' => args [k].b, 'C' => args [k].c, 'S' => args [k].s, 'I' => args [k].i,
					'J' => args [k].j, 'F' => args [k].f, 'D' => args [k].d, _ => JavaVM.Deref (args [k].l),
				};
			return r;
		}
	}

	public partial class JniType {
		readonly string name;
		internal JniType (string name) { this.name = name; }
		internal JavaClass Class => JavaVM.FindClass (name);
		public JniObjectReference PeerReference => new (JavaVM.Guard (() => JavaPlatform.ClassObject (Class).Handle));
	}

	public partial class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName; ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this); StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (); StaticFields = new JniStaticFields (this);
		}
		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		static (string name, string sig) Split (string encoded) { int i = encoded.IndexOf ('.'); return (encoded [..i], encoded [(i + 1)..]); }
		static string FieldName (string encoded) => encoded [..encoded.IndexOf ('.')];
		static object? Default (string encoded) => encoded [(encoded.IndexOf ('.') + 1)..] switch {
			"Z" => false, "B" => (sbyte) 0, "C" => '\0', "S" => (short) 0, "I" => 0, "J" => 0L, "F" => 0f, "D" => 0d, _ => null,
		};
		static JObject Self (IJavaPeerable self) => JavaVM.Deref (self.PeerReference.Handle) as JObject
			?? throw new ObjectDisposedException (self.GetType ().FullName);

		public sealed partial class JniInstanceMethods {
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers m) { this.m = m; }

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> new (JavaVM.Guard (() => JavaVM.New (m.JniPeerTypeName, constructorSignature, JniArgumentValue.Decode (constructorSignature, parameters)).Handle));
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			unsafe object? Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var (name, sig) = Split (encodedMember);
				var args = JniArgumentValue.Decode (sig, parameters);
				return JavaVM.Guard (() => JavaVM.Invoke (Self (self), m.JniPeerType.Class, name, sig, args));
			}
			static JniObjectReference R (object? v) => new (JavaVM.Ref (v));

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => R (Call (encodedMember, self, parameters));
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters)!;
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (sbyte) Call (encodedMember, self, parameters)!;
			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (char) Call (encodedMember, self, parameters)!;
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters)!;
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) Call (encodedMember, self, parameters)!;
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float) Call (encodedMember, self, parameters)!;
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => R (Call (encodedMember, self, parameters));
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters)!;
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters)!;
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters)!;
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
		}

		public sealed partial class JniStaticMethods {
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers m) { this.m = m; }
			unsafe object? Call (string encodedMember, JniArgumentValue* parameters)
			{
				var (name, sig) = Split (encodedMember);
				var args = JniArgumentValue.Decode (sig, parameters);
				return JavaVM.Guard (() => JavaVM.Invoke (null, m.JniPeerType.Class, name, sig, args));
			}
			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new (JavaVM.Ref (Call (encodedMember, parameters)));
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) Call (encodedMember, parameters)!;
		}

		public sealed partial class JniInstanceFields {
			object? Get (string encodedMember, IJavaPeerable self) => Self (self).Fields.TryGetValue (FieldName (encodedMember), out var v) ? v : Default (encodedMember);
			void Set (string encodedMember, IJavaPeerable self, object? v) => Self (self).Fields [FieldName (encodedMember)] = v;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new (JavaVM.Ref (Get (encodedMember, self)));
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => (bool) Get (encodedMember, self)!;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => (int) Get (encodedMember, self)!;
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => (long) Get (encodedMember, self)!;
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => (float) Get (encodedMember, self)!;
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, JavaVM.Deref (value.Handle));
		}

		public sealed partial class JniStaticFields {
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers m) { this.m = m; }
			object? Get (string encodedMember) => JavaVM.Guard (() => {
				var name = FieldName (encodedMember);
				for (var c = m.JniPeerType.Class; c != null; c = c.Super)
					if (c.StaticFields.TryGetValue (name, out var v)) return v;
				throw JavaVM.Throw ("java/lang/NoSuchFieldError", $"{m.JniPeerTypeName}.{name}");
			});
			public JniObjectReference GetObjectValue (string encodedMember) => new (JavaVM.Ref (Get (encodedMember)));
			public int GetInt32Value (string encodedMember) => (int) Get (encodedMember)!;
			void Set (string encodedMember, object? v) => JavaVM.Guard (() => m.JniPeerType.Class.StaticFields [FieldName (encodedMember)] = v);
			public void SetValue (string encodedMember, JniObjectReference value) => Set (encodedMember, JavaVM.Deref (value.Handle));
		}
	}
}

namespace Android.Runtime {
	public partial class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false) : base (jniPeerTypeName, managedPeerType, isInterface) { }
	}
}
