// Stand-in for the Java side of the platform (what ART's boot class path holds): the Java classes
// that Java-side code in stubs/JavaSdk throws, takes or returns. Names are the Java ones.
using System;

namespace java.lang {
	/// <summary>The one Java-side throwable base: every Java exception is one of these.</summary>
	public class Throwable : System.Exception {
		public Throwable (string? message = null, System.Exception? cause = null) : base (message, cause) { }
	}
	public class Exception : Throwable { public Exception (string? message = null, System.Exception? cause = null) : base (message, cause) { } }
	public class RuntimeException : Exception { public RuntimeException (string? message = null, System.Exception? cause = null) : base (message, cause) { } }
	public class IllegalArgumentException : RuntimeException { public IllegalArgumentException (string? message = null) : base (message) { } }
	public class IllegalStateException : RuntimeException { public IllegalStateException (string? message = null) : base (message) { } }
	public class NullPointerException : RuntimeException { public NullPointerException (string? message = null) : base (message) { } }
	public class Error : Throwable { public Error (string? message = null) : base (message) { } }
	public class NoSuchMethodError : Error { public NoSuchMethodError (string? message = null) : base (message) { } }
	public class NoSuchFieldError : Error { public NoSuchFieldError (string? message = null) : base (message) { } }
	public class NoClassDefFoundError : Error { public NoClassDefFoundError (string? message = null) : base (message) { } }

	/// <summary>A Java class: its JNI name and its Java-side C# type, if it has one.</summary>
	public sealed class Class {
		public string Name = "";
		public Type? JavaType;
	}

	/// <summary>java.lang.Runnable, for Java-side classes that are runnables themselves.</summary>
	public interface Runnable {
		void run ();
	}
}

namespace java.io {
	public class IOException : java.lang.Exception { public IOException (string? message = null, System.Exception? cause = null) : base (message, cause) { } }
}

namespace java.util.zip {
	public class ZipException : java.io.IOException { public ZipException (string? message = null, System.Exception? cause = null) : base (message, cause) { } }
}

namespace java.util.concurrent {
	public interface Executor {
		void execute (object runnable);
	}

	public interface ExecutorService : Executor { }

	/// <summary>Runs each runnable on a thread of its own.</summary>
	public class ThreadPoolExecutor : ExecutorService {
		public void execute (object runnable)
		{
			new System.Threading.Thread (() => Java.Interop.JavaVM.Invoke (runnable, "run", "()V")) { IsBackground = true }.Start ();
		}
	}
}

namespace java.lang {
	/// <summary>Base of Java-side enums: each constant is one object, with its name.</summary>
	public abstract class Enum {
		readonly string _name;
		protected Enum (string name) { _name = name; }
		public string name () => _name;
		public override string ToString () => _name;

		protected static T valueOf<T> (T [] values, string? name) where T : Enum
		{
			if (name == null)
				throw new NullPointerException ("Name is null");
			foreach (var v in values)
				if (v._name == name)
					return v;
			throw new IllegalArgumentException ($"No enum constant {typeof (T).FullName}.{name}");
		}
	}
}
