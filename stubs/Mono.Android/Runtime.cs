// Stand-in for Android.Runtime (Mono.Android): JNIEnv, JValue, [Register] and the Java collection
// wrappers, all over the in-process VM in JavaVM.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// CreateDelegate returns the delegate unchanged in this stub, unlike Mono.Android, which
		/// wraps it so that a managed exception thrown during a call from Java is caught at the
		/// boundary rather than escaping.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal byte z;

		public JValue (bool value) { this = default; z = value ? (byte) 1 : (byte) 0; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (float value) { this = default; f = value; }
		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (IJavaObject? value) { this = default; l = value?.Handle ?? IntPtr.Zero; }
	}

	public static unsafe class JNIEnv {
		public static IntPtr NewString (string? text) => JavaVM.Handle (text);

		/// <summary>
		/// The transfer argument is ignored here, and nothing is released. In Mono.Android,
		/// TransferLocalRef or TransferGlobalRef makes GetString delete the reference after reading
		/// it.
		/// </summary>
		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => JavaVM.Get (handle)?.ToString ();

		/// <summary>
		/// Both delete calls do nothing in this stub, unlike Mono.Android, where they release the
		/// JNI reference, after which the handle is no longer valid.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) { }
		public static void DeleteGlobalRef (IntPtr handle) { }
		/// <summary>
		/// Returns the same handle, unlike JNI, where NewGlobalRef creates a new global reference
		/// with its own handle value that must later be deleted.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;

		public static IntPtr ToLocalJniHandle (object? value) => JavaVM.Handle (JavaVM.ToJava (value));

		public static IntPtr GetObjectClass (IntPtr handle)
		{
			var o = JavaVM.Get (handle) ?? throw JavaVM.Fail (new java.lang.NullPointerException ("GetObjectClass"));
			return JavaVM.FindClass (JavaVM.ClassName (o));
		}

		public static string GetClassNameFromInstance (IntPtr handle)
		{
			var o = JavaVM.Get (handle);
			return o == null ? "null" : JavaVM.ClassName (o);
		}

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
		{
			var o = JavaVM.Get (handle);
			var c = JavaVM.ClassOf (klass);
			return o != null && c != null && JavaVM.IsInstanceOf (o, c.Name);
		}

		public static IntPtr FindClass (string name) => JavaVM.FindClass (name);

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => JavaVM.GetMethodID (klass, name, signature);

		public static void CallVoidMethod (IntPtr self, IntPtr method, JValue* args) => JavaVM.Call (self, method, args);
		public static void CallVoidMethod (IntPtr self, IntPtr method) => JavaVM.Call (self, method, null);
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr method, JValue* args) => JavaVM.Handle (JavaVM.Call (self, method, args));
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr method) => CallObjectMethod (self, method, null);
		public static bool CallBooleanMethod (IntPtr self, IntPtr method, JValue* args) => (bool) JavaVM.Call (self, method, args)!;
		public static bool CallBooleanMethod (IntPtr self, IntPtr method) => CallBooleanMethod (self, method, null);
		public static int CallIntMethod (IntPtr self, IntPtr method, JValue* args) => Convert.ToInt32 (JavaVM.Call (self, method, args));
		public static int CallIntMethod (IntPtr self, IntPtr method) => CallIntMethod (self, method, null);
		public static long CallLongMethod (IntPtr self, IntPtr method, JValue* args) => Convert.ToInt64 (JavaVM.Call (self, method, args));
		public static long CallLongMethod (IntPtr self, IntPtr method) => CallLongMethod (self, method, null);

		/// <summary>Implementors: a Java object that the managed peer stands for itself.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] args) => JavaVM.Reserve ();
		/// <summary>
		/// In this stub, StartCreateInstance ignores the class name, signature and arguments and
		/// only reserves a handle, and FinishCreateInstance does nothing. In Mono.Android, the
		/// first allocates an instance of the named Java class and the second runs its constructor
		/// with these arguments.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, string signature, params JValue [] args) { }

		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (JavaVM.Get (handle) is not Array a)
				return null;
			var r = Array.CreateInstance (elementType, a.Length);
			for (int i = 0; i < a.Length; i++)
				r.SetValue (JavaVM.FromJava (a.GetValue (i), elementType), i);
			return r;
		}

		public static IntPtr NewArray<T> (T []? array)
		{
			if (array == null)
				return IntPtr.Zero;
			var et = typeof (T) == typeof (string) || typeof (T).IsPrimitive ? typeof (T) : typeof (object);
			var r = Array.CreateInstance (et, array.Length);
			for (int i = 0; i < array.Length; i++)
				r.SetValue (JavaVM.ToJava (array [i]), i);
			return JavaVM.Handle (r);
		}

		public static void CopyArray<T> (T []? src, IntPtr dest)
		{
			if (src != null && JavaVM.Get (dest) is Array a)
				for (int i = 0; i < src.Length && i < a.Length; i++)
					a.SetValue (JavaVM.ToJava (src [i]), i);
		}

		public static void CopyArray<T> (IntPtr src, T []? dest)
		{
			if (dest == null || JavaVM.Get (src) is not Array a)
				return;
			for (int i = 0; i < dest.Length && i < a.Length; i++)
				dest [i] = (T) JavaVM.FromJava (a.GetValue (i), typeof (T))!;
		}
	}

	/// <summary>A java.util.List read through its elements' managed types.</summary>
	public class JavaList<T> : IList<T>, IList {
		internal readonly IList<object?> list;
		internal JavaList (IList<object?> list) { this.list = list; }

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaVM.Get (handle) is IList<object?> l ? new JavaList<T> (l) : null;
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items) => items == null ? IntPtr.Zero : JavaVM.Handle (JavaVM.ToJava (items));

		static T Read (object? o) => (T) JavaVM.FromJava (o, typeof (T))!;

		public T this [int index] { get => Read (list [index]); set => list [index] = JavaVM.ToJava (value); }
		public int Count => list.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => list.Add (JavaVM.ToJava (item));
		public void Clear () => list.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T [] array, int index) { foreach (var x in this) array [index++] = x; }
		public IEnumerator<T> GetEnumerator () => list.ToList ().Select (Read).GetEnumerator ();
		public int IndexOf (T item) => list.IndexOf (JavaVM.ToJava (item)) is var i && i >= 0 ? i : this.ToList ().IndexOf (item);
		public void Insert (int index, T item) => list.Insert (index, JavaVM.ToJava (item));
		public bool Remove (T item) { var i = IndexOf (item); if (i < 0) return false; list.RemoveAt (i); return true; }
		public void RemoveAt (int index) => list.RemoveAt (index);
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		object? IList.this [int index] { get => this [index]; set => this [index] = (T) value!; }
		bool IList.IsFixedSize => false;
		int IList.Add (object? value) { Add ((T) value!); return Count - 1; }
		bool IList.Contains (object? value) => value is T t && Contains (t);
		int IList.IndexOf (object? value) => value is T t ? IndexOf (t) : -1;
		void IList.Insert (int index, object? value) => Insert (index, (T) value!);
		void IList.Remove (object? value) { if (value is T t) Remove (t); }
		void ICollection.CopyTo (Array array, int index) { foreach (var x in this) array.SetValue (x, index++); }
		bool ICollection.IsSynchronized => false;
		object ICollection.SyncRoot => list;
	}

	public class JavaList : JavaList<object> {
		internal JavaList (IList<object?> list) : base (list) { }

		public static new JavaList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaVM.Get (handle) is IList<object?> l ? new JavaList (l) : null;
		}
	}

	public class JavaCollection<T> : JavaList<T> {
		internal JavaCollection (IList<object?> list) : base (list) { }

		public static new ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaVM.Get (handle) is IList<object?> l ? new JavaCollection<T> (l) : null;
		}

		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => items == null ? IntPtr.Zero : JavaVM.Handle (items.Select (i => JavaVM.ToJava (i)).ToList ());
	}

	/// <summary>A java.util.Map read through its keys' and values' managed types.</summary>
	public class JavaDictionary<K, V> : IDictionary<K, V> where K : notnull {
		readonly IDictionary<object, object?> map;
		JavaDictionary (IDictionary<object, object?> map) { this.map = map; }

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaVM.Get (handle) is IDictionary<object, object?> m ? new JavaDictionary<K, V> (m) : null;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? items) => items == null ? IntPtr.Zero : JavaVM.Handle (JavaVM.ToJava (items));

		static K Key (object o) => (K) JavaVM.FromJava (o, typeof (K))!;
		static V Value (object? o) => (V) JavaVM.FromJava (o, typeof (V))!;
		object JKey (K k) => map.Keys.FirstOrDefault (o => Equals (Key (o), k)) ?? JavaVM.ToJava (k)!;

		public V this [K key] { get => TryGetValue (key, out var v) ? v : throw new KeyNotFoundException (); set => map [JKey (key)] = JavaVM.ToJava (value); }
		public ICollection<K> Keys => map.Keys.Select (Key).ToList ();
		public ICollection<V> Values => map.Values.Select (Value).ToList ();
		public int Count => map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => map.Add (JKey (key), JavaVM.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) => map.ContainsKey (JKey (key));
		public void CopyTo (KeyValuePair<K, V> [] array, int index) { foreach (var x in this) array [index++] = x; }
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => map.ToList ().Select (e => new KeyValuePair<K, V> (Key (e.Key), Value (e.Value))).GetEnumerator ();
		public bool Remove (K key) => map.Remove (JKey (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			if (map.TryGetValue (JKey (key), out var o)) {
				value = Value (o);
				return true;
			}
			value = default!;
			return false;
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
