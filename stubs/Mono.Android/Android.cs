// Stand-in for the android.* platform classes that the binding and an app use. Each is its own
// Java object (the peer stands in the VM's table), carrying just the members that are called.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	/// <summary>An app's context, with its folders under a temporary directory.</summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		public Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// The folders sit under the given root on this machine's disk, and files is made at once;
		/// on Android the files directory is the app's private one, chosen by the system.
		/// </summary>
		protected Context (string root)
		{
			FilesDir = new Java.IO.File (System.IO.Path.Combine (root, "files"));
			FilesDir.Mkdirs ();
		}
		public Java.IO.File FilesDir { get; } = null!;
	}

	/// <summary>A row of named values, as android.content.ContentValues.</summary>
	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed class ContentValues : Java.Lang.Object {
		readonly Dictionary<string, object?> values = new Dictionary<string, object?> ();
		public ContentValues () { }
		public ContentValues (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public void Put (string key, string? value) => values [key] = value;
		public void Put (string key, int value) => values [key] = value;
		public void Put (string key, long value) => values [key] = value;
		public void Put (string key, bool value) => values [key] = value;
		public void Put (string key, double value) => values [key] = value;
		public void Put (string key, float value) => values [key] = value;
		public void Put (string key, byte []? value) => values [key] = value;
		public void PutObject (string key, object? value) => values [key] = value;
		public object? Get (string key) => values.TryGetValue (key, out var v) ? v : null;
		public string? GetAsString (string key) => Get (key)?.ToString ();
		public int? GetAsInteger (string key) => Get (key) is { } v ? Convert.ToInt32 (v) : null;
		public long? GetAsLong (string key) => Get (key) is { } v ? Convert.ToInt64 (v) : null;
		public bool? GetAsBoolean (string key) => Get (key) switch { null => null, bool b => b, string s => s == "true" || s == "1", var v => Convert.ToInt64 (v) != 0 };
		public bool ContainsKey (string key) => values.ContainsKey (key);
		public ICollection<string> KeySet () => values.Keys;
		/// <summary>
		/// Values are compared by their ToString text, so 1 and "1" count as equal here, and the
		/// hash is just the number of values; Android's ContentValues compares with Java equals and
		/// hashes the whole map.
		/// </summary>
		public override bool Equals (object? obj)
		{
			if (obj is not ContentValues o || o.values.Count != values.Count)
				return false;
			foreach (var e in values)
				if (!o.values.TryGetValue (e.Key, out var v) || !Equals (v?.ToString (), e.Value?.ToString ()))
					return false;
			return true;
		}
		public override int GetHashCode () => values.Count;
		public override string ToString () => string.Join (" ", System.Linq.Enumerable.Select (values, e => $"{e.Key}={e.Value}"));
	}
}

namespace Android.App {
	/// <summary>The app's application object: Application.Context is how an app gets its context.</summary>
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context {
		static Application? app;
		Application (string root) : base (root) { }
		public Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Here the context is made on first use under a temporary folder named for the process,
		/// whereas on Android it is the running app's own context.
		/// </summary>
		public static Android.Content.Context Context {
			get {
				lock (typeof (Application))
					return app ??= new Application (System.IO.Path.Combine (System.IO.Path.GetTempPath (), "drale-app-" + Environment.ProcessId));
			}
		}
	}

	/// <summary>An activity: the binding's subclasses get their Java side from stubs/JavaSdk.</summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context {
		public Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.OS {
	/// <summary>A bundle of named values, as android.os.Bundle.</summary>
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object?> values = new Dictionary<string, object?> ();
		public Bundle () { }
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public void PutString (string key, string? value) => values [key] = value;
		public void PutInt (string key, int value) => values [key] = value;
		public void PutBoolean (string key, bool value) => values [key] = value;
		public void PutStringArray (string key, string []? value) => values [key] = value;
		public string? GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
		public int GetInt (string key, int defaultValue = 0) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;
		public bool GetBoolean (string key, bool defaultValue = false) => values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;
		public string []? GetStringArray (string key) => values.TryGetValue (key, out var v) ? v as string [] : null;
		public bool ContainsKey (string key) => values.ContainsKey (key);
	}

	/// <summary>android.os.Handler: the binding's subclasses get their Java side from stubs/JavaSdk.</summary>
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object {
		public Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		public View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// The context is ignored here, while an Android View keeps it.
		/// </summary>
		public View (Android.Content.Context context) { }
	}
}

namespace Android.Webkit {
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : Android.Views.View {
		public WebView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public WebView (Android.Content.Context context) : base (context) { }
	}
}

namespace Android.Util {
	/// <summary>A pair of two Java objects, as android.util.Pair: Java-side code reads first/second.</summary>
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public class Pair : Java.Lang.Object {
		public readonly object? first;
		public readonly object? second;

		public Pair (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Pair (object? first, object? second)
		{
			this.first = JavaVM.ToJava (first);
			this.second = JavaVM.ToJava (second);
		}

		public Java.Lang.Object? First => (Java.Lang.Object?) JavaVM.FromJava (first, typeof (Java.Lang.Object));
		public Java.Lang.Object? Second => (Java.Lang.Object?) JavaVM.FromJava (second, typeof (Java.Lang.Object));
	}
}
