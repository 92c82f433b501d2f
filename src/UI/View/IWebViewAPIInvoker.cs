/*
 * Wraps a Java object that implements the WebViewAPI interface so managed code can call it through
 * JNI, and lets Java calls reach a managed IWebViewAPI. The constructor checks the handle's Java
 * type, then keeps a global reference to the object's runtime class; every outgoing call looks up
 * its method ID against that class and caches it. Each interface method has two halves: a public
 * method that packs managed arguments into a JValue array and calls the Java method, and a static
 * n_ callback, reached through a lazily built delegate, that turns JNI arguments back into managed
 * values and forwards them to the managed instance. Dispose releases the class reference before
 * base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.View
{
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw stops a Java callable wrapper
	/// being produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/WebViewAPI", DoNotGenerateAcw=true)]
	internal class IWebViewAPIInvoker : global::Java.Lang.Object, IWebViewAPI {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface
		/// class; this instance owns it and Dispose frees it, and every GetMethodID call below
		/// needs it to be set.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// Member table keyed on the interface's Java name; it supplies JniPeerMembers and the
		/// interface class handle used by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/WebViewAPI", typeof (IWebViewAPIInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class rather than the interface class, so base lookups resolve
		/// against the actual implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a JNI handle; transfer decides whether the caller's
		/// reference is taken over or left with the caller.
		/// </summary>
		public static new IWebViewAPI GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.UI.View.IWebViewAPI> (handle, transfer);
		}

		/// <summary>
		/// Interface class handle, read only by Validate to test instances against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.view.WebViewAPI"));
			}
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and then zeroes it, so a second Dispose skips the
		/// delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is only valid in the current JNI frame; it
		/// is promoted to a global one for later calls, and the local is deleted so it does not
		/// occupy the local reference table.
		/// </summary>
		public IWebViewAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, shared by all instances because it is static.
		/// </summary>
		static Delegate cb_notifyPropertiesChange_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it afterwards; JNINativeWrapper wraps
		/// n_NotifyPropertiesChange_Z so Java calls are routed into managed code.
		/// </summary>
		static Delegate GetNotifyPropertiesChange_ZHandler ()
		{
			if (cb_notifyPropertiesChange_Z == null)
				cb_notifyPropertiesChange_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_NotifyPropertiesChange_Z);
			return cb_notifyPropertiesChange_Z;
		}

		/// <summary>
		/// Java-to-managed entry: DoNotTransfer leaves ownership of native__this with the JNI
		/// caller while the managed peer is found and called.
		/// </summary>
		static void n_NotifyPropertiesChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Warren.UI.View.IWebViewAPI __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.UI.View.IWebViewAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyPropertiesChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first call looks it up.
		/// </summary>
		IntPtr id_notifyPropertiesChange_Z;
		/// <summary>
		/// Signature (Z)V means one boolean argument and no return value, so one stack-allocated
		/// JValue is enough.
		/// </summary>
		public unsafe void NotifyPropertiesChange (bool p0)
		{
			if (id_notifyPropertiesChange_Z == IntPtr.Zero)
				id_notifyPropertiesChange_Z = JNIEnv.GetMethodID (class_ref, "notifyPropertiesChange", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_notifyPropertiesChange_Z, __args);
		}

		/// <summary>
		/// Cached delegate for the SetAdVisibility callback, built on first request by the getter
		/// below.
		/// </summary>
		static Delegate cb_setAdVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetAdVisibility_ZHandler ()
		{
			if (cb_setAdVisibility_Z == null)
				cb_setAdVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAdVisibility_Z);
			return cb_setAdVisibility_Z;
		}

		/// <summary>
		/// Finds the managed peer without taking its reference and forwards the boolean unchanged.
		/// </summary>
		static void n_SetAdVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Warren.UI.View.IWebViewAPI __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.UI.View.IWebViewAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAdVisibility (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAdVisibility_Z;
		/// <summary>
		/// Same pattern as NotifyPropertiesChange: cache the (Z)V method ID once, then pass the
		/// boolean in a single JValue.
		/// </summary>
		public unsafe void SetAdVisibility (bool p0)
		{
			if (id_setAdVisibility_Z == IntPtr.Zero)
				id_setAdVisibility_Z = JNIEnv.GetMethodID (class_ref, "setAdVisibility", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAdVisibility_Z, __args);
		}

		static Delegate cb_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLLLL_V) n_SetConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The four string handles are local references owned by the JNI caller, so each one is
		/// read with DoNotTransfer and never deleted here.
		/// </summary>
		static void n_SetConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Zenteza.Warren.UI.View.IWebViewAPI __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.UI.View.IWebViewAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SetConsentStatus (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Signature takes a boolean followed by four java.lang.String values, matching the five
		/// JValue slots filled below in order.
		/// </summary>
		public unsafe void SetConsentStatus (bool p0, string p1, string p2, string p3, string p4)
		{
			if (id_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setConsentStatus", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// NewString creates Java strings as local references; they must stay alive until
			// CallVoidMethod returns and are deleted straight after it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Deleting the four locals after the call keeps repeated calls from filling the local
			// reference table.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		static Delegate cb_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_;
#pragma warning disable 0169
		static Delegate GetSetErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_Handler ()
		{
			if (cb_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_ == null)
				cb_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_);
			return cb_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_;
		}

		/// <summary>
		/// Resolves the handler argument to its managed interface type without taking ownership of
		/// its reference.
		/// </summary>
		static void n_SetErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.View.IWebViewAPI __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.UI.View.IWebViewAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler p0 = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorHandler (p0);
		}
#pragma warning restore 0169

		IntPtr id_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_;
		/// <summary>
		/// Argument type is the nested Java interface WebViewAPI$WebClientErrorHandler, hence the $
		/// in the signature.
		/// </summary>
		public unsafe void SetErrorHandler (global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler p0)
		{
			if (id_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_ == IntPtr.Zero)
				id_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_ = JNIEnv.GetMethodID (class_ref, "setErrorHandler", "(Lcom/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler;)V");
			JValue* __args = stackalloc JValue [1];
			// A null handler becomes IntPtr.Zero, so Java receives null; otherwise the peer's
			// existing handle is passed and no new reference is created, so nothing needs freeing
			// afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_, __args);
		}

		static Delegate cb_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_;
#pragma warning disable 0169
		static Delegate GetSetMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_Handler ()
		{
			if (cb_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_ == null)
				cb_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_);
			return cb_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_;
		}

		/// <summary>
		/// Same pattern as the error handler callback, resolving the argument as
		/// IWebViewAPIMRAIDDelegate.
		/// </summary>
		static void n_SetMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.View.IWebViewAPI __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.UI.View.IWebViewAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate p0 = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMRAIDDelegate (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_;
		/// <summary>
		/// Signature names the nested type WebViewAPI$MRAIDDelegate; passing null clears it on the
		/// Java side through a null argument.
		/// </summary>
		public unsafe void SetMRAIDDelegate (global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate p0)
		{
			if (id_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_ == IntPtr.Zero)
				id_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_ = JNIEnv.GetMethodID (class_ref, "setMRAIDDelegate", "(Lcom/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_, __args);
		}

		static Delegate cb_setWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_;
#pragma warning disable 0169
		static Delegate GetSetWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_Handler ()
		{
			if (cb_setWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_ == null)
				cb_setWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_);
			return cb_setWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_;
		}

		/// <summary>
		/// The observer argument belongs to the omsdk package rather than the view package, and is
		/// resolved as IWebViewObserver without taking its reference.
		/// </summary>
		static void n_SetWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.View.IWebViewAPI __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.UI.View.IWebViewAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Omsdk.IWebViewObserver p0 = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Omsdk.IWebViewObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWebViewObserver (p0);
		}
#pragma warning restore 0169

		IntPtr id_setWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_;
		/// <summary>
		/// Like the other setters, the method ID is cached on first use and a null observer is
		/// passed to Java as a null reference.
		/// </summary>
		public unsafe void SetWebViewObserver (global::Com.Zenteza.Warren.Omsdk.IWebViewObserver p0)
		{
			if (id_setWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_ == IntPtr.Zero)
				id_setWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_ = JNIEnv.GetMethodID (class_ref, "setWebViewObserver", "(Lcom/zenteza/warren/omsdk/WebViewObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_, __args);
		}

	}
}
