// Stand-in for the java.lang, java.io and java.util.concurrent peers of Mono.Android: the members
// that the binding calls, over the in-process VM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>An object made in C# whose Java class has no Java-side class stands for itself.</summary>
		public Object ()
		{
			// Only a slot in the in-process table is reserved here, and the object itself fills
			// it; the Mono.Android constructor instead creates an instance of the type's Java
			// class through JNI.
			SetHandle (JavaVM.Reserve (), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The ownership argument is ignored and the handle is kept as given. Mono.Android's
		/// SetHandle makes a global reference and, for TransferLocalRef or TransferGlobalRef,
		/// deletes the reference passed in.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVM.Bind (value, this);
		}

		public void Dispose () => Dispose (true);
		/// <summary>
		/// An empty body: nothing is released and the object stays in the table. Mono.Android's
		/// Dispose drops the peer's global reference and sets Handle to zero.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) JavaVM.GetPeer (handle, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// Reads the C# object behind the handle instead of calling Java's toString() through JNI,
		/// as Mono.Android does; an object that is its own Java object gives its type's full name.
		/// </summary>
		public override string ToString ()
		{
			var o = JavaVM.Get (handle);
			return o == null || ReferenceEquals (o, this) ? GetType ().FullName! : o.ToString ()!;
		}

		public override bool Equals (object? obj)
		{
			if (obj is not IJavaObject other || handle == IntPtr.Zero || ReferenceEquals (JavaVM.Get (handle), this))
				return ReferenceEquals (this, obj);
			return Equals (JavaVM.Get (handle), JavaVM.Get (other.Handle));
		}

		public override int GetHashCode () => JavaVM.Get (handle) is { } o && !ReferenceEquals (o, this) ? o.GetHashCode () : base.GetHashCode ();
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVM.Bind (value, this);
		}

		/// <summary>The Java message of the Java-side throwable.</summary>
		public override string Message => (JavaVM.Get (handle) as System.Exception)?.Message ?? base.Message;

		public void Dispose () => Dispose (true);
		protected virtual void Dispose (bool disposing) { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException {
		public IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : RuntimeException {
		public NullPointerException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable {
		public Error (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public class NoSuchMethodError : Error {
		public NoSuchMethodError (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
	public class NoSuchFieldError : Error {
		public NoSuchFieldError (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The Java class of a binding type, as an app passes it to Repository.Load.</summary>
		public static Class FromType (Type type)
		{
			var r = (RegisterAttribute?) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false)
				?? throw new ArgumentException ($"{type} has no Java class");
			return GetObject<Class> (JNIEnv.FindClass (r.Name), JniHandleOwnership.DoNotTransfer)!;
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject {
		[Register ("run", "()V", "")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable {
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void Run () => JavaVM.Invoke (JavaVM.Get (Handle)!, "run", "()V");
	}

	[Register ("java/lang/Comparable")]
	public interface IComparable : IJavaObject {
		int CompareTo (Object? o);
	}
}

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation")]
	public interface IAnnotation : IJavaObject {
		Java.Lang.Class AnnotationType ();
		bool Equals (Java.Lang.Object obj);
		int GetHashCode ();
		string ToString ();
	}
}

namespace Java.IO {
	[Register ("java/io/Closeable")]
	public interface ICloseable : IJavaObject {
		void Close ();
	}

	[Register ("java/io/Serializable")]
	public interface ISerializable : IJavaObject { }

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>A path on this machine's disk; the object is its own Java object.</summary>
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object, ISerializable {
		public File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public File (string path) { Path = path; }
		public File (File parent, string child) { Path = System.IO.Path.Combine (parent.Path, child); }

		public string Path { get; } = "";
		public string Name => System.IO.Path.GetFileName (Path.TrimEnd ('/'));
		public bool Exists () => System.IO.File.Exists (Path) || System.IO.Directory.Exists (Path);
		public bool IsDirectory => System.IO.Directory.Exists (Path);
		public long Length () => System.IO.File.Exists (Path) ? new System.IO.FileInfo (Path).Length : 0;
		/// <summary>
		/// Unlike java.io.File.mkdirs(), which returns false when the directory already exists,
		/// this returns true for a directory that was already there.
		/// </summary>
		public bool Mkdirs () => System.IO.Directory.CreateDirectory (Path).Exists;
		public File []? ListFiles () => IsDirectory ? Array.ConvertAll (System.IO.Directory.GetFileSystemEntries (Path), p => new File (p)) : null;
		public override string ToString () => Path;
		public override bool Equals (object? obj) => obj is File f && f.Path == Path;
		public override int GetHashCode () => Path.GetHashCode ();
	}
}

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Executor")]
	public interface IExecutor : IJavaObject {
		void Execute (Java.Lang.IRunnable command);
	}

	[Register ("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
	public interface IExecutorService : IExecutor { }

	[Register ("java/util/concurrent/ExecutorService", DoNotGenerateAcw = true)]
	internal sealed class IExecutorServiceInvoker : Java.Lang.Object, IExecutorService {
		public IExecutorServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void Execute (Java.Lang.IRunnable command) => JavaVM.Invoke (JavaVM.Get (Handle)!, "execute", "(Ljava/lang/Runnable;)V", JavaVM.ToJava (command));
	}
}
