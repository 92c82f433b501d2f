/*
 * Lets managed code call a Java ad-load callback object, and lets Java call a managed
 * implementation of its two methods. One method reports a loaded item by string, and the other
 * reports an error with a string and a wrapped Java exception. The instance keeps a global
 * reference to the wrapped object's concrete class, taken in the constructor after a type check
 * and dropped in Dispose. Method IDs are looked up on that class once and then reused. String
 * arguments cross as temporary Java strings freed after each call, while the exception crosses by
 * its existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='LoadAdCallback']"
	[global::Android.Runtime.Register ("com/zenteza/warren/LoadAdCallback", DoNotGenerateAcw=true)]
	internal class ILoadAdCallbackInvoker : global::Java.Lang.Object, ILoadAdCallback {
		/// <summary>
		/// Metadata for the Java interface; Validate uses its class handle to reject objects that
		/// do not implement it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/LoadAdCallback", typeof (ILoadAdCallbackInvoker));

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
		/// Per-instance global class reference; it must stay set for the cached method IDs to
		/// remain usable.
		/// </summary>
		IntPtr class_ref;

		public static ILoadAdCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILoadAdCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails with InvalidCastException, naming the actual Java class, when the handle does
			// not implement the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.LoadAdCallback"));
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
		/// The class reference is promoted from local to global so it outlives this JNI frame; the
		/// local one is deleted immediately.
		/// </summary>
		public ILoadAdCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAdLoad_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdLoad_Ljava_lang_String_Handler ()
		{
			// The delegate is built on first request and then reused from the static field.
			if (cb_onAdLoad_Ljava_lang_String_ == null)
				cb_onAdLoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoad_Ljava_lang_String_);
			return cb_onAdLoad_Ljava_lang_String_;
		}

		static void n_OnAdLoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java receiver and string are borrowed for this call only, hence DoNotTransfer on
			// both.
			global::Com.Zenteza.Warren.ILoadAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ILoadAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoad (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoad_Ljava_lang_String_;
		public unsafe void OnAdLoad (string? p0)
		{
			// The ID is looked up once per instance for a signature of one String returning void.
			if (id_onAdLoad_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdLoad_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdLoad", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdLoad_Ljava_lang_String_, __args);
			// Only the temporary string made for p0 needs freeing once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_Handler ()
		{
			if (cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ == null)
				cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_);
			return cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_;
		}

		static void n_OnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.ILoadAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ILoadAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The exception handle is wrapped without taking ownership, because the Java caller
			// still owns that reference.
			global::Com.Zenteza.Warren.Error.ZentezaException p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_;
		public unsafe void OnError (string? p0, global::Com.Zenteza.Warren.Error.ZentezaException? p1)
		{
			if (id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Lcom/zenteza/warren/error/ZentezaException;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// p1 is passed by its existing handle, while p0 needs a temporary Java string. Only
			// that string is deleted after the call.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
