/*
 * Bridges the Java WebAdContract$WebAdPresenter interface and its managed counterpart in both
 * directions. Managed calls such as Start or Stop look up the Java method ID on the object's
 * runtime class the first time, cache it in a per-instance id_ field, pack arguments into a stack
 * JValue array and call through JNIEnv. In the other direction, each Get…Handler lazily builds one
 * static delegate around a static n_ method. That method resolves the native this pointer to the
 * managed implementation, converts the arguments and forwards the call. The runtime class
 * reference taken in the constructor is what every first lookup uses, so it must stay alive until
 * Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.UI.Contract {
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/WebAdContract$WebAdPresenter", DoNotGenerateAcw=true)]
	internal class IWebAdContractWebAdPresenterInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/WebAdContract$WebAdPresenter", typeof (IWebAdContractWebAdPresenterInvoker));

		/// <summary>
		/// Class of the interface named in the Register attribute, used only by Validate; class_ref
		/// below is the concrete class of the wrapped object.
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

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// zeroed by Dispose; every GetMethodID lookup resolves against it, so methods are found on
		/// the implementing class.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated as the base-constructor argument, so a handle whose Java object does not
			// implement the interface throws InvalidCastException before the base class takes the
			// handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.WebAdContract.WebAdPresenter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference before base disposal; zeroing it afterward makes a
			// second Dispose call skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebAdContractWebAdPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass lives only for the current JNI frame, so a
			// global copy is stored and the local one deleted straight away to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static delegate is shared by all instances and built once, while the method ID is
		/// per instance because it is looked up on each object's own class_ref.
		/// </summary>
		static Delegate cb_setAdVisibility_Z;
		IntPtr id_setAdVisibility_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the native setAdVisibility callback, creating it on the first
		/// request; the cast picks a marshalling delegate shaped like n_SetAdVisibility_Z:
		/// environment and object pointers, a bool, no return value.
		/// </summary>
		static Delegate GetSetAdVisibility_ZHandler ()
		{
			if (cb_setAdVisibility_Z == null)
				cb_setAdVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAdVisibility_Z);
			return cb_setAdVisibility_Z;
		}

		/// <summary>
		/// Entry point when Java calls setAdVisibility on a managed implementer: native__this is
		/// resolved to the managed object and the bool is passed straight through.
		/// </summary>
		static void n_SetAdVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller, so resolving the object
			// neither frees nor takes over the callback's handle.
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAdVisibility (p0);
		}
#pragma warning restore 0169

		static Delegate cb_detach_I;
		IntPtr id_detach_I;
#pragma warning disable 0169
		static Delegate GetDetach_IHandler ()
		{
			if (cb_detach_I == null)
				cb_detach_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Detach_I);
			return cb_detach_I;
		}

		/// <summary>
		/// Same pattern as n_SetAdVisibility_Z with an int argument, which needs no conversion.
		/// </summary>
		static void n_Detach_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach (p0);
		}
#pragma warning restore 0169

		static Delegate cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		IntPtr id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_V shape takes one extra pointer argument, the JNI reference to the
		/// OptionsState object.
		/// </summary>
		static Delegate GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		static void n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The object argument is turned into its managed IOptionsState wrapper, again without
			// taking ownership of the reference.
			global::Com.Zenteza.Warren.UI.State.IOptionsState p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GenerateSaveState (p0);
		}
#pragma warning restore 0169

		static Delegate cb_handleExit;
		IntPtr id_handleExit;
#pragma warning disable 0169
		static Delegate GetHandleExitHandler ()
		{
			if (cb_handleExit == null)
				cb_handleExit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HandleExit);
			return cb_handleExit;
		}

		/// <summary>
		/// The only callback with a result: the managed bool from HandleExit is returned to the
		/// Java caller.
		/// </summary>
		static bool n_HandleExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandleExit ();
		}
#pragma warning restore 0169

		static Delegate cb_onViewConfigurationChanged;
		IntPtr id_onViewConfigurationChanged;
#pragma warning disable 0169
		/// <summary>
		/// Argument-free callbacks such as this one use the _JniMarshal_PP_V shape, with only
		/// environment and object pointers.
		/// </summary>
		static Delegate GetOnViewConfigurationChangedHandler ()
		{
			if (cb_onViewConfigurationChanged == null)
				cb_onViewConfigurationChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnViewConfigurationChanged);
			return cb_onViewConfigurationChanged;
		}

		static void n_OnViewConfigurationChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewConfigurationChanged ();
		}
#pragma warning restore 0169

		static Delegate cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		IntPtr id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		static Delegate GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		static void n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Argument conversion matches n_GenerateSaveState, so saving and restoring both see
			// their state object through the IOptionsState wrapper.
			global::Com.Zenteza.Warren.UI.State.IOptionsState p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestoreFromSave (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		IntPtr id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
#pragma warning disable 0169
		static Delegate GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ == null)
				cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_);
			return cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		}

		static void n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is resolved to the managed
			// IAdContractAdvertisementPresenterEventListener before SetEventListener is called.
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_start;
		IntPtr id_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			// Start takes no arguments, so only the target object needs resolving.
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		static Delegate cb_stop_I;
		IntPtr id_stop_I;
#pragma warning disable 0169
		static Delegate GetStop_IHandler ()
		{
			if (cb_stop_I == null)
				cb_stop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Stop_I);
			return cb_stop_I;
		}

		static void n_Stop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The int passed to stop is forwarded unchanged to the managed Stop.
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onMraidAction_Ljava_lang_String_;
		IntPtr id_onMraidAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMraidAction_Ljava_lang_String_Handler ()
		{
			if (cb_onMraidAction_Ljava_lang_String_ == null)
				cb_onMraidAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMraidAction_Ljava_lang_String_);
			return cb_onMraidAction_Ljava_lang_String_;
		}

		static void n_OnMraidAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied into a managed string; the reference still
			// belongs to the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMraidAction (p0);
		}
#pragma warning restore 0169

		public unsafe void SetAdVisibility (bool p0)
		{
			// The method ID is resolved once per instance against class_ref with the JNI
			// descriptor (Z)V, meaning one boolean parameter and a void return, then reused on
			// later calls.
			if (id_setAdVisibility_Z == IntPtr.Zero)
				id_setAdVisibility_Z = JNIEnv.GetMethodID (class_ref, "setAdVisibility", "(Z)V");
			// One JValue slot per Java parameter, allocated on the stack, so the array is valid
			// only during this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAdVisibility_Z, __args);
		}

		public unsafe void Detach (int p0)
		{
			// Descriptor (I)V: one int parameter, void return; the int is passed unchanged.
			if (id_detach_I == IntPtr.Zero)
				id_detach_I = JNIEnv.GetMethodID (class_ref, "detach", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_detach_I, __args);
		}

		public unsafe void GenerateSaveState (global::Com.Zenteza.Warren.UI.State.IOptionsState p0)
		{
			if (id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == IntPtr.Zero)
				id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNIEnv.GetMethodID (class_ref, "generateSaveState", "(Lcom/zenteza/warren/ui/state/OptionsState;)V");
			JValue* __args = stackalloc JValue [1];
			// A null managed state is sent as a zero handle, which Java receives as null;
			// otherwise the wrapper's existing handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		public bool HandleExit ()
		{
			if (id_handleExit == IntPtr.Zero)
				id_handleExit = JNIEnv.GetMethodID (class_ref, "handleExit", "()Z");
			// No argument array is needed, so the no-argument CallBooleanMethod overload is used
			// and its result returned as is.
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_handleExit);
		}

		public void OnViewConfigurationChanged ()
		{
			if (id_onViewConfigurationChanged == IntPtr.Zero)
				id_onViewConfigurationChanged = JNIEnv.GetMethodID (class_ref, "onViewConfigurationChanged", "()V");
			// Argument-free call on the cached ID; the lookup on first use needs class_ref, so the
			// first call must come before Dispose clears it.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onViewConfigurationChanged);
		}

		public unsafe void RestoreFromSave (global::Com.Zenteza.Warren.UI.State.IOptionsState p0)
		{
			if (id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == IntPtr.Zero)
				id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNIEnv.GetMethodID (class_ref, "restoreFromSave", "(Lcom/zenteza/warren/ui/state/OptionsState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		public unsafe void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener p0)
		{
			if (id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed as a zero handle, the same as in the state-object methods.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_, __args);
		}

		public void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_start);
		}

		public unsafe void Stop (int p0)
		{
			// Resolved like detach with descriptor (I)V; the int goes into the single JValue slot.
			if (id_stop_I == IntPtr.Zero)
				id_stop_I = JNIEnv.GetMethodID (class_ref, "stop", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_stop_I, __args);
		}

		public unsafe void OnMraidAction (string p0)
		{
			if (id_onMraidAction_Ljava_lang_String_ == IntPtr.Zero)
				id_onMraidAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMraidAction", "(Ljava/lang/String;)V");
			// The managed string is copied into a new Java string local reference, which this
			// method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMraidAction_Ljava_lang_String_, __args);
			// Freed once the call returns, because local references otherwise pile up until the
			// current JNI frame ends.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
