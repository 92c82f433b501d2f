/*
 * Lets managed code call a Java object implementing the registered PlayAdCallback interface, and
 * lets Java call into managed implementations of it. Every callback takes a string as its first
 * argument. Outgoing methods convert that string with JNIEnv.NewString and delete the local
 * reference after the call, while the incoming n_ methods copy the JNI string into a managed
 * string with GetString. The constructor validates the handle and keeps a global reference to the
 * object's runtime class. Method IDs are looked up against that class on first use and cached per
 * instance, and Dispose frees the class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='PlayAdCallback']"
	[global::Android.Runtime.Register ("com/zenteza/warren/PlayAdCallback", DoNotGenerateAcw=true)]
	internal class IPlayAdCallbackInvoker : global::Java.Lang.Object, IPlayAdCallback {
		/// <summary>
		/// Per-type peer data for the interface; java_class_ref reads the interface class handle
		/// from it for Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/PlayAdCallback", typeof (IPlayAdCallbackInvoker));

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
		/// Global reference to the runtime class of the wrapped object; every GetMethodID call
		/// below depends on the constructor having set it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, typed as the callback interface, through the
		/// base GetObject.
		/// </summary>
		public static IPlayAdCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPlayAdCallback> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base(...) argument list, so a handle of another Java type throws
		/// InvalidCastException naming both types before the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.PlayAdCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a repeated Dispose from deleting the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// a global copy is kept and the local one is deleted straight away.
		/// </summary>
		public IPlayAdCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to onAdClick; it is static, so one delegate serves every
		/// instance.
		/// </summary>
		static Delegate cb_onAdClick_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request through JNINativeWrapper, which wraps
		/// n_OnAdClick_Ljava_lang_String_ for calls coming from Java.
		/// </summary>
		static Delegate GetOnAdClick_Ljava_lang_String_Handler ()
		{
			if (cb_onAdClick_Ljava_lang_String_ == null)
				cb_onAdClick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClick_Ljava_lang_String_);
			return cb_onAdClick_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls onAdClick on a managed implementation. The this handle and the
		/// string both belong to the JNI call, so DoNotTransfer leaves them with the caller, and
		/// the string is copied into a managed string.
		/// </summary>
		static void n_OnAdClick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClick (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdClick_Ljava_lang_String_;
		/// <summary>
		/// p0 is copied into a new Java string, and its local reference is deleted after the call.
		/// Without that delete, each call would leave one more local reference in the current JNI
		/// frame.
		/// </summary>
		public unsafe void OnAdClick (string p0)
		{
			if (id_onAdClick_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdClick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdClick", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdClick_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAdEnd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdEnd_Ljava_lang_String_Handler ()
		{
			if (cb_onAdEnd_Ljava_lang_String_ == null)
				cb_onAdEnd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdEnd_Ljava_lang_String_);
			return cb_onAdEnd_Ljava_lang_String_;
		}

		static void n_OnAdEnd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdEnd (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdEnd_Ljava_lang_String_;
		/// <summary>
		/// One of two onAdEnd overloads. This one matches the Java signature that takes only a
		/// string, and it keeps its own method ID field.
		/// </summary>
		public unsafe void OnAdEnd (string p0)
		{
			if (id_onAdEnd_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdEnd_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdEnd", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdEnd_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Separate delegate for the three-argument onAdEnd; the ZZ suffix comes from the two
		/// boolean parameters in its JNI signature.
		/// </summary>
		static Delegate cb_onAdEnd_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetOnAdEnd_Ljava_lang_String_ZZHandler ()
		{
			if (cb_onAdEnd_Ljava_lang_String_ZZ == null)
				cb_onAdEnd_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZ_V) n_OnAdEnd_Ljava_lang_String_ZZ);
			return cb_onAdEnd_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// The booleans arrive as managed bool values and are passed straight on; only the string
		/// needs converting.
		/// </summary>
		static void n_OnAdEnd_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdEnd (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onAdEnd_Ljava_lang_String_ZZ;
		/// <summary>
		/// Looks up onAdEnd with signature (Ljava/lang/String;ZZ)V, so this call reaches the Java
		/// overload with two booleans, not the one-argument version above. For example,
		/// OnAdEnd("x", true, false) fills three JValue slots: the new string handle, true and
		/// false.
		/// </summary>
		public unsafe void OnAdEnd (string p0, bool p1, bool p2)
		{
			if (id_onAdEnd_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_onAdEnd_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "onAdEnd", "(Ljava/lang/String;ZZ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdEnd_Ljava_lang_String_ZZ, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAdLeftApplication_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdLeftApplication_Ljava_lang_String_Handler ()
		{
			if (cb_onAdLeftApplication_Ljava_lang_String_ == null)
				cb_onAdLeftApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLeftApplication_Ljava_lang_String_);
			return cb_onAdLeftApplication_Ljava_lang_String_;
		}

		static void n_OnAdLeftApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLeftApplication_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as OnAdClick, with its own cached method ID for onAdLeftApplication.
		/// </summary>
		public unsafe void OnAdLeftApplication (string p0)
		{
			if (id_onAdLeftApplication_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdLeftApplication_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdLeftApplication_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAdRewarded_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdRewarded_Ljava_lang_String_Handler ()
		{
			if (cb_onAdRewarded_Ljava_lang_String_ == null)
				cb_onAdRewarded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdRewarded_Ljava_lang_String_);
			return cb_onAdRewarded_Ljava_lang_String_;
		}

		static void n_OnAdRewarded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdRewarded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdRewarded_Ljava_lang_String_;
		/// <summary>
		/// Same string conversion and cleanup as the other single-string callbacks, here for
		/// onAdRewarded.
		/// </summary>
		public unsafe void OnAdRewarded (string p0)
		{
			if (id_onAdRewarded_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdRewarded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdRewarded", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdRewarded_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAdStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdStart_Ljava_lang_String_Handler ()
		{
			if (cb_onAdStart_Ljava_lang_String_ == null)
				cb_onAdStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdStart_Ljava_lang_String_);
			return cb_onAdStart_Ljava_lang_String_;
		}

		static void n_OnAdStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdStart (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdStart_Ljava_lang_String_;
		/// <summary>
		/// Same string conversion and cleanup as the other single-string callbacks, here for
		/// onAdStart.
		/// </summary>
		public unsafe void OnAdStart (string p0)
		{
			if (id_onAdStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdStart", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdStart_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAdViewed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdViewed_Ljava_lang_String_Handler ()
		{
			if (cb_onAdViewed_Ljava_lang_String_ == null)
				cb_onAdViewed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdViewed_Ljava_lang_String_);
			return cb_onAdViewed_Ljava_lang_String_;
		}

		static void n_OnAdViewed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdViewed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdViewed_Ljava_lang_String_;
		public unsafe void OnAdViewed (string p0)
		{
			if (id_onAdViewed_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdViewed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdViewed", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdViewed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for onError, whose Java signature takes a string and a ZentezaException object.
		/// </summary>
		static Delegate cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_Handler ()
		{
			if (cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ == null)
				cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_);
			return cb_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_;
		}

		/// <summary>
		/// Both reference arguments are converted: the string is copied into a managed string, and
		/// the exception handle is resolved to a managed ZentezaException peer without taking
		/// ownership.
		/// </summary>
		static void n_OnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.IPlayAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPlayAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Error.ZentezaException p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_;
		/// <summary>
		/// Only the string gets a new local reference that must be deleted afterwards; p1 is handed
		/// to JValue's object overload, which passes the exception's existing handle.
		/// </summary>
		public unsafe void OnError (string p0, global::Com.Zenteza.Warren.Error.ZentezaException p1)
		{
			if (id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Lcom/zenteza/warren/error/ZentezaException;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
