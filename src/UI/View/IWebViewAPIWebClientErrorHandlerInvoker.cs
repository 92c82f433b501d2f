/*
 * Wraps a Java object that implements the WebViewAPI$WebClientErrorHandler interface, so managed
 * code can call it through that interface, and provides the static entry points through which Java
 * calls reach a managed implementation. The constructor checks the handle and keeps a global
 * reference to the object's runtime class. Method IDs are looked up against that class on the
 * first call and then reused. The static n_ methods resolve the managed peer from the raw handle
 * and forward the unmarshalled arguments to it. Dispose releases the cached class reference before
 * the base cleanup runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.View {
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler", DoNotGenerateAcw=true)]
	internal class IWebViewAPIWebClientErrorHandlerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler {

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance; it is
		/// the lookup target for method IDs and is released in Dispose.
		/// </summary>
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

		public static global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.view.WebViewAPI.WebClientErrorHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field lets a repeated Dispose skip DeleteGlobalRef instead of deleting
			// the same reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebViewAPIWebClientErrorHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler", typeof (IWebViewAPIWebClientErrorHandlerInvoker));
		/// <summary>
		/// Each callback delegate is created on first request and cached in a static field, so
		/// later registrations reuse it.
		/// </summary>
		static Delegate cb_onReceivedError_Ljava_lang_String_;
		/// <summary>
		/// IntPtr.Zero means the method ID has not been resolved yet; the first call fills it in
		/// from class_ref.
		/// </summary>
		IntPtr id_onReceivedError_Ljava_lang_String_;
		static Delegate cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
		IntPtr id_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
#pragma warning disable 0169
		static Delegate GetOnReceivedError_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedError_Ljava_lang_String_ == null)
				cb_onReceivedError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReceivedError_Ljava_lang_String_);
			return cb_onReceivedError_Ljava_lang_String_;
		}

		static void n_OnReceivedError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the handles are borrowed from the Java caller, and the
			// wrapper must not take ownership of them.
			global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedError (p0);
		}
#pragma warning restore 0169

		public unsafe void OnReceivedError (string p0)
		{
			if (id_onReceivedError_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceivedError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceivedError", "(Ljava/lang/String;)V");
			// The Java string is a local reference, so it is deleted after the call returns to
			// keep the local reference table from filling up.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReceivedError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		static Delegate GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler ()
		{
			if (cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z == null)
				cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z);
			return cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
		}

		static bool n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean result is handed straight back to Java as the return value of the
			// interface method.
			bool __ret = __this.OnWebRenderingProcessGone (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		public unsafe bool OnWebRenderingProcessGone (global::Android.Webkit.WebView p0, bool p1)
		{
			if (id_onWebRenderingProcessGone_Landroid_webkit_WebView_Z == IntPtr.Zero)
				id_onWebRenderingProcessGone_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "onWebRenderingProcessGone", "(Landroid/webkit/WebView;Z)Z");
			JValue* __args = stackalloc JValue [2];
			// A null WebView is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onWebRenderingProcessGone_Landroid_webkit_WebView_Z, __args);
			return __ret;
		}

	}
}
