/*
 * Bridges a Java init callback in both directions. It carries three methods: a string
 * notification, an error that carries a wrapped Java exception, and a no-argument success. The
 * constructor checks the incoming reference against the Java interface and keeps a global
 * reference to the object's concrete class. Each call method resolves its method ID from that
 * class on first use. The static n_ methods find the managed implementer for a Java receiver and
 * forward converted arguments to it. Dispose frees the class reference before the base release,
 * and the method IDs are not usable after that.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='InitCallback']"
	[global::Android.Runtime.Register ("com/zenteza/warren/InitCallback", DoNotGenerateAcw=true)]
	internal class IInitCallbackInvoker : global::Java.Lang.Object, IInitCallback {
		/// <summary>
		/// Metadata for the Java interface; the instance check in Validate is its only use here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/InitCallback", typeof (IInitCallbackInvoker));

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

		/// <summary>
		/// Global class reference owned by this instance, set in the constructor and cleared in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IInitCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.InitCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validation happens before the base constructor stores the handle, so an object of the
		/// wrong type is never wrapped.
		/// </summary>
		public IInitCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAutoCacheAdAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAutoCacheAdAvailable_Ljava_lang_String_Handler ()
		{
			// Created lazily and kept in a static field so the same delegate is returned on every
			// request.
			if (cb_onAutoCacheAdAvailable_Ljava_lang_String_ == null)
				cb_onAutoCacheAdAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAutoCacheAdAvailable_Ljava_lang_String_);
			return cb_onAutoCacheAdAvailable_Ljava_lang_String_;
		}

		static void n_OnAutoCacheAdAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver handle is only borrowed from the Java call, so DoNotTransfer leaves its
			// release to Java.
			global::Com.Zenteza.Warren.IInitCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IInitCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAutoCacheAdAvailable (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAutoCacheAdAvailable_Ljava_lang_String_;
		public unsafe void OnAutoCacheAdAvailable (string p0)
		{
			// The signature takes one String and returns void; the ID is cached per instance after
			// the first call.
			if (id_onAutoCacheAdAvailable_Ljava_lang_String_ == IntPtr.Zero)
				id_onAutoCacheAdAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAutoCacheAdAvailable", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAutoCacheAdAvailable_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onError_Lcom_zenteza_warren_error_ZentezaException_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_zenteza_warren_error_ZentezaException_Handler ()
		{
			if (cb_onError_Lcom_zenteza_warren_error_ZentezaException_ == null)
				cb_onError_Lcom_zenteza_warren_error_ZentezaException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_zenteza_warren_error_ZentezaException_);
			return cb_onError_Lcom_zenteza_warren_error_ZentezaException_;
		}

		static void n_OnError_Lcom_zenteza_warren_error_ZentezaException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.IInitCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IInitCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java exception handle is resolved to its managed wrapper without taking
			// ownership, since the Java caller still holds it.
			global::Com.Zenteza.Warren.Error.ZentezaException p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_zenteza_warren_error_ZentezaException_;
		public unsafe void OnError (global::Com.Zenteza.Warren.Error.ZentezaException p0)
		{
			if (id_onError_Lcom_zenteza_warren_error_ZentezaException_ == IntPtr.Zero)
				id_onError_Lcom_zenteza_warren_error_ZentezaException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/zenteza/warren/error/ZentezaException;)V");
			JValue* __args = stackalloc JValue [1];
			// The exception goes straight into a JValue built from the wrapper's handle. Unlike
			// the string methods, no temporary reference is created or freed.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_zenteza_warren_error_ZentezaException_, __args);
		}

		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
			return cb_onSuccess;
		}

		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IInitCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IInitCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		public unsafe void OnSuccess ()
		{
			// No argument buffer is needed, so the call uses only the receiver and the cached
			// method ID.
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess);
		}
	}
}
