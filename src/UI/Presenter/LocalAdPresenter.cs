/*
 * Exposes a Java presenter class for local ads to managed code through JNI. Each Java method
 * appears here as a public virtual wrapper that forwards its arguments to the Java implementation,
 * plus a static native callback that Java invokes when a managed subclass overrides that method.
 * Every call resolves Java methods by signature string through the shared _members lookup table.
 * Object arguments are passed as their JNI handles and kept alive until the call returns. String
 * arguments are copied into Java local references that are freed afterwards. The Error and Next
 * events share one listener object, which is registered with Java through SetEventListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Zenteza.Warren.UI.Presenter {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type. The named Java class
	/// must already exist at runtime, because every lookup in _members and the constructor resolves
	/// against it.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/presenter/LocalAdPresenter", DoNotGenerateAcw=true)]
	public class LocalAdPresenter : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalPresenter, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter, global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler, global::JavascriptBridge.IMraidHandler {
		/// <summary>
		/// Raw handle of the Java class reference held by _members. Other code in the same assembly
		/// uses it when it needs the class itself, for example for static calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The class reference is owned by the shared peer members, so this handle stays
				// valid for the lifetime of the type. Callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the same lookup table used by every call in this class, so managed
		/// subclasses inherit its method and field caches.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this Java class with the instance's actual class when it dispatches
		/// calls. A subclass instance can then be told apart from a plain instance of this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. It is the type registered in _members, so
		/// both values always describe the same level of the hierarchy.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java object that already exists, such as one
		/// returned through GetObject. The transfer value decides whether this wrapper takes over
		/// the JNI reference. Removing this constructor would break wrapping of instances created
		/// on the Java side.
		/// </summary>
		protected LocalAdPresenter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registers the Java constructor signature. Its nine parameter types must match, in order,
		/// the nine arguments packed below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/utility/Scheduler;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/ui/view/WebViewAPI;Lcom/zenteza/warren/ui/state/OptionsState;Ljava/io/File;Lcom/zenteza/warren/SessionData;)V", "")]
		public unsafe LocalAdPresenter (global::Com.Zenteza.Warren.Model.Advertisement advertisement, global::Com.Zenteza.Warren.Model.Placement placement, global::Com.Zenteza.Warren.Persistence.Repository repository, global::Com.Zenteza.Warren.Utility.IScheduler scheduler, global::Com.Zenteza.Warren.Analytics.IAdAnalytics adAnalytics, global::Com.Zenteza.Warren.UI.View.IWebViewAPI webViewAPI, global::Com.Zenteza.Warren.UI.State.IOptionsState state, global::Java.IO.File assetDir, global::Com.Zenteza.Warren.SessionData sessionData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A non-zero handle here means the Java object
			// was already created and bound to this wrapper, so running the constructor again
			// would make a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block must run even if creation throws, so every argument stays
			// reachable until the JNI calls have finished with its handle.
			try {
				// One slot per constructor parameter, allocated on the stack because the array is
				// only needed for the two creation calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null managed argument becomes a zero handle, which Java receives as null. The
				// same rule applies to each of the eight arguments that follow.
				__args [0] = new JniArgumentValue ((advertisement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advertisement).Handle);
				__args [1] = new JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				__args [2] = new JniArgumentValue ((repository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) repository).Handle);
				__args [3] = new JniArgumentValue ((scheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
				__args [4] = new JniArgumentValue ((adAnalytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAnalytics).Handle);
				__args [5] = new JniArgumentValue ((webViewAPI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webViewAPI).Handle);
				__args [6] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [7] = new JniArgumentValue ((assetDir == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetDir).Handle);
				__args [8] = new JniArgumentValue ((sessionData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionData).Handle);
				// Allocates the Java object without yet running its constructor. GetType() is
				// passed so that a managed subclass can be instantiated as its own Java class
				// rather than as this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/utility/Scheduler;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/ui/view/WebViewAPI;Lcom/zenteza/warren/ui/state/OptionsState;Ljava/io/File;Lcom/zenteza/warren/SessionData;)V", GetType (), __args);
				// Binds the new Java object to this wrapper before the constructor runs.
				// TransferLocalRef hands the local reference to the wrapper, which then owns and
				// releases it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that is already bound. Because the
				// handle is set first, callbacks from Java during construction find this managed
				// instance.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/utility/Scheduler;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/ui/view/WebViewAPI;Lcom/zenteza/warren/ui/state/OptionsState;Ljava/io/File;Lcom/zenteza/warren/SessionData;)V", this, __args);
			} finally {
				// Keeps each managed argument wrapper from being collected, and its handle from
				// being released, until after the JNI calls above. Without this, a wrapper used
				// only for its handle could be finalized mid-call.
				global::System.GC.KeepAlive (advertisement);
				global::System.GC.KeepAlive (placement);
				global::System.GC.KeepAlive (repository);
				global::System.GC.KeepAlive (scheduler);
				global::System.GC.KeepAlive (adAnalytics);
				global::System.GC.KeepAlive (webViewAPI);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (assetDir);
				global::System.GC.KeepAlive (sessionData);
			}
		}

		/// <summary>
		/// Caches the native callback for attach. The static field keeps the delegate reachable
		/// while Java holds a pointer to it.
		/// </summary>
		static Delegate cb_attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this connector, named in Attach's Register attribute, when a managed
		/// subclass overrides attach. The delegate is built on first request and reused afterwards.
		/// </summary>
		static Delegate GetAttach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Entry point from Java. It turns the raw handles back into managed objects and then calls
		/// the virtual Attach, so a managed override runs.
		/// </summary>
		static void n_Attach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adView, IntPtr native_state)
		{
			// DoNotTransfer leaves ownership of the incoming references with the Java caller. The
			// wrapper only borrows them for the duration of this call.
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are fetched as their interface types. A null handle from Java yields
			// a null managed argument.
			global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView adView = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView> (native_adView, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, which is what lets a subclass override receive calls made from
			// Java.
			__this.Attach (adView, state);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third Register argument names the connector above. The signature string must match
		/// the Java method exactly, nested type separator ($) included.
		/// </summary>
		[global::Android.Runtime.Register ("attach", "(Lcom/zenteza/warren/ui/contract/LocalAdContract$LocalView;Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetAttach_Lcom_zenteza_warren_ui_contract_LocalAdContract_LocalView_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		public virtual unsafe void Attach (global::Com.Zenteza.Warren.UI.Contract.ILocalAdContractLocalView adView, global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			// Packs both handles and invokes the Java method. If the instance is a managed
			// subclass, the runtime calls the Java body directly rather than dispatching back into
			// a managed override.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The argument order must follow the JNI signature: the view first, then the
				// state.
				__args [0] = new JniArgumentValue ((adView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adView).Handle);
				__args [1] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// The lookup key is the method name and JNI signature joined by a dot. The Java
				// method is resolved once and then cached in _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("attach.(Lcom/zenteza/warren/ui/contract/LocalAdContract$LocalView;Lcom/zenteza/warren/ui/state/OptionsState;)V", this, __args);
			} finally {
				// Keeps the view and state wrappers alive until Java has returned, so their
				// handles stay valid during the call.
				global::System.GC.KeepAlive (adView);
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached callback for detach. It follows the same lazy pattern as the other callbacks.
		/// </summary>
		static Delegate cb_detach_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for detach, named in its Register attribute.
		/// </summary>
		static Delegate GetDetach_IHandler ()
		{
			if (cb_detach_I == null)
				cb_detach_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Detach_I);
			return cb_detach_I;
		}

		/// <summary>
		/// The int flag arrives as a plain JNI value, so no handle conversion is needed.
		/// </summary>
		static void n_Detach_I (IntPtr jnienv, IntPtr native__this, int flag)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually so that a subclass override sees the flag unchanged.
			__this.Detach (flag);
		}
#pragma warning restore 0169

		/// <summary>
		/// detach takes one int. Its meaning is defined by the Java side and is passed through
		/// untouched.
		/// </summary>
		[global::Android.Runtime.Register ("detach", "(I)V", "GetDetach_IHandler")]
		public virtual unsafe void Detach (int flag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Primitive values are copied straight into the argument slot. Nothing needs to be
				// kept alive or released afterwards, which is why the finally block is empty.
				__args [0] = new JniArgumentValue (flag);
				// Forwards to the Java detach method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("detach.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for generateSaveState.
		/// </summary>
		static Delegate cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		static Delegate GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Converts the state handle and forwards it to the virtual GenerateSaveState.
		/// </summary>
		static void n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.GenerateSaveState (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands a state object to the Java method, which fills it in. The object is passed by
		/// handle, so Java writes into the same instance the caller holds.
		/// </summary>
		[global::Android.Runtime.Register ("generateSaveState", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		public virtual unsafe void GenerateSaveState (global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A null state is sent to Java as null. How Java handles that is up to the Java
				// method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("generateSaveState.(Lcom/zenteza/warren/ui/state/OptionsState;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached callback for handleExit, which takes no arguments and returns a bool.
		/// </summary>
		static Delegate cb_handleExit;
#pragma warning disable 0169
		static Delegate GetHandleExitHandler ()
		{
			if (cb_handleExit == null)
				cb_handleExit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HandleExit);
			return cb_handleExit;
		}

		/// <summary>
		/// Returns the override's bool straight back to Java as a JNI boolean.
		/// </summary>
		static bool n_HandleExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandleExit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The ()Z signature means no parameters and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("handleExit", "()Z", "GetHandleExitHandler")]
		public virtual unsafe bool HandleExit ()
		{
			try {
				// null is passed for the argument array because the method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("handleExit.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for onDownload.
		/// </summary>
		static Delegate cb_onDownload;
#pragma warning disable 0169
		static Delegate GetOnDownloadHandler ()
		{
			if (cb_onDownload == null)
				cb_onDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDownload);
			return cb_onDownload;
		}

		static void n_OnDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDownload ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless notification forwarded to the Java onDownload.
		/// </summary>
		[global::Android.Runtime.Register ("onDownload", "()V", "GetOnDownloadHandler")]
		public virtual unsafe void OnDownload ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDownload.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for onMediaError, which takes a string and returns a bool.
		/// </summary>
		static Delegate cb_onMediaError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMediaError_Ljava_lang_String_Handler ()
		{
			if (cb_onMediaError_Ljava_lang_String_ == null)
				cb_onMediaError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnMediaError_Ljava_lang_String_);
			return cb_onMediaError_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string into a managed string, calls the override, and returns its result
		/// to Java.
		/// </summary>
		static bool n_OnMediaError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's contents. The reference itself is not released here because
			// Java still owns it.
			string description = global::Android.Runtime.JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnMediaError (description);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The boolean result comes from the Java implementation and is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("onMediaError", "(Ljava/lang/String;)Z", "GetOnMediaError_Ljava_lang_String_Handler")]
		public virtual unsafe bool OnMediaError (string description)
		{
			// Makes a new Java local reference holding the description text. It must be released
			// in the finally block, because repeated calls would otherwise fill the local
			// reference table.
			IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_description);
				// Passes the new string reference and returns Java's boolean result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onMediaError.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Releases the local string reference even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Cached callback for onMraidAction.
		/// </summary>
		static Delegate cb_onMraidAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMraidAction_Ljava_lang_String_Handler ()
		{
			if (cb_onMraidAction_Ljava_lang_String_ == null)
				cb_onMraidAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMraidAction_Ljava_lang_String_);
			return cb_onMraidAction_Ljava_lang_String_;
		}

		static void n_OnMraidAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = global::Android.Runtime.JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.OnMraidAction (action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an action name string to Java. It uses the same string-allocate-and-release
		/// pattern as OnMediaError.
		/// </summary>
		[global::Android.Runtime.Register ("onMraidAction", "(Ljava/lang/String;)V", "GetOnMraidAction_Ljava_lang_String_Handler")]
		public virtual unsafe void OnMraidAction (string action)
		{
			// Local reference for the action text, freed in finally.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onMraidAction.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Cached callback for onMute. Its delegate type carries a bool parameter.
		/// </summary>
		static Delegate cb_onMute_Z;
#pragma warning disable 0169
		static Delegate GetOnMute_ZHandler ()
		{
			if (cb_onMute_Z == null)
				cb_onMute_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnMute_Z);
			return cb_onMute_Z;
		}

		/// <summary>
		/// The muted flag arrives already converted from a JNI boolean.
		/// </summary>
		static void n_OnMute_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMute (muted);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the mute state to the Java onMute.
		/// </summary>
		[global::Android.Runtime.Register ("onMute", "(Z)V", "GetOnMute_ZHandler")]
		public virtual unsafe void OnMute (bool muted)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool becomes a JNI boolean slot that matches the Z in the signature.
				__args [0] = new JniArgumentValue (muted);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onMute.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for onPrivacy.
		/// </summary>
		static Delegate cb_onPrivacy;
#pragma warning disable 0169
		static Delegate GetOnPrivacyHandler ()
		{
			if (cb_onPrivacy == null)
				cb_onPrivacy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPrivacy);
			return cb_onPrivacy;
		}

		static void n_OnPrivacy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrivacy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless notification forwarded to the Java onPrivacy.
		/// </summary>
		[global::Android.Runtime.Register ("onPrivacy", "()V", "GetOnPrivacyHandler")]
		public virtual unsafe void OnPrivacy ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPrivacy.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for onProgressUpdate, which takes an int and a float.
		/// </summary>
		static Delegate cb_onProgressUpdate_IF;
#pragma warning disable 0169
		static Delegate GetOnProgressUpdate_IFHandler ()
		{
			if (cb_onProgressUpdate_IF == null)
				cb_onProgressUpdate_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_OnProgressUpdate_IF);
			return cb_onProgressUpdate_IF;
		}

		/// <summary>
		/// Passes position and duration through in the order given by the (IF) signature.
		/// </summary>
		static void n_OnProgressUpdate_IF (IntPtr jnienv, IntPtr native__this, int position, float duration)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdate (position, duration);
		}
#pragma warning restore 0169

		/// <summary>
		/// The two parameters have different types, int for position and float for duration.
		/// Swapping them would no longer match the JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("onProgressUpdate", "(IF)V", "GetOnProgressUpdate_IFHandler")]
		public virtual unsafe void OnProgressUpdate (int position, float duration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the int and slot 1 the float. The order must match the signature
				// string below.
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onProgressUpdate.(IF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for onReceivedError.
		/// </summary>
		static Delegate cb_onReceivedError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceivedError_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedError_Ljava_lang_String_ == null)
				cb_onReceivedError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReceivedError_Ljava_lang_String_);
			return cb_onReceivedError_Ljava_lang_String_;
		}

		static void n_OnReceivedError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorDesc)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string errorDesc = global::Android.Runtime.JNIEnv.GetString (native_errorDesc, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedError (errorDesc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an error description string to Java, allocating and freeing one local
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("onReceivedError", "(Ljava/lang/String;)V", "GetOnReceivedError_Ljava_lang_String_Handler")]
		public virtual unsafe void OnReceivedError (string errorDesc)
		{
			IntPtr native_errorDesc = global::Android.Runtime.JNIEnv.NewString (errorDesc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorDesc);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceivedError.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorDesc);
			}
		}

		/// <summary>
		/// Cached callback for onVideoStart. It has the same (IF) shape as onProgressUpdate.
		/// </summary>
		static Delegate cb_onVideoStart_IF;
#pragma warning disable 0169
		static Delegate GetOnVideoStart_IFHandler ()
		{
			if (cb_onVideoStart_IF == null)
				cb_onVideoStart_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_OnVideoStart_IF);
			return cb_onVideoStart_IF;
		}

		static void n_OnVideoStart_IF (IntPtr jnienv, IntPtr native__this, int position, float duration)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoStart (position, duration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument layout as OnProgressUpdate: an int position, then a float duration.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoStart", "(IF)V", "GetOnVideoStart_IFHandler")]
		public virtual unsafe void OnVideoStart (int position, float duration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoStart.(IF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for onViewConfigurationChanged.
		/// </summary>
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
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewConfigurationChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless notification forwarded to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("onViewConfigurationChanged", "()V", "GetOnViewConfigurationChangedHandler")]
		public virtual unsafe void OnViewConfigurationChanged ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onViewConfigurationChanged.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for onWebRenderingProcessGone. It takes a WebView and a bool and returns
		/// a bool.
		/// </summary>
		static Delegate cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
#pragma warning disable 0169
		static Delegate GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler ()
		{
			if (cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z == null)
				cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z);
			return cb_onWebRenderingProcessGone_Landroid_webkit_WebView_Z;
		}

		/// <summary>
		/// Wraps the WebView handle and forwards it with the didCrash flag, then returns the
		/// override's bool to Java.
		/// </summary>
		static bool n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool didCrash)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnWebRenderingProcessGone (view, didCrash);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The bool result is produced by the Java implementation and passed back unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("onWebRenderingProcessGone", "(Landroid/webkit/WebView;Z)Z", "GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler")]
		public virtual unsafe bool OnWebRenderingProcessGone (global::Android.Webkit.WebView view, bool didCrash)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The WebView is passed by handle. A null view becomes a Java null.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (didCrash);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onWebRenderingProcessGone.(Landroid/webkit/WebView;Z)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Cached callback for reportAction, which takes two strings.
		/// </summary>
		static Delegate cb_reportAction_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReportAction_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_reportAction_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_reportAction_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReportAction_Ljava_lang_String_Ljava_lang_String_);
			return cb_reportAction_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into managed strings before calling the virtual ReportAction.
		/// </summary>
		static void n_ReportAction_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_value)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = global::Android.Runtime.JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ReportAction (action, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an action and its value to Java as two separate strings.
		/// </summary>
		[global::Android.Runtime.Register ("reportAction", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportAction_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void ReportAction (string action, string value)
		{
			// Two local references are created before the try block, and both are released in the
			// finally block in the same order.
			IntPtr native_action = global::Android.Runtime.JNIEnv.NewString (action);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_action);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reportAction.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both local references are freed whether or not the Java call succeeds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached callback for restoreFromSave.
		/// </summary>
		static Delegate cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		static Delegate GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		static void n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.RestoreFromSave (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a previously saved state object to the Java method. It is the counterpart of
		/// GenerateSaveState.
		/// </summary>
		[global::Android.Runtime.Register ("restoreFromSave", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		public virtual unsafe void RestoreFromSave (global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("restoreFromSave.(Lcom/zenteza/warren/ui/state/OptionsState;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached callback for setEventListener.
		/// </summary>
		static Delegate cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
#pragma warning disable 0169
		static Delegate GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ == null)
				cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_);
			return cb_setEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_;
		}

		/// <summary>
		/// Wraps the listener handle and forwards it to the virtual SetEventListener.
		/// </summary>
		static void n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener listener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the single listener object shared by the Error and Next events. The reference is
		/// weak, so this wrapper does not keep the listener alive.
		/// </summary>
		WeakReference weak_implementor_SetEventListener;

		/// <summary>
		/// Registers a listener on the Java object. The Error and Next events also call this,
		/// passing their shared implementor.
		/// </summary>
		[global::Android.Runtime.Register ("setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", "GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler")]
		public virtual unsafe void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEventListener.(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback for start.
		/// </summary>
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
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless call that forwards to the Java start method.
		/// </summary>
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for stop, which takes an int reason.
		/// </summary>
		static Delegate cb_stop_I;
#pragma warning disable 0169
		static Delegate GetStop_IHandler ()
		{
			if (cb_stop_I == null)
				cb_stop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Stop_I);
			return cb_stop_I;
		}

		static void n_Stop_I (IntPtr jnienv, IntPtr native__this, int stopReason)
		{
			global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.LocalAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop (stopReason);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the int stop reason to Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("stop", "(I)V", "GetStop_IHandler")]
		public virtual unsafe void Stop (int stopReason)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (stopReason);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Managed event raised through the shared listener's error handler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Zenteza.Warren.UI.Contract.ErrorEventArgs> Error {
			// On subscription, the helper reuses the existing implementor if the weak reference
			// still resolves. Otherwise it creates a new one and registers it through
			// SetEventListener, then adds the handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIAdContractAdvertisementPresenterEventListenerImplementor,
						SetEventListener,
						__h => __h.OnErrorHandler += value);
			}
			// On removal, the handler is detached first. If no handlers remain on the implementor
			// for either event, the listener is cleared on the Java side by calling
			// SetEventListener with null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						__h => __h.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// Managed event for Next. It shares one implementor with Error, so subscribing to both
		/// registers only one Java listener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Zenteza.Warren.UI.Contract.NextEventArgs> Next {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIAdContractAdvertisementPresenterEventListenerImplementor,
						SetEventListener,
						__h => __h.OnNextHandler += value);
			}
			// Clears the Java listener only when the shared implementor has no Error or Next
			// handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						__h => __h.OnNextHandler -= value);
			}
		}

		/// <summary>
		/// Factory used by the add accessors. It ties the new implementor to this presenter
		/// instance.
		/// </summary>
		private global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor __CreateIAdContractAdvertisementPresenterEventListenerImplementor ()
		{
			return new global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor (this);
		}

		/// <summary>
		/// All Java method and field lookups here go through this object, keyed by the Java class
		/// name. That name must stay identical to the one in the class's Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/warren/ui/presenter/LocalAdPresenter", typeof (LocalAdPresenter));
		/// <summary>
		/// Maps the constant to the Java static field of the same name. Being a C# const, the value
		/// 75 is copied into calling code at build time rather than read from Java.
		/// </summary>
		[global::Android.Runtime.Register ("INCENTIVIZED_TRESHOLD")]
		public const int IncentivizedTreshold = 75;
	}
}
#pragma warning restore 1591
