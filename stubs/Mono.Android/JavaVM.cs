// Stand-in for ART and JNI: an in-process Java VM. Java objects are C# objects (strings, arrays,
// boxed primitives, List<object>, Dictionary<object, object>, instances of the Java-side classes in
// stubs/JavaSdk, and managed peers that stand for themselves). Handles are ids in one table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Android.Runtime;

namespace Java.Interop {

	public static class JavaVM {
		static readonly object gate = new object ();
		static readonly List<object?> objects = new List<object?> { null };
		static readonly Dictionary<object, int> ids = new Dictionary<object, int> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, IJavaPeerable> peers = new Dictionary<object, IJavaPeerable> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, java.lang.Class> classes = new Dictionary<string, java.lang.Class> ();
		static readonly Dictionary<string, Type> managed = new Dictionary<string, Type> ();
		static readonly List<(string Name, string Sig)> methods = new List<(string, string)> { ("", "") };
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly List<Converter<string, Type>> lookups = new List<Converter<string, Type>> ();

		/// <summary>The thread that started the VM: the app's main thread.</summary>
		public static Thread? MainThread { get; private set; }

		/// <summary>The host's part: starts the VM on the calling thread.</summary>
		public static void Start ()
		{
			lock (gate)
				MainThread ??= Thread.CurrentThread;
			Scan ();
		}

		/// <summary>Hands a Java-side object to managed code, as the host does for objects only Java can make.</summary>
		public static T? Wrap<T> (object? javaObject) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (Handle (javaObject), JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>The Java object behind a managed value (a peer's Java object, a string, a list...).</summary>
		public static object? ToJava (object? value)
		{
			switch (value) {
			case null: return null;
			case IJavaPeerable p: return Get (p.PeerReference.Handle);
			case IJavaObject o: return Get (o.Handle);
			case string or bool or int or long or float or double or short or sbyte or char: return value;
			case IDictionary d: {
					var m = new Dictionary<object, object?> ();
					foreach (DictionaryEntry e in d)
						m [ToJava (e.Key)!] = ToJava (e.Value);
					return m;
				}
			case Array a when a.GetType ().GetElementType () is { } et && !typeof (IJavaObject).IsAssignableFrom (et) && et != typeof (object):
				return a;
			case IEnumerable e: return e.Cast<object?> ().Select (ToJava).ToList ();
			default: return value;
			}
		}

		/// <summary>A Java object read as a managed value of the given type.</summary>
		public static object? FromJava (object? o, Type type)
		{
			if (o == null)
				return null;
			if (type.IsInstanceOfType (o) && !(o is IJavaObject && type == typeof (object)))
				return o;
			if (type == typeof (string))
				return o.ToString ();
			if (type.IsPrimitive)
				return Convert.ChangeType (o, type);
			if (type.IsEnum)
				return Enum.ToObject (type, o);
			if (type == typeof (object))
				return o is string ? o : GetPeer (Handle (o), typeof (Java.Lang.Object));
			return GetPeer (Handle (o), type);
		}

		// The object table

		public static IntPtr Handle (object? o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				if (!ids.TryGetValue (o, out var id)) {
					id = objects.Count;
					objects.Add (o);
					ids [o] = id;
				}
				return (IntPtr) id;
			}
		}

		/// <summary>
		/// A zero, negative or out-of-range handle, or a slot that is still reserved, gives null
		/// here, whereas JNI leaves the use of an invalid reference undefined.
		/// </summary>
		public static object? Get (IntPtr handle)
		{
			lock (gate) {
				var id = (long) handle;
				if (id <= 0 || id >= objects.Count)
					return null;
				var o = objects [(int) id];
				return o is Pending ? null : o;
			}
		}

		sealed class Pending { }

		/// <summary>A slot for an object that is its own Java object: the peer fills it in SetHandle.</summary>
		internal static IntPtr Reserve () => Handle (new Pending ());

		internal static void Bind (IntPtr handle, IJavaPeerable peer)
		{
			lock (gate) {
				var id = (int) handle;
				if (id <= 0 || id >= objects.Count)
					return;
				var o = objects [id];
				if (o is Pending) {
					ids.Remove (o);
					objects [id] = peer;
					ids [peer] = id;
				} else if (o != null && !ReferenceEquals (o, peer) && (IsManagedMade (peer.GetType ()) || !peers.ContainsKey (o)))
					peers [o] = peer;
			}
		}

		internal static IJavaPeerable? PeerOf (object o)
		{
			if (o is IJavaPeerable p)
				return p;
			lock (gate)
				return peers.TryGetValue (o, out var peer) ? peer : null;
		}

		// Classes

		public static IntPtr FindClass (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new java.lang.Class { Name = name, JavaType = JavaSideType (name) };
				return Handle (c);
			}
		}

