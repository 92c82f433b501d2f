/*
 * Wraps Java objects implementing the registered PresentationFactory interface and its two nested
 * callback interfaces, FullScreenCallback and ViewCallback, so managed code can call them and Java
 * can call managed implementations. The factory's presentation methods return nothing, and each
 * one takes a callback object whose onResult receives an android.util.Pair and a ZentezaException.
 * All three invokers share one lifecycle. They validate the handle's type inside the base
 * constructor call, keep a global reference to the object's runtime class, look up and cache
 * method IDs against it on first use, and free it in Dispose. Outgoing calls pass existing handles
 * for object arguments, create and later delete a Java string for string arguments, and turn null
 * into a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	/// <summary>
	/// Wrapper for the factory interface itself; DoNotGenerateAcw means no Java callable wrapper is
	/// produced, since it only wraps objects that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/PresentationFactory", DoNotGenerateAcw=true)]
	internal class IPresentationFactoryInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.IPresentationFactory {

		/// <summary>
		/// Per-type peer data for the factory interface, shared by java_class_ref and
		/// JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/PresentationFactory", typeof (IPresentationFactoryInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the runtime class of the wrapped object, not the interface class, to the base
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set by the constructor and
		/// deleted in Dispose; every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Zenteza.Warren.IPresentationFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactory> (handle, transfer);
		}

		/// <summary>
		/// Called in the base(...) argument list, so the type check happens before the base
		/// constructor wraps the handle. On failure, the message names the object's actual class
		/// and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.PresentationFactory"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset make releasing the class reference happen only once, even if
		/// Dispose runs again; base disposal runs afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class from a local reference, valid only in this JNI frame, to a
		/// global one that survives across calls.
		/// </summary>
		public IPresentationFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for Java calls to destroy(), built once and shared by every instance.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Incoming call with no arguments: only the this handle is resolved to its managed peer,
		/// without taking ownership.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IPresentationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		IntPtr id_destroy;
		/// <summary>
		/// The method ID for destroy() with signature ()V is resolved on the first call and reused
		/// afterwards.
		/// </summary>
		public unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
		}

		/// <summary>
		/// Delegate field for getFullScreenPresentation; the long name spells out all eight
		/// parameter types, which keeps it apart from every other member.
		/// </summary>
		static Delegate cb_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal delegate type's letters follow the parameter list: P for the env and this
		/// pointers, one L per object argument (eight here) and V for the void return.
		/// GetNativeViewPresentation below uses PPLLLL_V for its four object arguments.
		/// </summary>
		static Delegate GetGetFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_Handler ()
		{
			if (cb_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_ == null)
				cb_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLLL_V) n_GetFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_);
			return cb_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_;
		}

		/// <summary>
		/// Each of the eight raw handles is turned back into its managed type. The string p1 is
		/// copied, every other argument is resolved to a managed peer, and DoNotTransfer leaves all
		/// JNI references with the caller.
		/// </summary>
		static void n_GetFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::Com.Zenteza.Warren.IPresentationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.View.FullAdWidget p2 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.View.FullAdWidget> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState p3 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.ICloseDelegate p4 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.ICloseDelegate> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.IOrientationDelegate p5 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.IOrientationDelegate> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p6 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback p7 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback> (native_p7, JniHandleOwnership.DoNotTransfer);
			__this.GetFullScreenPresentation (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		IntPtr id_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_;
		/// <summary>
		/// Object arguments are cast to Java.Lang.Object to read their Handle, so any non-null
		/// argument must be a Java.Lang.Object subclass; an interface implementation that is not
		/// one makes the cast throw InvalidCastException.
		/// </summary>
		public unsafe void GetFullScreenPresentation (global::Android.Content.Context p0, string p1, global::Com.Zenteza.Warren.UI.View.FullAdWidget p2, global::Com.Zenteza.Warren.UI.State.IOptionsState p3, global::Com.Zenteza.Warren.UI.ICloseDelegate p4, global::Com.Zenteza.Warren.UI.IOrientationDelegate p5, global::Android.OS.Bundle p6, global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback p7)
		{
			if (id_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_ == IntPtr.Zero)
				id_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_ = JNIEnv.GetMethodID (class_ref, "getFullScreenPresentation", "(Landroid/content/Context;Ljava/lang/String;Lcom/zenteza/warren/ui/view/FullAdWidget;Lcom/zenteza/warren/ui/state/OptionsState;Lcom/zenteza/warren/ui/CloseDelegate;Lcom/zenteza/warren/ui/OrientationDelegate;Landroid/os/Bundle;Lcom/zenteza/warren/PresentationFactory$FullScreenCallback;)V");
			// Only the string argument needs a new Java object; it is created before the call and
			// deleted after it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Eight stack slots, filled in the Java parameter order; swapping any two would pass a
			// handle of the wrong type to Java.
			JValue* __args = stackalloc JValue [8];
			// A null argument becomes a zero handle, which Java receives as null; the same rule
			// applies to each object slot below.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__args [6] = new JValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
			__args [7] = new JValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
			// Nothing is returned here; the FullScreenCallback passed as p7 is the only argument
			// whose type has an onResult method.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getFullScreenPresentation_Landroid_content_Context_Ljava_lang_String_Lcom_zenteza_warren_ui_view_FullAdWidget_Lcom_zenteza_warren_ui_state_OptionsState_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_ui_OrientationDelegate_Landroid_os_Bundle_Lcom_zenteza_warren_PresentationFactory_FullScreenCallback_, __args);
			// Releasing the local string reference here keeps repeated calls from piling up
			// references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate field for getNativeViewPresentation, whose four parameters are a string, an
		/// AdConfig, a CloseDelegate and a ViewCallback.
		/// </summary>
		static Delegate cb_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_;
#pragma warning disable 0169
		static Delegate GetGetNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_Handler ()
		{
			if (cb_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_ == null)
				cb_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_GetNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_);
			return cb_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_;
		}

		/// <summary>
		/// The string is copied into managed memory, while AdConfig, CloseDelegate and ViewCallback
		/// are resolved to managed peers without taking ownership.
		/// </summary>
		static void n_GetNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Zenteza.Warren.IPresentationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.AdConfig p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.ICloseDelegate p2 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.ICloseDelegate> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.IPresentationFactoryViewCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactoryViewCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.GetNativeViewPresentation (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_;
		/// <summary>
		/// Same scheme as GetFullScreenPresentation with four arguments: the string goes first as a
		/// new Java string, followed by three existing handles, each zero when null.
		/// </summary>
		public unsafe void GetNativeViewPresentation (string p0, global::Com.Zenteza.Warren.AdConfig p1, global::Com.Zenteza.Warren.UI.ICloseDelegate p2, global::Com.Zenteza.Warren.IPresentationFactoryViewCallback p3)
		{
			if (id_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_ == IntPtr.Zero)
				id_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_ = JNIEnv.GetMethodID (class_ref, "getNativeViewPresentation", "(Ljava/lang/String;Lcom/zenteza/warren/AdConfig;Lcom/zenteza/warren/ui/CloseDelegate;Lcom/zenteza/warren/PresentationFactory$ViewCallback;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getNativeViewPresentation_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_ui_CloseDelegate_Lcom_zenteza_warren_PresentationFactory_ViewCallback_, __args);
			// Deleting native_p0 after the call balances the NewString above.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for saveState, which receives an android.os.Bundle.
		/// </summary>
		static Delegate cb_saveState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSaveState_Landroid_os_Bundle_Handler ()
		{
			if (cb_saveState_Landroid_os_Bundle_ == null)
				cb_saveState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveState_Landroid_os_Bundle_);
			return cb_saveState_Landroid_os_Bundle_;
		}

		static void n_SaveState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.IPresentationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveState (p0);
		}
#pragma warning restore 0169

		IntPtr id_saveState_Landroid_os_Bundle_;
		/// <summary>
		/// Passes the Bundle's existing handle, or zero for null. No local references are created,
		/// so none need deleting.
		/// </summary>
		public unsafe void SaveState (global::Android.OS.Bundle p0)
		{
			if (id_saveState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_saveState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "saveState", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_saveState_Landroid_os_Bundle_, __args);
		}
	}

	/// <summary>
	/// Wrapper for the nested FullScreenCallback interface. JNI names nested types with $, while
	/// the error message in Validate uses a dot.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/PresentationFactory$FullScreenCallback", DoNotGenerateAcw=true)]
	internal class IPresentationFactoryFullScreenCallbackInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback {

		/// <summary>
		/// Per-type peer data keyed by the nested interface's JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/PresentationFactory$FullScreenCallback", typeof (IPresentationFactoryFullScreenCallbackInvoker));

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
		/// Global reference to the runtime class of the wrapped callback, owned by this instance.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects, before the base constructor runs, any handle whose object does not implement
		/// FullScreenCallback.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.PresentationFactory.FullScreenCallback"));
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
		/// Same class-reference setup as the factory invoker: a local reference from
		/// GetObjectClass, a global copy kept, and the local one deleted.
		/// </summary>
		public IPresentationFactoryFullScreenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for onResult(Pair, ZentezaException). ViewCallback below has a field of the
		/// same name, but each class keeps its own static copy.
		/// </summary>
		static Delegate cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_;
#pragma warning disable 0169
		static Delegate GetOnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_Handler ()
		{
			if (cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ == null)
				cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_);
			return cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_;
		}

		/// <summary>
		/// Both arguments are object handles; the Pair and the exception are resolved to managed
		/// peers without taking ownership.
		/// </summary>
		static void n_OnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactoryFullScreenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.Pair p0 = global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Error.ZentezaException p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_;
		/// <summary>
		/// The method ID is cached per instance after the first lookup against class_ref.
		/// </summary>
		public unsafe void OnResult (global::Android.Util.Pair p0, global::Com.Zenteza.Warren.Error.ZentezaException p1)
		{
			if (id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ == IntPtr.Zero)
				id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Landroid/util/Pair;Lcom/zenteza/warren/error/ZentezaException;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The exception is cast to Java.Lang.Throwable to reach its Handle, which works
			// because ZentezaException derives from Java.Lang.Exception; null becomes a zero
			// handle.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_, __args);
		}
	}

	/// <summary>
	/// Wrapper for the nested ViewCallback interface; its code matches the FullScreenCallback
	/// invoker apart from the Java type it binds and checks.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/PresentationFactory$ViewCallback", DoNotGenerateAcw=true)]
	internal class IPresentationFactoryViewCallbackInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.IPresentationFactoryViewCallback {

		/// <summary>
		/// Keyed by the JNI name of ViewCallback, so Validate checks against that interface rather
		/// than FullScreenCallback.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/PresentationFactory$ViewCallback", typeof (IPresentationFactoryViewCallbackInvoker));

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

		public static global::Com.Zenteza.Warren.IPresentationFactoryViewCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactoryViewCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.PresentationFactory.ViewCallback"));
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
		/// Validates the handle, then keeps a global reference to the callback object's runtime
		/// class for later method lookups.
		/// </summary>
		public IPresentationFactoryViewCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_;
#pragma warning disable 0169
		static Delegate GetOnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_Handler ()
		{
			if (cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ == null)
				cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_);
			return cb_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_;
		}

		/// <summary>
		/// Java calls to onResult on a managed ViewCallback arrive here; the this handle, the Pair
		/// and the exception all stay owned by the JNI caller.
		/// </summary>
		static void n_OnResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenteza.Warren.IPresentationFactoryViewCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IPresentationFactoryViewCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.Pair p0 = global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Error.ZentezaException p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_;
		/// <summary>
		/// Outgoing onResult: two stack slots hold the Pair handle and the exception handle, each
		/// zero when null, and then the void Java method is called.
		/// </summary>
		public unsafe void OnResult (global::Android.Util.Pair p0, global::Com.Zenteza.Warren.Error.ZentezaException p1)
		{
			if (id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ == IntPtr.Zero)
				id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Landroid/util/Pair;Lcom/zenteza/warren/error/ZentezaException;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResult_Landroid_util_Pair_Lcom_zenteza_warren_error_ZentezaException_, __args);
		}
	}
}
