/*
 * Binds the Java callback interface JavascriptBridge$MraidHandler, whose only method onMraidAction
 * takes a string, in both directions. When Java calls onMraidAction on a managed implementation,
 * the runtime gets a delegate from GetOnMraidAction_Ljava_lang_String_Handler. The static
 * n_OnMraidAction_Ljava_lang_String_ then turns the JNI handles into the managed object and a
 * string and calls it. When managed code holds a Java implementation, IMraidHandlerInvoker wraps
 * it, and its OnMraidAction passes the string to Java through JNI. The invoker keeps a global
 * reference to the object's runtime class for method lookup and frees it in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JavascriptBridge {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui']/interface[@name='JavascriptBridge.MraidHandler']"
	[Register ("com/zenteza/warren/ui/JavascriptBridge$MraidHandler", "", "JavascriptBridge.IMraidHandlerInvoker")]
	public interface IMraidHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui']/interface[@name='JavascriptBridge.MraidHandler']/method[@name='onMraidAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onMraidAction", "(Ljava/lang/String;)V", "GetOnMraidAction_Ljava_lang_String_Handler:JavascriptBridge.IMraidHandlerInvoker, DraleRel")]
		void OnMraidAction (string p0);

	}

	[global::Android.Runtime.Register ("com/zenteza/warren/ui/JavascriptBridge$MraidHandler", DoNotGenerateAcw=true)]
	internal class IMraidHandlerInvoker : global::Java.Lang.Object, global::JavascriptBridge.IMraidHandler {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/JavascriptBridge$MraidHandler", typeof (IMraidHandlerInvoker));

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

		IntPtr class_ref;

		public static global::JavascriptBridge.IMraidHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::JavascriptBridge.IMraidHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.JavascriptBridge.MraidHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMraidHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is created on the first request and cached, so every later request gets the
		/// same wrapper.
		/// </summary>
		static Delegate cb_onMraidAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMraidAction_Ljava_lang_String_Handler ()
		{
			if (cb_onMraidAction_Ljava_lang_String_ == null)
				cb_onMraidAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMraidAction_Ljava_lang_String_);
			return cb_onMraidAction_Ljava_lang_String_;
		}

		static void n_OnMraidAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer means the JNI caller still owns both the object and the string
			// references, so neither is released here.
			global::JavascriptBridge.IMraidHandler __this = global::Java.Lang.Object.GetObject<global::JavascriptBridge.IMraidHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMraidAction (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is looked up against class_ref on the first call and reused afterwards. It
		/// is cached per instance because class_ref is the runtime class of this particular wrapped
		/// object.
		/// </summary>
		IntPtr id_onMraidAction_Ljava_lang_String_;
		public unsafe void OnMraidAction (string p0)
		{
			if (id_onMraidAction_Ljava_lang_String_ == IntPtr.Zero)
				id_onMraidAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMraidAction", "(Ljava/lang/String;)V");
			// The Java string is a local reference, passed as the single JValue argument and
			// deleted once CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMraidAction_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