		internal static java.lang.Class? ClassOf (IntPtr handle) => Get (handle) as java.lang.Class;

		/// <summary>The Java-side C# type of a JNI class name, on the class path (stubs/JavaSdk, then the platform).</summary>
		static Type? JavaSideType (string name)
		{
			var full = name.Replace ('/', '.').Replace ('$', '+');
			foreach (var a in ClassPath ()) {
				var t = a.GetType (full);
				if (t != null)
					return t;
			}
			return null;
		}

		static IEnumerable<Assembly> ClassPath ()
		{
			Assembly? sdk = null;
			try { sdk = Assembly.Load ("JavaSdk"); } catch { }
			if (sdk != null)
				yield return sdk;
			yield return typeof (JavaVM).Assembly;
		}

		/// <summary>The JNI name of a Java object's class.</summary>
		public static string ClassName (object o)
		{
			switch (o) {
			case java.lang.Class: return "java/lang/Class";
			case string: return "java/lang/String";
			case int: return "java/lang/Integer";
			case long: return "java/lang/Long";
			case bool: return "java/lang/Boolean";
			case float: return "java/lang/Float";
			case double: return "java/lang/Double";
			case IDictionary: return "java/util/HashMap";
			case Array a: return "[" + Descriptor (a.GetType ().GetElementType ()!);
			case IList: return "java/util/ArrayList";
			case IJavaPeerable p: return RegisteredName (p.GetType ()) ?? "java/lang/Object";
			default: return JniName (o.GetType ());
			}
		}

		static string JniName (Type t) => (t.FullName ?? t.Name).Replace ('+', '$').Replace ('.', '/');

		static string? RegisteredName (Type? t)
		{
			for (; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					return r.Name;
			}
			return null;
		}

		/// <summary>The names a Java object answers to: its class, superclasses and interfaces.</summary>
		static IEnumerable<string> ClassNames (object o)
		{
			yield return ClassName (o);
			yield return "java/lang/Object";
			switch (o) {
			case string: yield return "java/lang/CharSequence"; yield return "java/io/Serializable"; break;
			case int or long or float or double: yield return "java/lang/Number"; break;
			case IDictionary: yield return "java/util/Map"; break;
			case IList: yield return "java/util/List"; yield return "java/util/Collection"; yield return "java/lang/Iterable"; break;
			case System.Exception: break;
			}
			var types = new List<Type> ();
			for (var t = o.GetType (); t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (o.GetType ().GetInterfaces ());
			foreach (var t in types) {
				if (o is IJavaPeerable) {
					foreach (var r in t.GetCustomAttributes<RegisterAttribute> (false))
						yield return r.Name;
				} else
					yield return JniName (t);
			}
		}

		internal static bool IsInstanceOf (object o, string name) => ClassNames (o).Contains (name);

		// Managed types for Java names

		static void Scan ()
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				lock (gate) {
					if (!scanned.Add (a))
						continue;
				}
				if (a != typeof (JavaVM).Assembly && !a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
					continue;
				Type [] types;
				try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray ()!; }
				lock (gate) {
					foreach (var t in types) {
						var r = t.GetCustomAttribute<RegisterAttribute> (false);
						if (r == null || !typeof (IJavaObject).IsAssignableFrom (t))
							continue;
						// A binding type wins over its Invoker, which carries the same name.
						if (!managed.TryGetValue (r.Name, out var have) || have.Name.EndsWith ("Invoker") || have.IsInterface)
							if (!(t.Name.EndsWith ("Invoker") && managed.ContainsKey (r.Name)))
								managed [r.Name] = t;
					}
				}
				a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke (null, null);
			}
		}

