// Stand-in for the android.* classes that ad presentation uses (Activity, WebView, Pair).
// Each is its own Java object (the peer stands in the VM's table), with just the members called.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App {
	/// <summary>An activity: the binding's subclasses get their Java side from stubs/JavaSdk.</summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context {
		public Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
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
