// Stands in for the Java VM under Mono.Android: a handle table, Java-side classes registered in C#, calls dispatched by "name.signature".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>A Java-side method: self is null for static methods; args are Java values (boxed primitives, string, arrays, JObject, null).</summary>
	public delegate object? JavaMethod (JObject? self, object?[] args);

	/// <summary>A Java object on the Java side of the stand-in VM.</summary>
	public sealed partial class JObject {
		public JavaClass Class { get; internal set; }
		public IntPtr Handle => JavaVM.Ref (this);
		public readonly Dictionary<string, object?> Fields = new ();
		/// <summary>State a Java-side class keeps (e.g. the map of a java/util/HashMap).</summary>
		public object? Native;
		// a peer of a binding type is weak (made again on demand); a managed subclass / C# implementation lives while Java holds it
		IJavaPeerable? strongPeer;
		WeakReference<IJavaPeerable>? weakPeer;
		internal IJavaPeerable? Peer {
			get => strongPeer ?? (weakPeer != null && weakPeer.TryGetTarget (out var p) ? p : null);
			set {
				strongPeer = value != null && !JavaVM.IsBinding (value.GetType ()) ? value : null;
				weakPeer = value != null && strongPeer == null ? new (value) : null;
			}
		}
		internal JObject (JavaClass c) { Class = c; }
		public object? this [string field] { get => Fields.TryGetValue (field, out var v) ? v : null; set => Fields [field] = value; }
		public object? Call (string name, string sig, params object?[] args) => JavaVM.Call (this, name, sig, args);
	}

	/// <summary>A Java class registered with the stand-in VM; constructors are keyed "&lt;init&gt;.(sig)V", methods (static or not) "name.(sig)R".</summary>
	public sealed partial class JavaClass {
		public string Name { get; }
		public string? SuperName { get; set; }
		public List<string> Interfaces { get; } = new ();
		public Dictionary<string, JavaMethod> Methods { get; } = new ();
		public Dictionary<string, object?> StaticFields { get; } = new ();
		internal JObject? classObject;
		internal JavaClass (string name, string? super) { Name = name; SuperName = super; }
		public JavaClass? Super => SuperName == null ? null : JavaVM.FindClass (SuperName);
		public JavaClass Method (string nameSig, JavaMethod body) { Methods [nameSig] = body; return this; }
		public JavaClass Ctor (string sig, Action<JObject, object?[]> body) => Method ("<init>." + sig, (o, a) => { body (o!, a); return null; });
		public bool IsA (string name) => Name == name || Interfaces.Any (i => JavaVM.TryFindClass (i)?.IsA (name) ?? i == name) || (Super?.IsA (name) ?? false);
		internal JavaMethod? Find (string key)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (key, out var m)) return m;
			foreach (var i in Interfaces)
				if (JavaVM.TryFindClass (i)?.Find (key) is JavaMethod m) return m;
			return null;
		}
	}

	/// <summary>A Java exception in flight on the Java side; the VM turns it into the managed Java.Lang.Throwable peer.</summary>
	public sealed partial class JavaException : Exception {
		public JObject Throwable { get; }
		public JavaException (JObject t) : base ((string?) t ["detailMessage"]) { Throwable = t; }
	}

	public static partial class JavaVM {
		static readonly object gate = new ();
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static long next;

		static JavaVM () { JavaPlatform.Register (); }

		/// <summary>Registers (or returns the already registered) Java class; another file may add members to it.</summary>
		public static JavaClass Register (string name, string? super = "java/lang/Object", params string[] interfaces)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JavaClass (name, name == "java/lang/Object" ? null : super);
				foreach (var i in interfaces) if (!c.Interfaces.Contains (i)) c.Interfaces.Add (i);
				return c;
			}
		}

		public static JavaClass? TryFindClass (string name) { lock (gate) return classes.TryGetValue (name, out var c) ? c : null; }
		public static JavaClass FindClass (string name) => TryFindClass (name) ?? throw Throw ("java/lang/NoClassDefFoundError", name);

		/// <summary>Makes a Java exception of the given class; throw the result.</summary>
		public static JavaException Throw (string cls, string? message)
		{
			var t = Alloc (TryFindClass (cls) ?? FindClass ("java/lang/Throwable"));
			t ["detailMessage"] = message;
			return new JavaException (t);
		}

		internal static JObject Alloc (JavaClass c) => new JObject (c);

		/// <summary>Allocates a Java object and runs its constructor.</summary>
		public static JObject New (string cls, string sig = "()V", params object?[] args)
		{
			var c = FindClass (cls);
			var o = Alloc (c);
			if (c.Methods.TryGetValue ("<init>." + sig, out var ctor)) ctor (o, args);
			else if (sig != "()V" || c.Methods.Keys.Any (k => k.StartsWith ("<init>.")))
				throw Throw ("java/lang/NoSuchMethodError", $"{cls}.<init>{sig}");
			return o;
		}

		/// <summary>A call from Java: reaches a managed override / C# implementation of the peer first, else the Java-side class.</summary>
		public static object? Call (object target, string name, string sig, params object?[] args)
		{
			JavaClass? iface = null;
			if (target is JObject o && o.Peer is IJavaPeerable p) {
				if (ManagedCallback (p, name, sig, args, out var r)) return r;
				// a default method of a Java interface that the C# class implements
				iface = p.GetType ().GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name)
					.Select (n => n == null ? null : TryFindClass (n)).FirstOrDefault (c => c?.Find (name + "." + sig) != null);
			}
			return Invoke (target, iface, name, sig, args);
		}

		/// <summary>Dispatch to the Java-side implementation: on the object's class chain, then on 'declaring' (an interface's default methods).</summary>
		internal static object? Invoke (object? target, JavaClass? declaring, string name, string sig, object?[] args)
		{
			var key = name + "." + sig;
			var c = target == null ? declaring : ClassOf (target);
			var m = c?.Find (key) ?? declaring?.Find (key)
				?? throw Throw ("java/lang/NoSuchMethodError", $"{(c ?? declaring)?.Name}.{name}{sig}");
			if (target != null && target is not JObject)
				return key switch { "toString.()Ljava/lang/String;" => target.ToString (), "hashCode.()I" => target.GetHashCode (), "equals.(Ljava/lang/Object;)Z" => target.Equals (args [0]),
					"length.()I" => ((string) target).Length, _ => throw Throw ("java/lang/UnsupportedOperationException", $"{c?.Name}.{name}{sig}") };
			return m ((JObject?) target, args);
		}

		public static JavaClass? ClassOf (object? v) => v switch {
			null => null,
			JObject o => o.Class,
			string => FindClass ("java/lang/String"),
			_ => FindClass ("java/lang/Object"),
		};

		/// <summary>A handle for a Java value: one per Java object; a new local reference per call for strings and arrays (freed by DeleteLocalRef / TransferLocalRef).</summary>
		public static IntPtr Ref (object? v)
		{
			if (v == null) return IntPtr.Zero;
			lock (gate) {
				if (v is JObject && handles.TryGetValue (v, out var h)) return h;
				h = new IntPtr (++next * 8);
				if (v is JObject) handles [v] = h;
				objects [h] = v;
				return h;
			}
		}

		/// <summary>Frees a local reference to a string or array; a Java object's handle stays while its peer lives.</summary>
		internal static void DeleteLocalRef (IntPtr h) { lock (gate) if (objects.TryGetValue (h, out var v) && v is not JObject) objects.Remove (h); }

		/// <summary>A finalized peer lets go of its Java object's handle (the object lives on while the Java side holds it).</summary>
		internal static void Release (IntPtr h, IJavaPeerable peer)
		{
			lock (gate)
				if (objects.TryGetValue (h, out var v) && v is JObject o && (o.Peer == null || o.Peer == peer)) { o.Peer = null; objects.Remove (h); handles.Remove (o); }
		}

		public static object? Deref (IntPtr h)
		{
			if (h == IntPtr.Zero) return null;
			lock (gate) return objects.TryGetValue (h, out var v) ? v : throw new ArgumentException ($"JNI DETECTED ERROR: invalid reference {h}");
		}

		/// <summary>The Java value of a managed value: peers give their Java object.</summary>
		public static object? ToJava (object? v) => v switch {
			IJavaObject j => Deref (j.Handle),
			_ => v,
		};

		/// <summary>The managed peer for a Java value (Java.Lang.Object.GetObject).</summary>
		public static T? Peer<T> (object? v) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (Ref (v), JniHandleOwnership.DoNotTransfer);

		internal static void Link (IntPtr h, IJavaPeerable peer) { if (Deref (h) is JObject o) o.Peer ??= peer; }
		internal static void Unlink (IntPtr h, IJavaPeerable peer) { if (h != IntPtr.Zero && Deref (h) is JObject o && o.Peer == peer) o.Peer = null; }
		internal static IJavaPeerable? PeerOf (IntPtr h) => h == IntPtr.Zero ? null : (Deref (h) as JObject)?.Peer;

		/// <summary>Runs a VM entry point; a Java exception becomes its managed Java.Lang.Throwable peer.</summary>
		internal static T Guard<T> (Func<T> f)
		{
			try { return f (); }
			catch (JavaException e) { throw Java.Lang.Object.GetObject<Java.Lang.Throwable> (e.Throwable.Handle, JniHandleOwnership.DoNotTransfer)!; }
		}

		// ---- type map: Java class name -> managed binding type ([Register] on classes/interfaces)
		static Dictionary<string, List<Type>>? typeMap;
		static int typeMapAssemblies;
		internal static List<Type>? ManagedTypes (string javaName)
		{
			var asms = AppDomain.CurrentDomain.GetAssemblies ();
			lock (gate) {
				if (typeMap == null || typeMapAssemblies != asms.Length) {
					typeMap = new ();
					foreach (var a in asms) {
						Type?[] types;
						try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types; }
						foreach (var t in types)
							if (t?.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r) {
								if (!typeMap.TryGetValue (r.Name, out var l)) typeMap [r.Name] = l = new ();
								l.Add (t);
							}
					}
					typeMapAssemblies = asms.Length;
				}
				return typeMap.TryGetValue (javaName, out var list) ? list : null;
			}
		}

		internal static bool IsBinding (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		/// <summary>The managed type to wrap a Java object as T: the most derived binding of its class chain that is a T; abstract/interface types give their Invoker.</summary>
		internal static Type PeerType (object? v, Type t)
		{
			Type? found = null;
			for (var c = ClassOf (v); c != null && found == null; c = c.Super)
				found = ManagedTypes (c.Name)?.FirstOrDefault (m => t.IsAssignableFrom (m) && !m.IsInterface && !m.Name.EndsWith ("Invoker"));
			found ??= t;
			if (found.IsInterface || found.IsAbstract) {
				var inv = found.GetCustomAttribute<RegisterAttribute> (false)?.Connector is { Length: > 0 } n && found.IsInterface ? n : found.FullName + "Invoker";
				found = FindType (inv) ?? throw new InvalidCastException ($"No Invoker for {found}");
			}
			return found;
		}

		internal static Type? FindType (string name)
		{
			name = name.Split (',') [0].Trim ();
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				if (a.GetType (name) is Type t) return t;
			return null;
		}

		// ---- calls from Java into managed code, through the [Register] connectors (as the JNI natives would)
		static bool ManagedCallback (IJavaPeerable peer, string name, string sig, object?[] args, out object? result)
		{
			result = null;
			var type = peer.GetType ();
			MethodInfo? bound = null;
			for (var t = type; t != null && !IsBinding (t) && bound == null; t = t.BaseType)
				foreach (var m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					var b = m.GetBaseDefinition ();
					if (b != m && Matches (b, name, sig)) { bound = b; break; }
				}
			if (bound == null && !IsBinding (type))
				foreach (var i in type.GetInterfaces ()) {
					var map = type.GetInterfaceMap (i);
					for (int k = 0; k < map.InterfaceMethods.Length && bound == null; k++)
						if (Matches (map.InterfaceMethods [k], name, sig) && !map.TargetMethods [k].DeclaringType!.IsInterface)
							bound = map.InterfaceMethods [k];
				}
			if (bound == null) return false;
			var reg = RegisterOf (bound)!;
			var parts = reg.Connector!.Split (':', 2);
			var holder = parts.Length > 1 ? FindType (parts [1])! : bound.DeclaringType!;
			var getter = holder.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (holder.FullName, parts [0]);
			var del = (Delegate) getter.Invoke (null, null)!;
			var ps = del.Method.GetParameters ();
			var call = new object? [ps.Length];
			call [0] = IntPtr.Zero; call [1] = ((IJavaObject) peer).Handle;
			for (int k = 2; k < ps.Length; k++)
				call [k] = ps [k].ParameterType == typeof (IntPtr) ? Ref (args [k - 2]) : args [k - 2];
			try {
				var r = del.DynamicInvoke (call);
				for (int k = 2; k < ps.Length; k++) if (call [k] is IntPtr h) DeleteLocalRef (h);
				result = del.Method.ReturnType == typeof (IntPtr) ? Deref ((IntPtr) r!) : r;
				if (r is IntPtr rh) DeleteLocalRef (rh);
			} catch (TargetInvocationException e) when (e.InnerException is Java.Lang.Throwable jt) {
				throw new JavaException ((JObject) Deref (jt.Handle)!);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e.InnerException!);
			}
			return true;
		}

		static RegisterAttribute? RegisterOf (MethodInfo m)
		{
			var r = m.GetCustomAttribute<RegisterAttribute> (false);
			if (r == null && m.IsSpecialName) {
				var p = m.DeclaringType!.GetProperties (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault (p => p.GetMethod == m || p.SetMethod == m);
				r = p?.GetCustomAttribute<RegisterAttribute> (false);
			}
			return r;
		}

		static bool Matches (MethodInfo m, string name, string sig) => RegisterOf (m) is RegisterAttribute r && r.Name == name && r.Signature == sig && !string.IsNullOrEmpty (r.Connector);

		// ---- JNI signatures
		internal static List<string> ParamTypes (string sig)
		{
			var l = new List<string> ();
			for (int i = 1; sig [i] != ')';) {
				int s = i;
				while (sig [i] == '[') i++;
				if (sig [i] == 'L') i = sig.IndexOf (';', i);
				i++;
				l.Add (sig [s..i]);
			}
			return l;
		}
	}
}
