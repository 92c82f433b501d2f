/*
 * Lets C# code drive a Java ad presenter for MRAID web ads and lets Java call back into C#
 * overrides of it. Calls from C# go through a public virtual method. That method packs its
 * arguments into JNI values and asks the shared `_members` table to invoke the Java method named
 * by its "name.signature" key. Calls from Java go the other way: the runtime fetches a cached
 * delegate from a static Get…Handler method, whose name is given in each Register attribute. The
 * delegate's static n_ callback turns raw handles back into managed objects and calls the same
 * virtual method. The Error and Next events share one Java-side listener object, which they create
 * on first subscription and clear when the last handler leaves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Presenter
{
	/// <java-name>
	/// com/zenteza/warren/ui/presenter/MRAIDAdPresenter
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/presenter/MRAIDAdPresenter", DoNotGenerateAcw=true)]
	public class MRAIDAdPresenter : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdPresenter, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenter, global::JavascriptBridge.IMraidHandler, global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate, global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler {

		/// <summary>
		/// Binds the JNI class name to this managed type once per process. Every constructor call,
		/// method invocation and handle lookup below goes through this single table, so the class
		/// string must match the Java class exactly or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/presenter/MRAIDAdPresenter", typeof (MRAIDAdPresenter));

		/// <summary>
		/// Returns the JNI handle of the Java class this type is bound to, read from the shared
		/// member table rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so base-class machinery
		/// resolves methods against the same Java class as the calls below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding declares. Together with
		/// ThresholdType, it lets the runtime tell a plain instance of this type from a managed
		/// subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type paired with the Java class. The invoker compares it with the
		/// runtime type of `this` to choose between virtual and non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The ownership value
		/// decides whether this wrapper takes over the incoming reference or leaves it with the
		/// caller.
		/// </summary>
		protected MRAIDAdPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/constructor[@name='MRAIDAdPresenter' and count(parameter)=10 and parameter[1][@type='com.zenteza.warren.model.Advertisement'] and parameter[2][@type='com.zenteza.warren.model.Placement'] and parameter[3][@type='com.zenteza.warren.persistence.Repository'] and parameter[4][@type='com.zenteza.warren.utility.Scheduler'] and parameter[5][@type='com.zenteza.warren.analytics.AdAnalytics'] and parameter[6][@type='com.zenteza.warren.ui.view.WebViewAPI'] and parameter[7][@type='com.zenteza.warren.ui.state.OptionsState'] and parameter[8][@type='java.io.File'] and parameter[9][@type='com.zenteza.warren.SessionData'] and parameter[10][@type='com.zenteza.warren.omsdk.OMTracker']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/utility/Scheduler;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/ui/view/WebViewAPI;Lcom/zenteza/warren/ui/state/OptionsState;Ljava/io/File;Lcom/zenteza/warren/SessionData;Lcom/zenteza/warren/omsdk/OMTracker;)V", "")]
		public unsafe MRAIDAdPresenter (global::Com.Zenteza.Warren.Model.Advertisement advertisement, global::Com.Zenteza.Warren.Model.Placement placement, global::Com.Zenteza.Warren.Persistence.Repository repository, global::Com.Zenteza.Warren.Utility.IScheduler scheduler, global::Com.Zenteza.Warren.Analytics.IAdAnalytics adAnalytics, global::Com.Zenteza.Warren.UI.View.IWebViewAPI webViewAPI, global::Com.Zenteza.Warren.UI.State.IOptionsState state, global::Java.IO.File assetDir, global::Com.Zenteza.Warren.SessionData sessionData, global::Com.Zenteza.Warren.Omsdk.OMTracker omTracker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a handle can only be present here if one was
			// attached while the object was being built. In that case a Java peer already exists,
			// and creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments must stay in the same order as the ten parameter types in the
			// constructor signature string. JNI matches them by position only, so a swapped pair
			// would reach Java as the wrong types.
			try {
				// Ten slots, one per constructor parameter. They live on the stack, so nothing has
				// to be freed after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null. Every
				// non-null argument, interface-typed ones included, must be a Java.Lang.Object,
				// because the cast here throws InvalidCastException otherwise.
				__args [0] = new JniArgumentValue ((advertisement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advertisement).Handle);
				__args [1] = new JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				__args [2] = new JniArgumentValue ((repository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) repository).Handle);
				__args [3] = new JniArgumentValue ((scheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
				__args [4] = new JniArgumentValue ((adAnalytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAnalytics).Handle);
				__args [5] = new JniArgumentValue ((webViewAPI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webViewAPI).Handle);
				__args [6] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [7] = new JniArgumentValue ((assetDir == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetDir).Handle);
				__args [8] = new JniArgumentValue ((sessionData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionData).Handle);
				__args [9] = new JniArgumentValue ((omTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) omTracker).Handle);
				// Allocates the Java object using the class that matches GetType(). A managed
				// subclass therefore gets an instance of its own Java peer class, not this base
				// class, and the constructor body has not run yet at this point.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/utility/Scheduler;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/ui/view/WebViewAPI;Lcom/zenteza/warren/ui/state/OptionsState;Ljava/io/File;Lcom/zenteza/warren/SessionData;Lcom/zenteza/warren/omsdk/OMTracker;)V", GetType (), __args);
				// Adopts the new local reference as this wrapper's handle. TransferLocalRef lets
				// the wrapper turn it into its own reference and release the local one, so the
				// handle stays valid after this frame returns.
				SetHandle (__r.Handle,  JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just allocated. It comes after SetHandle
				// so that any callbacks the Java constructor makes into C# can already find this
				// wrapper through its handle.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/warren/model/Advertisement;Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/utility/Scheduler;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/ui/view/WebViewAPI;Lcom/zenteza/warren/ui/state/OptionsState;Ljava/io/File;Lcom/zenteza/warren/SessionData;Lcom/zenteza/warren/omsdk/OMTracker;)V", this, __args);
			} finally {
				// Each KeepAlive keeps a managed argument reachable until the JNI call has
				// finished. Otherwise the collector could finalize a wrapper whose raw handle is
				// still in `__args`, leaving Java with a dead reference.
				global::System.GC.KeepAlive (advertisement);
				global::System.GC.KeepAlive (placement);
				global::System.GC.KeepAlive (repository);
				global::System.GC.KeepAlive (scheduler);
				global::System.GC.KeepAlive (adAnalytics);
				global::System.GC.KeepAlive (webViewAPI);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (assetDir);
				global::System.GC.KeepAlive (sessionData);
				global::System.GC.KeepAlive (omTracker);
			}
		}

		/// <summary>
		/// Caches the marshalling delegate for Java's attach(adView, state). Keeping it in a static
		/// field stops the collector from freeing a delegate that native code still points to.
		/// </summary>
		static Delegate cb_attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this, by the name given in the Register attribute, when it registers
		/// native methods for a managed subclass. It builds the delegate on first use and returns
		/// the same one after that.
		/// </summary>
		static Delegate GetAttach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			// Wraps the callback so that managed exceptions are handled at the JNI boundary
			// instead of unwinding through native frames. The cast fixes the native shape: env,
			// this, two object references, void return.
			if (cb_attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Entry point from Java. It turns the raw references back into managed objects and calls
		/// the virtual Attach method, so a C# override sees the call.
		/// </summary>
		static void n_Attach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adView, IntPtr native_state)
		{
			// DoNotTransfer leaves the JNI reference owned by the Java caller. If a wrapper for
			// this handle already exists, the runtime returns that wrapper.
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java reference gives a null managed value here, and the null is passed on to
			// Attach unchanged.
			global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView adView = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView> (native_adView, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			// Dispatching through the virtual method is what lets a subclass override intercept
			// calls that start in Java.
			__this.Attach (adView, state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='attach' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.ui.contract.WebAdContract.WebAdView'] and parameter[2][@type='com.zenteza.warren.ui.state.OptionsState']]"
		[global::Android.Runtime.Register ("attach", "(Lcom/zenteza/warren/ui/contract/WebAdContract$WebAdView;Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetAttach_Lcom_zenteza_warren_ui_contract_WebAdContract_WebAdView_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		
		public virtual unsafe void Attach (global::Com.Zenteza.Warren.UI.Contract.IWebAdContractWebAdView adView, global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			// Passes the view and the options state on to the Java attach method. Nulls reach Java
			// as null references.
			try {
				// Two slots, in the order of the JNI signature: view first, then state.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adView).Handle);
				__args [1] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// The key has the form "name.signature". It must match the Java method exactly,
				// including the `$` that marks nested interfaces, or the lookup fails at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("attach.(Lcom/zenteza/warren/ui/contract/WebAdContract$WebAdView;Lcom/zenteza/warren/ui/state/OptionsState;)V", this, __args);
			} finally {
				// Keeps both wrappers alive until Java has returned, for the same reason as in the
				// constructor.
				global::System.GC.KeepAlive (adView);
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached delegate for Java's detach(int), kept static so native code never calls a
		/// collected delegate.
		/// </summary>
		static Delegate cb_detach_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved through the name given in the Register attribute on Detach. It builds the
		/// delegate once and reuses it.
		/// </summary>
		static Delegate GetDetach_IHandler ()
		{
			if (cb_detach_I == null)
				cb_detach_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Detach_I);
			return cb_detach_I;
		}

		/// <summary>
		/// Receives the integer flag straight from Java. No conversion is needed because JNI int
		/// and C# int are both 32-bit.
		/// </summary>
		static void n_Detach_I (IntPtr jnienv, IntPtr native__this, int flag)
		{
			// Looks up the managed wrapper for the Java instance without taking ownership of its
			// reference.
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach (flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='detach' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("detach", "(I)V", "GetDetach_IHandler")]
		
		public virtual unsafe void Detach (int flag)
		{
			// The flag is passed through as-is. Any meaning given to particular values is decided
			// on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive argument holds no object reference, so no KeepAlive is needed in the
				// empty finally.
				__args [0] = new JniArgumentValue (flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("detach.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's generateSaveState(state), used when a managed subclass
		/// overrides it.
		/// </summary>
		static Delegate cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached callback delegate, creating it on the first request.
		/// </summary>
		static Delegate GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_generateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Turns the Java state reference into its managed interface wrapper and calls the virtual
		/// GenerateSaveState.
		/// </summary>
		static void n_GenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java state as IOptionsState without taking ownership. A null reference
			// arrives as a null value.
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.GenerateSaveState (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='generateSaveState' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.state.OptionsState']]"
		[global::Android.Runtime.Register ("generateSaveState", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		
		public virtual unsafe void GenerateSaveState (global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			// Asks the Java presenter to write what it needs into the given options state.
			// RestoreFromSave reads the same kind of object back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state is sent as a null Java reference. This method does not check for
				// null itself.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("generateSaveState.(Lcom/zenteza/warren/ui/state/OptionsState;)V", this, __args);
			} finally {
				// Keeps the state wrapper alive for the length of the Java call.
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached delegate for Java's handleExit(), which takes no arguments and returns a boolean.
		/// </summary>
		static Delegate cb_handleExit;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request. Later requests get the same instance.
		/// </summary>
		static Delegate GetHandleExitHandler ()
		{
			if (cb_handleExit == null)
				cb_handleExit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HandleExit);
			return cb_handleExit;
		}

		/// <summary>
		/// The boolean that the managed HandleExit returns is sent back to Java as the JNI boolean
		/// result.
		/// </summary>
		static bool n_HandleExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed result straight through, so an override decides what Java sees.
			return __this.HandleExit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='handleExit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("handleExit", "()Z", "GetHandleExitHandler")]
		
		public virtual unsafe bool HandleExit ()
		{
			// Takes no arguments, so null is passed where an argument array would otherwise go.
			try {
				// Returns exactly the boolean that the Java method produced. Nothing is changed on
				// the way.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("handleExit.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's onMraidAction(String), called when Java reports an MRAID
		/// action to a managed override.
		/// </summary>
		static Delegate cb_onMraidAction_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first call.
		/// </summary>
		static Delegate GetOnMraidAction_Ljava_lang_String_Handler ()
		{
			if (cb_onMraidAction_Ljava_lang_String_ == null)
				cb_onMraidAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMraidAction_Ljava_lang_String_);
			return cb_onMraidAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string before dispatching to the virtual
		/// OnMraidAction.
		/// </summary>
		static void n_OnMraidAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's local reference alone, because this callback does
			// not own it. A null Java string gives a null managed string.
			string action = global::Android.Runtime.JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.OnMraidAction (action);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='onMraidAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onMraidAction", "(Ljava/lang/String;)V", "GetOnMraidAction_Ljava_lang_String_Handler")]
		
		public virtual unsafe void OnMraidAction (string action)
		{
			// Makes a new Java string as a local reference that this method owns. It is deleted in
			// the finally so that repeated calls do not fill the JNI local reference table.
			IntPtr native_action = JNIEnv.NewString (action);
			// A single slot holds the handle of the string made above.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onMraidAction.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the local reference even if the Java call throws. After the call Java has
				// no use for it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Cached delegate for Java's onReceivedError(String), used when a managed subclass handles
		/// web client errors.
		/// </summary>
		static Delegate cb_onReceivedError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceivedError_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedError_Ljava_lang_String_ == null)
				cb_onReceivedError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReceivedError_Ljava_lang_String_);
			return cb_onReceivedError_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the error description to a managed string and forwards it to the virtual
		/// OnReceivedError.
		/// </summary>
		static void n_OnReceivedError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorDesc)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the characters out of the Java string, so the managed string stays valid
			// after the callback returns.
			string errorDesc = global::Android.Runtime.JNIEnv.GetString (native_errorDesc, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedError (errorDesc);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='onReceivedError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onReceivedError", "(Ljava/lang/String;)V", "GetOnReceivedError_Ljava_lang_String_Handler")]
		
		public virtual unsafe void OnReceivedError (string errorDesc)
		{
			// Makes a local Java string from the description. It is released in the finally below.
			IntPtr native_errorDesc = JNIEnv.NewString (errorDesc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorDesc);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceivedError.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the local reference once Java has finished with the argument, whether or
				// not the call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorDesc);
			}
		}

		/// <summary>
		/// Cached delegate for Java's onViewConfigurationChanged(), a call with no arguments.
		/// </summary>
		static Delegate cb_onViewConfigurationChanged;
#pragma warning disable 0169
		static Delegate GetOnViewConfigurationChangedHandler ()
		{
			if (cb_onViewConfigurationChanged == null)
				cb_onViewConfigurationChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnViewConfigurationChanged);
			return cb_onViewConfigurationChanged;
		}

		/// <summary>
		/// Resolves the managed wrapper and forwards the call with no arguments.
		/// </summary>
		static void n_OnViewConfigurationChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewConfigurationChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='onViewConfigurationChanged' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onViewConfigurationChanged", "()V", "GetOnViewConfigurationChangedHandler")]
		
		public virtual unsafe void OnViewConfigurationChanged ()
		{
			// Nothing to marshal or keep alive, so the finally block is empty.
			try {
				// Java decides how to react to the configuration change. This wrapper only relays
				// the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onViewConfigurationChanged.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's onWebRenderingProcessGone(WebView, boolean), the only
		/// callback here that takes both an Android view and a primitive.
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
		/// Java passes the WebView reference and the crash flag, and gets back the boolean the
		/// managed method returns.
		/// </summary>
		static bool n_OnWebRenderingProcessGone_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool didCrash)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java WebView reference as an Android.Webkit.WebView without taking
			// ownership.
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed method returns goes straight back to Java as its result.
			bool __ret = __this.OnWebRenderingProcessGone (view, didCrash);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='onWebRenderingProcessGone' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("onWebRenderingProcessGone", "(Landroid/webkit/WebView;Z)Z", "GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler")]
		
		public virtual unsafe bool OnWebRenderingProcessGone (global::Android.Webkit.WebView view, bool didCrash)
		{
			// Sends the WebView and the crash flag to Java and returns Java's boolean answer
			// unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The crash flag goes in as a JNI boolean, in the second position the signature
				// requires.
				__args [1] = new JniArgumentValue (didCrash);
				// The signature ends in Z, so the boolean invoker is used. Using a void invoker
				// here would lose the result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onWebRenderingProcessGone.(Landroid/webkit/WebView;Z)Z", this, __args);
				return __rm;
			} finally {
				// Only the view needs KeepAlive, because didCrash is a value type.
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Cached delegate for Java's reportAction(String, String).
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
		/// Both strings are copied into managed strings before the virtual ReportAction is called.
		/// </summary>
		static void n_ReportAction_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_value)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each of the two Java strings is converted separately, and either one may be null.
			string action = global::Android.Runtime.JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ReportAction (action, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='reportAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("reportAction", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportAction_Ljava_lang_String_Ljava_lang_String_Handler")]
		
		public virtual unsafe void ReportAction (string action, string value)
		{
			// Both local Java strings are made before the try block, so the finally can free both
			// of them.
			IntPtr native_action = JNIEnv.NewString (action);
			// Made right after the action string. If making this one throws, the action string's
			// local reference stays until the JNI frame ends.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_action);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reportAction.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Each local reference is deleted on its own line, so both are freed after the
				// call whether it succeeded or failed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for Java's restoreFromSave(state).
		/// </summary>
		static Delegate cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
#pragma warning disable 0169
		static Delegate GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler ()
		{
			if (cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ == null)
				cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_);
			return cb_restoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_;
		}

		/// <summary>
		/// Wraps the Java state and calls the virtual RestoreFromSave, so an override can read the
		/// saved values.
		/// </summary>
		static void n_RestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.UI.State.IOptionsState state = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.State.IOptionsState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.RestoreFromSave (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='restoreFromSave' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.state.OptionsState']]"
		[global::Android.Runtime.Register ("restoreFromSave", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler")]
		
		public virtual unsafe void RestoreFromSave (global::Com.Zenteza.Warren.UI.State.IOptionsState state)
		{
			// Hands a state object back to the Java presenter so that it can restore what
			// GenerateSaveState stored earlier.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// Uses the same signature shape as generateSaveState: one OptionsState argument
				// and no return value.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("restoreFromSave.(Lcom/zenteza/warren/ui/state/OptionsState;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached delegate for Java's setAdVisibility(boolean).
		/// </summary>
		static Delegate cb_setAdVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetAdVisibility_ZHandler ()
		{
			if (cb_setAdVisibility_Z == null)
				cb_setAdVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAdVisibility_Z);
			return cb_setAdVisibility_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool and is forwarded unchanged.
		/// </summary>
		static void n_SetAdVisibility_Z (IntPtr jnienv, IntPtr native__this, bool isViewable)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAdVisibility (isViewable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='setAdVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAdVisibility", "(Z)V", "GetSetAdVisibility_ZHandler")]
		
		public virtual unsafe void SetAdVisibility (bool isViewable)
		{
			// Tells the Java presenter whether the ad is currently viewable. Primitive only, so
			// nothing needs KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the bool as a JNI boolean, which is the only argument in the "(Z)V"
				// signature.
				__args [0] = new JniArgumentValue (isViewable);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAdVisibility.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's setEventListener(listener), used when a managed subclass
		/// overrides it.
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
		/// Wraps the incoming listener reference and forwards it to the virtual SetEventListener.
		/// </summary>
		static void n_SetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java listener to the managed listener interface. A null reference gives
			// null, which clears the listener.
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener listener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter.EventListener']]"
		[global::Android.Runtime.Register ("setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", "GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler")]
		
		public virtual unsafe void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener listener)
		{
			// Registers the listener on the Java side. Java holds one listener at a time, so each
			// call replaces the one before it, including the one the Error and Next events set up.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a null reference, which is how removing the last event handler
				// clears the Java listener.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEventListener.(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has taken its own reference to it.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Shared by the Error and Next events. It points weakly to the implementor object that was
		/// registered through SetEventListener, so both events add handlers to that single object
		/// instead of each registering a separate listener.
		/// </summary>
		WeakReference weak_implementor_SetEventListener;

		/// <summary>
		/// Subscribing to the event adds a handler to the shared implementor. The implementor is
		/// created and registered with Java only when the weak reference holds no live one.
		/// </summary>
		public event global::System.EventHandler<global::Com.Zenteza.Warren.UI.Contract.ErrorEventArgs> Error {
			add {
				// Reuses the implementor in the weak reference if it is still alive. Otherwise it
				// builds one through the factory method, passes it to SetEventListener, stores it,
				// and then attaches the handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIAdContractAdvertisementPresenterEventListenerImplementor,
						SetEventListener,
						__h => __h.OnErrorHandler += value);
			}
			// Removing a handler from this event detaches it from the implementor.
			remove {
				// After removing the handler, it checks __IsEmpty. If no Error or Next handlers
				// remain, it calls SetEventListener(null), so Java stops calling a listener that
				// has no subscribers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						__h => __h.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// Works like Error, but attaches to the implementor's OnNextHandler. Subscribing to both
		/// events therefore shares one Java listener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Zenteza.Warren.UI.Contract.NextEventArgs> Next {
			add {
				// Uses the same weak reference and factory as Error, so whichever event is
				// subscribed first creates the listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIAdContractAdvertisementPresenterEventListenerImplementor,
						SetEventListener,
						__h => __h.OnNextHandler += value);
			}
			// Detaching from Next only clears the Java listener once Error has no handlers left
			// either.
			remove {
				// The `__v` lambda ignores its argument and always sends null, so that Java drops
				// the listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						__h => __h.OnNextHandler -= value);
			}
		}

		/// <summary>
		/// Factory used by both events. It creates the implementor with this presenter as its
		/// sender the first time either event gets a handler.
		/// </summary>
		private global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor __CreateIAdContractAdvertisementPresenterEventListenerImplementor ()
		{
			return new global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor (this);
		}

		/// <summary>
		/// Cached delegate for Java's start().
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Resolves the wrapper and calls the virtual Start, so a managed override runs when Java
		/// starts the presenter.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		
		public virtual unsafe void Start ()
		{
			// Starts the Java presenter. No arguments, so null is passed as the argument array.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's stop(int).
		/// </summary>
		static Delegate cb_stop_I;
#pragma warning disable 0169
		static Delegate GetStop_IHandler ()
		{
			if (cb_stop_I == null)
				cb_stop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Stop_I);
			return cb_stop_I;
		}

		/// <summary>
		/// Forwards the integer stop reason from Java to the virtual Stop without changing it.
		/// </summary>
		static void n_Stop_I (IntPtr jnienv, IntPtr native__this, int stopReason)
		{
			global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Presenter.MRAIDAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop (stopReason);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.presenter']/class[@name='MRAIDAdPresenter']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("stop", "(I)V", "GetStop_IHandler")]
		
		public virtual unsafe void Stop (int stopReason)
		{
			// Sends the stop reason to Java as a 32-bit int. The meaning of each value is defined
			// on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The only argument is a primitive, so the finally block has nothing to keep alive
				// or release.
				__args [0] = new JniArgumentValue (stopReason);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.(I)V", this, __args);
			} finally {
			}
		}

	}
}
