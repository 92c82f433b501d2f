/*
 * Lets managed code drive a Java object that implements the AdContract.AdvertisementPresenter
 * interface and the MRAID handler interface, and lets Java call back into managed implementations
 * of the same methods. Each outgoing method resolves a JNI method ID against the wrapped object's
 * own runtime class, packs its arguments into JValue slots and calls into Java through the wrapped
 * handle. Each incoming path goes from a cached delegate to a static n_ method, which turns the
 * raw JNI handles into managed objects and calls the interface method on the managed peer. The
 * constructor must run first, because every outgoing call depends on the class reference it
 * stores.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Contract
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter']"
	[Register ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter", DoNotGenerateAcw=true)]
	internal class IAdContractAdvertisementPresenterInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter, global::JavascriptBridge.IMraidHandler
	{
		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object. It is set in the
		/// constructor and released in Dispose, and every method ID in this class is looked up
		/// against it rather than against the interface type.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface's Java class as held by _members; Validate tests incoming
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the shared _members instance, so member lookups for this peer go
		/// through the interface's Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the stored runtime class reference rather than the interface class held by
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw handle to its managed IAdContractAdvertisementPresenter wrapper; transfer
		/// says whether the wrapper takes over the JNI reference it is given.
		/// </summary>
		public static global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the peer is set up. A handle whose
		/// object does not implement the interface fails with InvalidCastException, and the message
		/// names both the actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and zeroes the field, so a second Dispose skips the
		/// delete instead of releasing the same reference twice; base disposal runs afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle first, then caches the object's class for later method lookups.
		/// </summary>
		public IAdContractAdvertisementPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is therefore promoted to a global reference for the lifetime of this wrapper, and
			// the local one is dropped at once to keep the local reference table small.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed detach callback. It is built on first request
		/// and reused after that, so every request gets the same delegate instance.
		/// </summary>
		static Delegate cb_detach_I;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_Detach_I with JNINativeWrapper so it can serve as a native method entry; the
		/// _JniMarshal_PPI_V shape matches (env, this, int) with a void return.
		/// </summary>
		static Delegate GetDetach_IHandler ()
		{
			if (cb_detach_I == null)
				cb_detach_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Detach_I);
			return cb_detach_I;
		}

		/// <summary>
		/// Entry point when Java invokes detach on a managed implementation. The handle of the Java
		/// receiver is resolved to its managed peer without taking ownership, and the int passes
		/// through unchanged.
		/// </summary>
		static void n_Detach_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, where zero means the ID has not been looked up yet. Every outgoing call
		/// below follows the same pattern, with one field per method.
		/// </summary>
		IntPtr id_detach_I;
		/// <summary>
		/// Looks up detach with signature (I)V, meaning one int parameter and a void return, and
		/// passes p0 in a single JValue slot. For example, the first Detach(3) resolves the ID and
		/// then calls detach(3) on the Java object; later calls skip the lookup.
		/// </summary>
		public unsafe void Detach (int p0)
		{
			if (id_detach_I == IntPtr.Zero)
				id_detach_I = JNIEnv.GetMethodID (class_ref, "detach", "(I)V");
			// stackalloc keeps the argument array on the stack, with one slot per Java parameter,
			// and it is released when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls through the method ID of the object's class, so the Java object's own
			// implementation of detach is the one that runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detach_I, __args);
		}

		static Delegate cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		static Delegate GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Both the receiver and the OptionsState argument are wrapped without taking ownership,
		/// because the references passed into a native method belong to JNI.
		/// </summary>
		static void n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GenerateSaveState (p0);
		}
#pragma warning restore 0169

		IntPtr id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		public unsafe void GenerateSaveState (global::Com.Zenteza.Warren.UI.State.IOptionsState p0)
		{
			if (id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == IntPtr.Zero)
				id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNIEnv.GetMethodID (class_ref, "generateSaveState", "(Lcom/zenteza/warren/ui/state/OptionsState;)V");
			JValue* __args = stackalloc JValue [1];
			// A null state is sent as a zero handle, which Java receives as null; otherwise the
			// wrapped object's own handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		static Delegate cb_handleExit;
#pragma warning disable 0169
		static Delegate GetHandleExitHandler ()
		{
			if (cb_handleExit == null)
				cb_handleExit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HandleExit);
			return cb_handleExit;
		}

		/// <summary>
		/// The bool returned by the managed HandleExit goes straight back to Java as the boolean
		/// result of handleExit.
		/// </summary>
		static bool n_HandleExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandleExit ();
		}
#pragma warning restore 0169

		IntPtr id_handleExit;
		/// <summary>
		/// Signature ()Z means no parameters and a boolean result, so CallBooleanMethod is used and
		/// its value is returned as is, with no argument array.
		/// </summary>
		public unsafe bool HandleExit ()
		{
			if (id_handleExit == IntPtr.Zero)
				id_handleExit = JNIEnv.GetMethodID (class_ref, "handleExit", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_handleExit);
		}

		static Delegate cb_onViewConfigurationChanged;
#pragma warning disable 0169
		static Delegate GetOnViewConfigurationChangedHandler ()
		{
			if (cb_onViewConfigurationChanged == null)
				cb_onViewConfigurationChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnViewConfigurationChanged);
			return cb_onViewConfigurationChanged;
		}

		static void n_OnViewConfigurationChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewConfigurationChanged ();
		}
#pragma warning restore 0169

		IntPtr id_onViewConfigurationChanged;
		/// <summary>
		/// There are no arguments, so the call goes straight through with the cached ID and no
		/// JValue array.
		/// </summary>
		public unsafe void OnViewConfigurationChanged ()
		{
			if (id_onViewConfigurationChanged == IntPtr.Zero)
				id_onViewConfigurationChanged = JNIEnv.GetMethodID (class_ref, "onViewConfigurationChanged", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onViewConfigurationChanged);
		}

		static Delegate cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		static Delegate GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		static void n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestoreFromSave (p0);
		}
#pragma warning restore 0169

		IntPtr id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		/// <summary>
		/// Uses the same marshalling as GenerateSaveState: null becomes a Java null, and the method
		/// is resolved by the (Lcom/zenteza/warren/ui/state/OptionsState;)V signature.
		/// </summary>
		public unsafe void RestoreFromSave (global::Com.Zenteza.Warren.UI.State.IOptionsState p0)
		{
			if (id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == IntPtr.Zero)
				id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNIEnv.GetMethodID (class_ref, "restoreFromSave", "(Lcom/zenteza/warren/ui/state/OptionsState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		static Delegate cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
#pragma warning disable 0169
		static Delegate GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ == null)
				cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_);
			return cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		}

		/// <summary>
		/// The listener handle is wrapped as IAdContractAdvertisementPresenterEventListener without
		/// taking ownership before it reaches SetEventListener.
		/// </summary>
		static void n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		/// <summary>
		/// The JNI signature spells the nested listener interface with $ separators, matching the
		/// Java binary name, and a null listener is sent as a Java null.
		/// </summary>
		public unsafe void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener p0)
		{
			if (id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_, __args);
		}

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Start is reached from Java through this handler and from managed code through the method
		/// below; neither path checks the order of calls against Stop or Detach.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		IntPtr id_start;
		public unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_start);
		}

		static Delegate cb_stop_I;
#pragma warning disable 0169
		static Delegate GetStop_IHandler ()
		{
			if (cb_stop_I == null)
				cb_stop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Stop_I);
			return cb_stop_I;
		}

		static void n_Stop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop (p0);
		}
#pragma warning restore 0169

		IntPtr id_stop_I;
		/// <summary>
		/// Uses the same int marshalling as Detach, against the stop method with signature (I)V.
		/// </summary>
		public unsafe void Stop (int p0)
		{
			if (id_stop_I == IntPtr.Zero)
				id_stop_I = JNIEnv.GetMethodID (class_ref, "stop", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop_I, __args);
		}

		static Delegate cb_onMraidAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMraidAction_Ljava_lang_String_Handler ()
		{
			if (cb_onMraidAction_Ljava_lang_String_ == null)
				cb_onMraidAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMraidAction_Ljava_lang_String_);
			return cb_onMraidAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the incoming Java string handle into a managed string without taking ownership of
		/// the handle, then passes it to OnMraidAction, which belongs to the IMraidHandler
		/// interface.
		/// </summary>
		static void n_OnMraidAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMraidAction (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMraidAction_Ljava_lang_String_;
		/// <summary>
		/// Unlike the object arguments above, a string has no existing Java handle, so a new Java
		/// string is made from p0 for the duration of the call.
		/// </summary>
		public unsafe void OnMraidAction (string p0)
		{
			if (id_onMraidAction_Ljava_lang_String_ == IntPtr.Zero)
				id_onMraidAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMraidAction", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMraidAction_Ljava_lang_String_, __args);
			// The string from NewString is a local reference owned by this method, so it is
			// deleted right after the call; otherwise repeated calls within one native frame would
			// keep filling the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Names the Java interface by its JNI binary name and ties it to this invoker type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from this one shared static
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter", typeof (IAdContractAdvertisementPresenterInvoker));
	}
}
