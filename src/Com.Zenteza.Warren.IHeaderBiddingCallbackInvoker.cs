/*
 * Lets managed code invoke a Java header-bidding callback object, and lets Java invoke a managed
 * implementation of the same two two-string methods. The constructor validates the incoming
 * reference against the Java interface and keeps a global reference to the object's actual class.
 * Both call methods resolve their method IDs against that class on first use and cache them per
 * instance. Each outgoing call makes Java strings for its arguments, invokes the void method, then
 * frees those strings. Each static n_ method turns Java string handles into managed strings and
 * forwards them to the managed object found for the Java receiver.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='HeaderBiddingCallback']"
	[global::Android.Runtime.Register ("com/zenteza/warren/HeaderBiddingCallback", DoNotGenerateAcw=true)]
	internal class IHeaderBiddingCallbackInvoker : global::Java.Lang.Object, IHeaderBiddingCallback {
		/// <summary>
		/// Metadata for the Java interface; its class handle serves only the instance check in
		/// Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/HeaderBiddingCallback", typeof (IHeaderBiddingCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the stored runtime class of the wrapped object, not the interface class held in
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this instance and released in Dispose; the method IDs
		/// below are valid only while it is held.
		/// </summary>
		IntPtr class_ref;

		public static IHeaderBiddingCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHeaderBiddingCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's real class when it does not
			// implement the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.HeaderBiddingCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check lets a second Dispose skip the delete. Clearing the field afterwards
			// stops the same global reference from being freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a mismatched handle throws before
		/// this object takes ownership of it.
		/// </summary>
		public IHeaderBiddingCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAdAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate is built once and held in a static field, so every lookup shares it and
			// it stays reachable while Java may call it.
			if (cb_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AdAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_AdAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the receiver and string handles belong to the Java
			// caller's frame. They are read here but not released.
			global::Com.Zenteza.Warren.IHeaderBiddingCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IHeaderBiddingCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AdAvailableForBidToken (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void AdAvailableForBidToken (string p0, string p1)
		{
			// Looked up by name and a signature of two Strings returning void; the cached ID
			// relies on class_ref keeping the class alive.
			if (id_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "adAvailableForBidToken", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Arguments go in a two-slot stack buffer in declaration order, so p0 becomes the
			// first Java parameter and p1 the second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_adAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_, __args);
			// The temporary Java strings are freed only after the call returns, because Java reads
			// them during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Kept in a field separate from the other method's delegate, since each wraps a
			// different static target.
			if (cb_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_);
			return cb_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.IHeaderBiddingCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IHeaderBiddingCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBidTokenAvailable (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Follows the same steps as AdAvailableForBidToken but uses its own cached ID, so the two
		/// methods never share a lookup.
		/// </summary>
		public unsafe void OnBidTokenAvailable (string p0, string p1)
		{
			if (id_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onBidTokenAvailable", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