		internal static void RegisterPackages (Converter<string, Type> [] lookup)
		{
			lock (gate)
				lookups.AddRange (lookup);
		}

		static Type? ManagedType (string name)
		{
			Scan ();
			lock (gate) {
				foreach (var l in lookups)
					if (l (name) is { } t)
						return t;
				return managed.TryGetValue (name, out var m) ? m : null;
			}
		}

		/// <summary>The Java names of an object's class and its Java-side supertypes, nearest first.</summary>
		static IEnumerable<string> SuperNames (object o)
		{
			if (o is IJavaPeerable)
				yield break;
			yield return ClassName (o);
			if (o is string or int or long or bool or float or double or IList or IDictionary or java.lang.Class or Array)
				yield break;
			for (var t = o.GetType ().BaseType; t != null && t != typeof (object) && t != typeof (System.Exception); t = t.BaseType)
				yield return JniName (t);
			foreach (var i in o.GetType ().GetInterfaces ())
				yield return JniName (i);
		}

		internal static bool IsManagedMade (Type t)
		{
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			return !(r != null && r.DoNotGenerateAcw) && !t.Name.EndsWith ("Invoker");
		}

		/// <summary>GetObject: the object's peer when it is a T, else a new wrapper.</summary>
		internal static object? GetPeer (IntPtr handle, Type target)
		{
			var o = Get (handle);
			if (o == null)
				return null;
			var peer = PeerOf (o);
			if (peer != null && target.IsInstanceOfType (peer))
				return peer;
			Type? wrapper = null;
			foreach (var n in SuperNames (o)) {
				var t = ManagedType (n);
				if (t != null && target.IsAssignableFrom (t) && !t.IsInterface && !t.IsAbstract) {
					wrapper = t;
					break;
				}
			}
			if (wrapper == null && !target.IsInterface && !target.IsAbstract)
				wrapper = target;
			if (wrapper == null) {
				var reg = target.GetCustomAttribute<RegisterAttribute> (false);
				wrapper = target.Assembly.GetType (target.FullName + "Invoker")
					?? (reg?.Connector is { Length: > 0 } c ? target.Assembly.GetType (c.Replace ('/', '+')) : null);
			}
			if (wrapper == null)
				throw new InvalidCastException ($"No managed type for {ClassName (o)} as {target}");
			var ctor = wrapper.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new InvalidCastException ($"{wrapper} has no (IntPtr, JniHandleOwnership) constructor");
			try {
				return ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				throw e.InnerException;
			}
		}

		// Signatures

