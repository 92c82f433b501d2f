/*
 * Wraps a Java object that implements WebViewAPI$MRAIDDelegate, so managed code can hold it and
 * pass it on as IWebViewAPIMRAIDDelegate, which declares no methods. Construction checks the
 * object's class, then keeps a global reference to its runtime class for ThresholdClass until
 * Dispose frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.View {
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate", DoNotGenerateAcw=true)]
	internal class IWebViewAPIMRAIDDelegateInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate {

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.view.WebViewAPI.MRAIDDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset keep a second Dispose from deleting the class reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base call, so a handle of another class throws before class_ref is
		/// set.
		/// </summary>
		public IWebViewAPIMRAIDDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to this JNI frame; the global copy
			// survives it, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Declaring this after its users does no harm, because static field initializers finish
		/// before any static property here reads _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate", typeof (IWebViewAPIMRAIDDelegateInvoker));
	}
}
