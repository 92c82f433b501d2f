/*
 * Lets managed code call a Java object that implements the analytics interface, and lets Java
 * calls to its one method reach a managed implementation. An instance is built around an existing
 * Java reference. The constructor checks the object's type and keeps a global reference to its
 * runtime class. The method-ID lookup and ThresholdClass use that reference until Dispose frees
 * it. Going out, Ping turns the string array into a Java array, calls the Java method and copies
 * element changes back. Coming in, the static n_ method does the reverse for a managed
 * implementer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AdAnalytics']"
	[global::Android.Runtime.Register ("com/zenteza/warren/analytics/AdAnalytics", DoNotGenerateAcw=true)]
	internal class IAdAnalyticsInvoker : global::Java.Lang.Object, IAdAnalytics {
		/// <summary>
		/// Peer metadata keyed by the Java interface name. java_class_ref resolves to that
		/// interface class and is used here only to check incoming handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/analytics/AdAnalytics", typeof (IAdAnalyticsInvoker));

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
		/// Global reference to the wrapped object's concrete Java class. It stays zero until the
		/// constructor sets it and after Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		public static IAdAnalytics GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAdAnalytics> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface before the base
			// constructor takes it over. A wrong cast therefore fails here rather than at the
			// first call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.analytics.AdAnalytics"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdAnalyticsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one for class_ref, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_ping_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPing_arrayLjava_lang_String_Handler ()
		{
			if (cb_ping_arrayLjava_lang_String_ == null)
				cb_ping_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Ping_arrayLjava_lang_String_);
			return cb_ping_arrayLjava_lang_String_;
		}

		static IntPtr n_Ping_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.Analytics.IAdAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Analytics.IAdAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewArray (__this.Ping (p0));
			// After the managed call, p0 is copied back into the caller's Java array. Element
			// edits an implementer makes to the argument therefore reach the Java side, while the
			// result goes back as a new Java array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_ping_arrayLjava_lang_String_;
		public unsafe string[] Ping (string[] p0)
		{
			// The method ID is looked up on the object's runtime class on first use and cached per
			// instance; zero means it is not yet resolved.
			if (id_ping_arrayLjava_lang_String_ == IntPtr.Zero)
				id_ping_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ping", "([Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The Java result arrives as a local reference. TransferLocalRef lets GetArray take it
			// over and release it after building a new managed string array.
			string[] __ret = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_ping_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			// Only for a non-null argument are Java-side element changes copied back into p0 and
			// the temporary array reference freed.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
	}
}
