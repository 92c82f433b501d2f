/*
 * Lets managed code call Java objects that implement the LocalAdContract interfaces, and lets Java
 * call back into managed implementations. Each invoker wraps a Java handle. Its constructor checks
 * the handle against the Java interface type, then keeps a global reference to the object's
 * runtime class; every later method-ID lookup uses that reference, and Dispose releases it. The
 * presenter invoker forwards each public method to the Java method of the same name, looking up
 * and caching the method ID on first use and turning managed arguments into JNI values. For calls
 * from Java, each n_ method finds the managed peer without taking ownership of the handle and
 * calls the matching managed method; the delegate for it is built once and kept in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Contract {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='LocalAdContract']"
	[Register ("com/zenteza/warren/ui/contract/LocalAdContract", "", "Com.Zenteza.Warren.UI.Contract.ILocalAdContractInvoker")]
	public interface ILocalAdContract : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='LocalAdContract.LocalPresenter']"
	[Register ("com/zenteza/warren/ui/contract/LocalAdContract$LocalPresenter", "", "Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenterInvoker")]
	public interface ILocalAdContractLocalPresenter : global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='LocalAdContract.LocalView']"
	[Register ("com/zenteza/warren/ui/contract/LocalAdContract$LocalView", "", "Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalViewInvoker")]
	public interface ILocalAdContractLocalView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}

	/// <summary>
	/// Wraps a Java object that is known only through the LocalPresenter interface.
	/// DoNotGenerateAcw means no Java class is produced for this type, because it only ever wraps
	/// an existing Java instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/LocalAdContract$LocalPresenter", DoNotGenerateAcw=true)]
	internal class ILocalAdContractLocalPresenterInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter {

		/// <summary>
		/// Shared by all instances. java_class_ref reads the Java interface class from it, and
		/// JniPeerMembers hands it to the base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/LocalAdContract$LocalPresenter", typeof (ILocalAdContractLocalPresenterInvoker));

		/// <summary>
		/// This is the class reference for the interface itself, not for the wrapped object's
		/// class. Validate uses it for the instance check before any instance exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the wrapped object's own runtime class, paired with the managed
		/// peer type below, rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is set in the
		/// constructor and released in Dispose, and every method ID is looked up against it, so it
		/// must be non-zero before any forwarding method runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, reusing one that already exists. transfer
		/// decides whether ownership of the handle passes to the wrapper.
		/// </summary>
		public static global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A Java object that does not implement
		/// LocalPresenter therefore fails with an InvalidCastException naming its actual class,
		/// instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.LocalAdContract.LocalPresenter"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field before base disposal, so a
		/// second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor receives the handle only after Validate has accepted it.
		/// </summary>
		public ILocalAdContractLocalPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global one so class_ref stays usable across later calls,
			// and the local one is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of detach. It is created on first request and held in
		/// a static field, so it stays reachable while Java can still call through it.
		/// </summary>
		static Delegate cb_detach_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name rather than from C# calls. The delegate cast fixes the native shape to
		/// match n_Detach_I: an environment pointer, an object pointer, one int and no return
		/// value.
		/// </summary>
		static Delegate GetDetach_IHandler ()
		{
			if (cb_detach_I == null)
				cb_detach_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Detach_I);
			return cb_detach_I;
		}

		/// <summary>
		/// Entry point when Java calls detach on a managed implementation. The peer is looked up
		/// with DoNotTransfer because the handle still belongs to the caller, and the int is passed
		/// through unchanged.
		/// </summary>
		static void n_Detach_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the detach method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_detach_I;
		/// <summary>
		/// Calls Java detach(int) on the wrapped object. The one argument goes into a one-element
		/// JValue buffer on the stack, so nothing needs freeing afterwards.
		/// </summary>
		public unsafe void Detach (int p0)
		{
			if (id_detach_I == IntPtr.Zero)
				id_detach_I = JNIEnv.GetMethodID (class_ref, "detach", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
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
		/// Both handles are borrowed from Java, so neither peer lookup takes ownership. The state
		/// argument reaches the managed method as an IOptionsState wrapper.
		/// </summary>
		static void n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// A null state is sent as a zero handle, which Java sees as null. Otherwise the
			// wrapper's existing handle is passed and no new reference is made.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_, __args);
		}

		static Delegate cb_handleExit;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers, but the delegate shape takes no argument and
		/// returns a value, matching n_HandleExit.
		/// </summary>
		static Delegate GetHandleExitHandler ()
		{
			if (cb_handleExit == null)
				cb_handleExit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HandleExit);
			return cb_handleExit;
		}

		/// <summary>
		/// The managed HandleExit result goes back to the Java caller as its boolean return value.
		/// </summary>
		static bool n_HandleExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandleExit ();
		}
#pragma warning restore 0169

		IntPtr id_handleExit;
		/// <summary>
		/// Uses CallBooleanMethod to match the ()Z signature and returns the Java method's boolean
		/// as it is.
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
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewConfigurationChanged ();
		}
#pragma warning restore 0169

		IntPtr id_onViewConfigurationChanged;
		/// <summary>
		/// Java onViewConfigurationChanged takes no arguments, so the call passes none and needs no
		/// JValue buffer.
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
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestoreFromSave (p0);
		}
#pragma warning restore 0169

		IntPtr id_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		/// <summary>
		/// Same marshalling as GenerateSaveState: null becomes a zero handle. The lookup uses the
		/// exact OptionsState signature, so only the Java overload with that parameter type is
		/// called.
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
		/// The listener is wrapped without taking ownership of its Java handle, then handed to the
		/// managed SetEventListener.
		/// </summary>
		static void n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		/// <summary>
		/// Passing null sends a Java null to setEventListener. The signature writes the nested
		/// listener type with $ separators, as JNI requires for inner types.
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

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		IntPtr id_start;
		/// <summary>
		/// Forwards start() with no arguments. Like every forwarding method here, it depends on
		/// class_ref, so it must not be called after Dispose has cleared it.
		/// </summary>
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
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop (p0);
		}
#pragma warning restore 0169

		IntPtr id_stop_I;
		/// <summary>
		/// Passes the int straight through as a JNI int. No range check is made here, so any value
		/// the caller gives reaches Java.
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
		/// The Java string is copied into a managed string before the managed OnMraidAction runs;
		/// the Java reference stays with the caller.
		/// </summary>
		static void n_OnMraidAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMraidAction (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMraidAction_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string from p0 as a local reference and deletes it right after the call,
		/// so repeated calls do not pile up local references in the current frame.
		/// </summary>
		public unsafe void OnMraidAction (string p0)
		{
			if (id_onMraidAction_Ljava_lang_String_ == IntPtr.Zero)
				id_onMraidAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMraidAction", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMraidAction_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Uses the same wrapping and class-reference handling as the presenter invoker, but for
	/// LocalView. Its interface declares no methods, so there is nothing to forward.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/LocalAdContract$LocalView", DoNotGenerateAcw=true)]
	internal class ILocalAdContractLocalViewInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/LocalAdContract$LocalView", typeof (ILocalAdContractLocalViewInvoker));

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

		public static global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the LocalView interface; a mismatch throws before the base
		/// constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.LocalAdContract.LocalView"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a repeated Dispose harmless for this field.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The runtime-class reference is promoted to a global one and the local one released, as
		/// in the presenter invoker.
		/// </summary>
		public ILocalAdContractLocalViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
