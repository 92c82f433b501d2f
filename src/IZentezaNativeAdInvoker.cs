/*
 * Wraps a Java native-ad object so managed code can render its view, toggle its visibility and
 * finish displaying it, with each call made through JNI on the wrapped handle. Construction checks
 * the handle against the interface class and keeps a global reference to the object's runtime
 * class. Every method-ID lookup uses that reference, and Dispose frees it. Each Java method ID is
 * looked up on first call and cached per instance. The static n_ methods and their delegates, each
 * created once, carry calls the other way, from Java into a managed implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='ZentezaNativeAd']"
	[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaNativeAd", DoNotGenerateAcw=true)]
	internal class IZentezaNativeAdInvoker : global::Java.Lang.Object, IZentezaNativeAd {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ZentezaNativeAd", typeof (IZentezaNativeAdInvoker));

		/// <summary>
		/// This is the interface's own class and is used only by Validate; method lookups use
		/// class_ref, the object's concrete runtime class.
		/// </summary>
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

		public static IZentezaNativeAd GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZentezaNativeAd> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ZentezaNativeAd"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZentezaNativeAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_finishDisplayingAd;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first request and kept in a static field, so later requests
		/// get the same delegate back.
		/// </summary>
		static Delegate GetFinishDisplayingAdHandler ()
		{
			if (cb_finishDisplayingAd == null)
				cb_finishDisplayingAd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FinishDisplayingAd);
			return cb_finishDisplayingAd;
		}

		static void n_FinishDisplayingAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IZentezaNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FinishDisplayingAd ();
		}
#pragma warning restore 0169

		IntPtr id_finishDisplayingAd;
		public unsafe void FinishDisplayingAd ()
		{
			if (id_finishDisplayingAd == IntPtr.Zero)
				id_finishDisplayingAd = JNIEnv.GetMethodID (class_ref, "finishDisplayingAd", "()V");
			// "()V" declares no arguments and no return value, so nothing is marshalled either
			// way.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_finishDisplayingAd);
		}

		static Delegate cb_renderNativeView;
#pragma warning disable 0169
		static Delegate GetRenderNativeViewHandler ()
		{
			if (cb_renderNativeView == null)
				cb_renderNativeView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RenderNativeView);
			return cb_renderNativeView;
		}

		static IntPtr n_RenderNativeView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IZentezaNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed View goes back to Java as a JNI local reference, the form an object
			// result from a native method takes.
			return JNIEnv.ToLocalJniHandle (__this.RenderNativeView ());
		}
#pragma warning restore 0169

		IntPtr id_renderNativeView;
		public unsafe global::Android.Views.View RenderNativeView ()
		{
			if (id_renderNativeView == IntPtr.Zero)
				id_renderNativeView = JNIEnv.GetMethodID (class_ref, "renderNativeView", "()Landroid/view/View;");
			// CallObjectMethod yields a local reference; TransferLocalRef gives it to the
			// resulting View wrapper to release, so this method leaves no reference of its own
			// behind.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_renderNativeView), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setAdVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetAdVisibility_ZHandler ()
		{
			if (cb_setAdVisibility_Z == null)
				cb_setAdVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAdVisibility_Z);
			return cb_setAdVisibility_Z;
		}

		static void n_SetAdVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Warren.IZentezaNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaNativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAdVisibility (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAdVisibility_Z;
		public unsafe void SetAdVisibility (bool p0)
		{
			if (id_setAdVisibility_Z == IntPtr.Zero)
				id_setAdVisibility_Z = JNIEnv.GetMethodID (class_ref, "setAdVisibility", "(Z)V");
			// One stack-allocated JValue holds the single boolean argument that "(Z)V" declares;
			// it lives only for this call, which is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAdVisibility_Z, __args);
		}
	}
}
