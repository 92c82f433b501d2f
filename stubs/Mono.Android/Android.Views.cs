// Stand-in for android.view.View, which a native ad renders into: the object is its own Java
// object, made for a context as on Android.
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		public View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public View (Android.Content.Context context) { }
	}
}
