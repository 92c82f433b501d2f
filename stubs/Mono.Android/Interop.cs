// Stand-in for Java.Interop: peer members, references and argument values over the in-process VM.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// Just two members of Java.Interop's IJavaPeerable, which also covers disposal and setting the
	/// peer reference.
	/// </summary>
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	/// <summary>
	/// Only a handle: Java.Interop's JniObjectReference also carries its reference type (local,
	/// global or weak global).
	/// </summary>
	public struct JniObjectReference {
		public IntPtr Handle { get; }
		public JniObjectReference (IntPtr handle) { Handle = handle; }
	}

	/// <summary>
	/// Only bool, int, long, float and IntPtr values can be built here; Java.Interop's struct also
	/// takes sbyte, char, short, double and object references.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal byte z;

		public JniArgumentValue (bool value) { this = default; z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (long value) { this = default; j = value; }
		public JniArgumentValue (float value) { this = default; f = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
	}

	public sealed class JniType {
		readonly string name;
		IntPtr handle;
		internal JniType (string name) { this.name = name; }
		public JniObjectReference PeerReference {
			get {
				if (handle == IntPtr.Zero)
					handle = JavaVM.FindClass (name);
				return new JniObjectReference (handle);
			}
		}
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		internal static (string, string) Split (string key)
		{
			int dot = key.IndexOf ('.');
			return (key.Substring (0, dot), key.Substring (dot + 1));
		}
	}

	/// <summary>
	/// Only the call kinds below exist here; Java.Interop's JniInstanceMethods also covers the
	/// other return types and nonvirtual calls.
	/// </summary>
	public sealed unsafe class JniInstanceMethods {
		internal JniInstanceMethods () { }

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.Allocate (declaringType));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			JavaVM.Construct (self.PeerReference.Handle, constructorSignature, JavaVM.Decode (JavaVM.ParseSignature (constructorSignature, out _), parameters));
		}

		object? Call (string key, IJavaPeerable self, JniArgumentValue* args)
		{
			var (name, sig) = JniPeerMembers.Split (key);
			return JavaVM.Call (self.PeerReference.Handle, name, sig, args, false);
		}

		public void InvokeVirtualVoidMethod (string key, IJavaPeerable self, JniArgumentValue* args) => Call (key, self, args);
		public JniObjectReference InvokeVirtualObjectMethod (string key, IJavaPeerable self, JniArgumentValue* args) => new JniObjectReference (JavaVM.Handle (Call (key, self, args)));
		public bool InvokeVirtualBooleanMethod (string key, IJavaPeerable self, JniArgumentValue* args) => (bool) Call (key, self, args)!;
		public int InvokeVirtualInt32Method (string key, IJavaPeerable self, JniArgumentValue* args) => Convert.ToInt32 (Call (key, self, args));
		public long InvokeVirtualInt64Method (string key, IJavaPeerable self, JniArgumentValue* args) => Convert.ToInt64 (Call (key, self, args));
		public void InvokeAbstractVoidMethod (string key, IJavaPeerable self, JniArgumentValue* args) => Call (key, self, args);
		public JniObjectReference InvokeAbstractObjectMethod (string key, IJavaPeerable self, JniArgumentValue* args) => InvokeVirtualObjectMethod (key, self, args);
		public bool InvokeAbstractBooleanMethod (string key, IJavaPeerable self, JniArgumentValue* args) => InvokeVirtualBooleanMethod (key, self, args);
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		object? Call (string key, JniArgumentValue* args)
		{
			var (name, sig) = JniPeerMembers.Split (key);
			return JavaVM.Call (members.Class, name, sig, args, true);
		}

		public void InvokeVoidMethod (string key, JniArgumentValue* args) => Call (key, args);
		public JniObjectReference InvokeObjectMethod (string key, JniArgumentValue* args) => new JniObjectReference (JavaVM.Handle (Call (key, args)));
		public bool InvokeBooleanMethod (string key, JniArgumentValue* args) => (bool) Call (key, args)!;
		public long InvokeInt64Method (string key, JniArgumentValue* args) => Convert.ToInt64 (Call (key, args));
	}

	/// <summary>
	/// Only int, long and object fields can be read, and fewer written, unlike Java.Interop's full
	/// set of field types.
	/// </summary>
	public sealed class JniInstanceFields {
		internal JniInstanceFields () { }

		object? Get (string key, IJavaPeerable self) => JavaVM.GetField (self.PeerReference.Handle, key, false);
		void Set (string key, IJavaPeerable self, object? value) => JavaVM.SetField (self.PeerReference.Handle, key, false, value);

		public int GetInt32Value (string key, IJavaPeerable self) => Convert.ToInt32 (Get (key, self));
		public long GetInt64Value (string key, IJavaPeerable self) => Convert.ToInt64 (Get (key, self));
		public JniObjectReference GetObjectValue (string key, IJavaPeerable self) => new JniObjectReference (JavaVM.Handle (Get (key, self)));
		public void SetValue (string key, IJavaPeerable self, int value) => Set (key, self, value);
		public void SetValue (string key, IJavaPeerable self, long value) => Set (key, self, value);
		public void SetValue (string key, IJavaPeerable self, JniObjectReference value) => Set (key, self, JavaVM.Get (value.Handle));
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		object? Get (string key) => JavaVM.GetField (members.Class, key, true);
		void Set (string key, object? value) => JavaVM.SetField (members.Class, key, true, value);

		public long GetInt64Value (string key) => Convert.ToInt64 (Get (key));
		public JniObjectReference GetObjectValue (string key) => new JniObjectReference (JavaVM.Handle (Get (key)));
		public void SetValue (string key, JniObjectReference value) => Set (key, JavaVM.Get (value.Handle));
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public static class JavaObjectExtensions {
		public static TResult? JavaCast<TResult> (this IJavaObject? instance) where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult r)
				return r;
			return Java.Lang.Object.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer)
				?? throw new InvalidCastException ();
		}
	}

	/// <summary>Adds and removes C# event handlers on the one Implementor a Java object is given.</summary>
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor? impl = null;
			if (implementor == null || (impl = implementor.Target as TImplementor) == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}

	/// <summary>The Java packages an assembly maps to managed types (its __TypeRegistrations).</summary>
	public static class TypeManager {
		/// <summary>
		/// The package names are dropped here, and each lookup goes to the VM as is; Mono.Android
		/// registers each lookup under the package at the same index and rejects arrays of unequal
		/// length.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			JavaVM.RegisterPackages (lookups);
		}

		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int c = m.IndexOf (':');
				if (m.Substring (0, c) == javaType)
					return m.Substring (c + 1);
			}
			return null;
		}
	}
}