		internal static string Descriptor (Type t)
		{
			if (t == typeof (void)) return "V";
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t.IsArray) return "[" + Descriptor (t.GetElementType ()!);
			return "L" + ClassOfType (t) + ";";
		}

		static string ClassOfType (Type t)
		{
			if (t == typeof (object)) return "java/lang/Object";
			if (t == typeof (string)) return "java/lang/String";
			if (t == typeof (int?)) return "java/lang/Integer";
			if (t == typeof (long?)) return "java/lang/Long";
			if (t == typeof (bool?)) return "java/lang/Boolean";
			if (typeof (IDictionary).IsAssignableFrom (t)) return "java/util/Map";
			if (typeof (IList).IsAssignableFrom (t)) return "java/util/List";
			if (typeof (IJavaObject).IsAssignableFrom (t)) return RegisteredName (t) ?? "java/lang/Object";
			return JniName (t);
		}

		static readonly string [] listNames = { "java/util/List", "java/util/ArrayList", "java/util/Collection", "java/lang/Iterable" };
		static readonly string [] mapNames = { "java/util/Map", "java/util/HashMap" };

		static bool Fits (Type t, string desc)
		{
			if (t == typeof (object))
				return desc [0] == 'L' || desc [0] == '[';
			var mine = Descriptor (t);
			if (mine == desc)
				return true;
			if (desc [0] != 'L')
				return false;
			var n = desc.Substring (1, desc.Length - 2);
			if (mine == "Ljava/util/List;")
				return listNames.Contains (n);
			if (mine == "Ljava/util/Map;")
				return mapNames.Contains (n);
			return false;
		}

		internal static List<string> ParseSignature (string sig, out string ret)
		{
			var args = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int s = i;
				while (sig [i] == '[') i++;
				if (sig [i] == 'L') i = sig.IndexOf (';', i);
				i++;
				args.Add (sig.Substring (s, i - s));
			}
			ret = sig.Substring (i + 1);
			return args;
		}

		static bool Matches (ParameterInfo [] ps, Type ret, List<string> args, string r)
		{
			if (ps.Length != args.Count)
				return false;
			for (int i = 0; i < ps.Length; i++)
				if (!Fits (ps [i].ParameterType, args [i]))
					return false;
			return r == "V" ? ret == typeof (void) : ret != typeof (void) && Fits (ret, r);
		}

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

		static MethodInfo? FindMethod (Type type, string name, string sig, bool isStatic)
		{
			var args = ParseSignature (sig, out var r);
			var types = new List<Type> { type };
			types.AddRange (type.GetInterfaces ());
			foreach (var t in types)
				foreach (var m in t.GetMethods (All))
					if (m.Name == name && m.IsStatic == isStatic && Matches (m.GetParameters (), m.ReturnType, args, r))
						return m;
			return null;
		}

		static (object? Target, MemberInfo Member)? FindField (Type type, string name, string desc, bool isStatic)
		{
			foreach (var m in type.GetMember (name, All)) {
				if (m is FieldInfo f && f.IsStatic == isStatic && Fits (f.FieldType, desc))
					return (null, f);
				if (m is PropertyInfo p && (p.GetMethod ?? p.SetMethod)!.IsStatic == isStatic && Fits (p.PropertyType, desc))
					return (null, p);
			}
			return null;
		}

		// Arguments and results

		internal static unsafe object? [] Decode (List<string> args, JniArgumentValue* values)
		{
			var r = new object? [args.Count];
			for (int i = 0; i < args.Count; i++)
				r [i] = DecodeOne (args [i], values [i].l, values [i].j);
			return r;
		}

		internal static unsafe object? [] Decode (List<string> args, JValue* values)
		{
			var r = new object? [args.Count];
			for (int i = 0; i < args.Count; i++)
				r [i] = DecodeOne (args [i], values [i].l, values [i].j);
			return r;
		}

		static object? DecodeOne (string d, IntPtr l, long j)
		{
			switch (d [0]) {
			case 'Z': return (j & 0xff) != 0;
			case 'B': return (sbyte) j;
			case 'C': return (char) j;
			case 'S': return (short) j;
			case 'I': return (int) j;
			case 'J': return j;
			case 'F': return BitConverter.Int32BitsToSingle ((int) j);
			case 'D': return BitConverter.Int64BitsToDouble (j);
			default: return Get (l);
			}
		}

		static object? [] Coerce (ParameterInfo [] ps, object? [] args)
		{
			var r = new object? [args.Length];
			for (int i = 0; i < args.Length; i++) {
				var t = ps [i].ParameterType;
				r [i] = args [i] != null && t.IsEnum ? Enum.ToObject (t, args [i]!) : args [i];
			}
			return r;
		}

		static object? Run (Func<object?> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				throw Rethrow (e.InnerException);
			} catch (java.lang.Throwable t) {
				throw Rethrow (t);
			}
		}

		/// <summary>A Java-side exception leaving Java becomes its managed peer.</summary>
		static System.Exception Rethrow (System.Exception e)
		{
			if (e is java.lang.Throwable)
				return (System.Exception) GetPeer (Handle (e), typeof (Java.Lang.Throwable))!;
			ExceptionDispatchInfoThrow (e);
			return e;
		}

		/// <summary>A Java-side exception raised by the VM itself, as its managed peer.</summary>
		internal static System.Exception Fail (java.lang.Throwable t) => Rethrow (t);

		static void ExceptionDispatchInfoThrow (System.Exception e) => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e).Throw ();

		// C# -> Java

		/// <summary>Calls a Java-side member by its key "name.(args)ret" on an object (or a class, for statics).</summary>
		internal static unsafe object? Call (IntPtr self, string name, string sig, JniArgumentValue* values, bool isStatic)
		{
			var args = Decode (ParseSignature (sig, out _), values);
			return CallJava (self, name, sig, args, isStatic);
		}

		internal static unsafe object? Call (IntPtr self, IntPtr methodId, JValue* values)
		{
			var (name, sig) = Method (methodId);
			return CallJava (self, name, sig, Decode (ParseSignature (sig, out _), values), false);
		}

		static object? CallJava (IntPtr self, string name, string sig, object? [] args, bool isStatic)
		{
			var target = Get (self);
			if (target == null)
				throw Fail (new java.lang.NullPointerException ($"{name}{sig} on null"));
			Type type;
			if (isStatic) {
				var c = target as java.lang.Class;
				type = c?.JavaType ?? throw Fail (new java.lang.NoClassDefFoundError (c?.Name ?? "?"));
			} else
				type = target.GetType ();
			// Resolution is by reflection on the target's C# type and its interfaces. Fits lets a
			// List or Map parameter answer to several Java collection names, so matching is looser
			// than JNI's exact match on name and descriptor.
			var m = FindMethod (type, name, sig, isStatic)
				?? (!isStatic && target is IJavaPeerable ? FindByRegister (type, name, sig)?.Method : null);
			if (m == null)
				throw Fail (new java.lang.NoSuchMethodError ($"{ClassName (target)}.{name}{sig}"));
			return Run (() => m.Invoke (isStatic ? null : target, Coerce (m.GetParameters (), args)));
		}

		/// <summary>
		/// The class argument is ignored, and an ID stands only for a name and signature, which is
		/// checked when the method is called. JNI GetMethodID looks the method up on the given
		/// class and throws NoSuchMethodError at once if it is missing.
		/// </summary>
		internal static IntPtr GetMethodID (IntPtr klass, string name, string sig)
		{
			lock (gate) {
				var i = methods.IndexOf ((name, sig));
				if (i < 0) {
					i = methods.Count;
					methods.Add ((name, sig));
				}
				return (IntPtr) i;
			}
		}

		static (string, string) Method (IntPtr id)
		{
			lock (gate)
				return methods [(int) id];
		}

		/// <summary>The Java-side field (or property) a key "name.desc" names, and the object it is read on.</summary>
		static (MemberInfo Member, object? On) Field (IntPtr self, string key, bool isStatic)
		{
			var (name, desc) = JniPeerMembers.Split (key);
			var target = Get (self) ?? throw Fail (new java.lang.NullPointerException (name));
			var type = isStatic ? ((java.lang.Class) target).JavaType : target.GetType ();
			var f = type == null ? null : FindField (type, name, desc, isStatic);
			if (f == null)
				throw Fail (new java.lang.NoSuchFieldError ($"{name}:{desc}"));
			return (f.Value.Member, isStatic ? null : target);
		}

		internal static object? GetField (IntPtr self, string key, bool isStatic)
		{
			var (m, on) = Field (self, key, isStatic);
			return Run (() => m is FieldInfo fi ? fi.GetValue (on) : ((PropertyInfo) m).GetValue (on));
		}

		internal static void SetField (IntPtr self, string key, bool isStatic, object? value)
		{
			var (m, on) = Field (self, key, isStatic);
			Run (() => {
				if (m is FieldInfo fi) fi.SetValue (on, value); else ((PropertyInfo) m).SetValue (on, value);
				return null;
			});
		}

		/// <summary>Allocates the Java object of a managed type's Java class, or a slot for a peer that is its own Java object.</summary>
		internal static IntPtr Allocate (Type managedType)
		{
			var name = RegisteredName (managedType);
			var c = name == null ? null : ClassOf (FindClass (name));
			var t = c?.JavaType;
			// Abstract or interface classes, classes with no Java-side type and peer types get a
			// reserved slot instead of an object. JNI AllocObject on an abstract class or
			// interface throws InstantiationException.
			if (t == null || typeof (IJavaPeerable).IsAssignableFrom (t) || t.IsAbstract || t.IsInterface)
				return Reserve ();
			return Handle (RuntimeHelpers.GetUninitializedObject (t));
		}

		/// <summary>Runs the Java constructor that fits the signature on an allocated object.</summary>
		internal static void Construct (IntPtr self, string sig, object? [] args)
		{
			var o = Get (self);
			if (o == null || o is IJavaPeerable)
				return;
			var list = ParseSignature (sig, out _);
			var ctor = o.GetType ().GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.FirstOrDefault (c => Matches (c.GetParameters (), typeof (object), list, "Ljava/lang/Object;"))
				?? throw Fail (new java.lang.NoSuchMethodError ($"{ClassName (o)}.<init>{sig}"));
			Run (() => ctor.Invoke (o, Coerce (ctor.GetParameters (), args)));
		}

		// Java -> C#

		/// <summary>
		/// Java-side code calls a method of a Java object: a managed-made peer answers through the
		/// connector of its [Register] member (the binding's n_ handler runs), a stand-in platform
		/// interface with no connector by reflection; otherwise the Java-side member runs. A name and
		/// descriptor that nothing registers or declares is a java.lang.NoSuchMethodError.
		/// </summary>
		public static object? Invoke (object target, string name, string sig, params object? [] args)
		{
			if (target == null)
				throw new java.lang.NullPointerException (name + sig);
			var peer = PeerOf (target);
			if (peer != null && IsManagedMade (peer.GetType ())) {
				var reg = FindByRegister (peer.GetType (), name, sig);
				if (reg is { } found && !string.IsNullOrEmpty (found.Connector))
					return CallConnector (peer, found.Declaring, found.Connector, sig, args);
				if (target is IJavaPeerable) {
					var m = reg?.Method ?? throw new java.lang.NoSuchMethodError ($"{ClassName (target)}.{name}{sig}");
					var ps = m.GetParameters ();
					var margs = args.Select ((a, i) => FromJava (a, ps [i].ParameterType)).ToArray ();
					return ToJava (Unwrap (() => m.Invoke (peer, margs)));
				}
			}
			var jm = FindMethod (target.GetType (), name, sig, false)
				?? throw new java.lang.NoSuchMethodError ($"{ClassName (target)}.{name}{sig}");
			return Unwrap (() => jm.Invoke (target, Coerce (jm.GetParameters (), args)));
		}

		static object? Unwrap (Func<object?> f)
		{
			try {
				return f ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfoThrow (e.InnerException);
				throw;
			}
		}

		static (MethodInfo Method, Type Declaring, string Connector)? FindByRegister (Type type, string name, string sig)
		{
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (type.GetInterfaces ());
			foreach (var t in types)
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false)
						?? (m.IsSpecialName ? t.GetProperties (All).FirstOrDefault (p => p.GetMethod == m || p.SetMethod == m)?.GetCustomAttribute<RegisterAttribute> (false) : null);
					if (r != null && r.Name == name && r.Signature == sig)
						return (m, t, r.Connector ?? "");
				}
			return null;
		}

		static object? CallConnector (IJavaPeerable peer, Type declaring, string connector, string sig, object? [] args)
		{
			var parts = connector.Split (':', 2);
			var holder = declaring;
			if (parts.Length == 2) {
				var tn = parts [1].Split (',') [0].Trim ().Replace ('/', '+');
				var an = parts [1].Substring (parts [1].IndexOf (',') + 1).Trim ();
				holder = Assembly.Load (an).GetType (tn) ?? throw new TypeLoadException (parts [1]);
			}
			var getter = holder.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, Type.EmptyTypes)
				?? throw new MissingMethodException (holder.FullName, parts [0]);
			var d = (Delegate) getter.Invoke (null, null)!;
			var list = ParseSignature (sig, out var r);
			var call = new object? [args.Length + 2];
			// The handler's JNIEnv argument is a fixed 1 rather than an environment pointer, as it
			// would be on Android.
			call [0] = (IntPtr) 1;
			call [1] = peer.PeerReference.Handle;
			var dps = d.Method.GetParameters ();
			for (int i = 0; i < args.Length; i++) {
				var pt = dps [i + 2].ParameterType;
				call [i + 2] = pt == typeof (IntPtr) ? Handle (args [i]) : Convert.ChangeType (args [i], pt);
			}
			var result = Unwrap (() => d.DynamicInvoke (call));
			if (r [0] == 'L' || r [0] == '[')
				return Get ((IntPtr) result!);
			return result;
		}
	}
}
