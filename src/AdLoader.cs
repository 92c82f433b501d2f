/*
 * Exposes a Java ad-loading class and its nested types to managed code through JNI. Each public
 * virtual method of AdLoader packs its arguments into a stack buffer, calls the Java method with
 * the same name and signature through the shared static _members table, then frees the Java
 * strings it made and keeps its managed arguments alive. For each of those methods, a cached
 * delegate and a static n_ callback let Java call back into a managed subclass that overrides it.
 * Nested types wrap the Operation peer and two constant holders, Priority and ReschedulePolicy.
 * Their invoker classes check the Java instance, pin its class as a global reference, look up
 * method IDs on first use and release the class reference on dispose.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']"
	[global::Android.Runtime.Register ("com/zenteza/warren/AdLoader", DoNotGenerateAcw=true)]
	public partial class AdLoader : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java AdLoader class, read from the shared member table; new hides the
		/// inherited member so lookups from this type use this class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so the calls it makes for
		/// this instance resolve against the AdLoader Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base object compares against, together with ThresholdType below, to
		/// tell an instance of exactly this binding from an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in _members, which is AdLoader itself; a managed subclass
		/// instance has a different runtime type, and that difference is what the comparison
		/// detects.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer tells
		/// the base whether this wrapper takes over the caller's local or global reference or
		/// leaves it alone, and the runtime uses this constructor when it materializes a peer for a
		/// handle.
		/// </summary>
		protected AdLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/field[@name='EXPONENTIAL_RATE']"
		[Register ("EXPONENTIAL_RATE")]
		public const long ExponentialRate = (long) 2L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/field[@name='RETRY_COUNT']"
		[Register ("RETRY_COUNT")]
		public const int RetryCount = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/field[@name='RETRY_DELAY']"
		[Register ("RETRY_DELAY")]
		public const long RetryDelay = (long) 2000L;

		/// <summary>
		/// Holds the marshaling delegate for canPlayAd once built; it stays null until the runtime
		/// first asks for it, and it is shared by all instances.
		/// </summary>
		static Delegate cb_canPlayAd_Lcom_zenteza_warren_model_Advertisement_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CanPlayAd, so the runtime calls this when it
		/// registers native methods for a managed subclass; the delegate is built on the first call
		/// and the cached one is returned after that.
		/// </summary>
		static Delegate GetCanPlayAd_Lcom_zenteza_warren_model_Advertisement_Handler ()
		{
			if (cb_canPlayAd_Lcom_zenteza_warren_model_Advertisement_ == null)
				cb_canPlayAd_Lcom_zenteza_warren_model_Advertisement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanPlayAd_Lcom_zenteza_warren_model_Advertisement_);
			return cb_canPlayAd_Lcom_zenteza_warren_model_Advertisement_;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides canPlayAd. Both handles are
		/// wrapped with DoNotTransfer because the JNI frame still owns those local references. The
		/// virtual call then lands in the override, and its bool goes back to Java as the JNI
		/// boolean.
		/// </summary>
		static bool n_CanPlayAd_Lcom_zenteza_warren_model_Advertisement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advertisement)
		{
			// Finds or creates the managed peer for the Java receiver, which is how the call
			// reaches the right managed object.
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as a zero handle and maps to a null managed
			// Advertisement.
			global::Com.Zenteza.Warren.Model.Advertisement advertisement = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.Advertisement> (native_advertisement, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanPlayAd (advertisement);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='canPlayAd' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.model.Advertisement']]"
		[Register ("canPlayAd", "(Lcom/zenteza/warren/model/Advertisement;)Z", "GetCanPlayAd_Lcom_zenteza_warren_model_Advertisement_Handler")]
		public virtual unsafe bool CanPlayAd (global::Com.Zenteza.Warren.Model.Advertisement advertisement)
		{
			// The try exists only so the finally below keeps the argument reachable even if the
			// Java side throws.
			try {
				 // One slot per Java parameter; stack allocation avoids a heap array on every call
				 // and is valid only until this method returns.
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null advertisement is sent as a zero handle, which Java sees as null;
				// otherwise the peer's current handle is passed without a new reference being
				// created.
				__args [0] = new JniArgumentValue ((object) advertisement == null ? IntPtr.Zero : ((global::Java.Lang.Object) advertisement).Handle);
				// The key is the Java method name joined to its JNI signature, here one
				// Advertisement argument and a Z (boolean) result. When this is an instance of a
				// managed subclass, the member table calls the Java implementation non-virtually.
				// A base call from an override therefore does not bounce back into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canPlayAd.(Lcom/zenteza/warren/model/Advertisement;)Z", this, __args);
				return __rm;
			} finally {
				// Without this, the garbage collector could finalize the advertisement peer, and
				// free its Java reference, while Java is still reading the handle passed above.
				GC.KeepAlive (advertisement);
			}
		}

		/// <summary>
		/// Delegate cache for canRenderAd, filled lazily the same way as the canPlayAd cache.
		/// </summary>
		static Delegate cb_canRenderAd_Lcom_zenteza_warren_model_Advertisement_;
#pragma warning disable 0169
		/// <summary>
		/// Registered through the Register attribute on CanRenderAd; it builds the delegate from
		/// n_CanRenderAd on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetCanRenderAd_Lcom_zenteza_warren_model_Advertisement_Handler ()
		{
			if (cb_canRenderAd_Lcom_zenteza_warren_model_Advertisement_ == null)
				cb_canRenderAd_Lcom_zenteza_warren_model_Advertisement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanRenderAd_Lcom_zenteza_warren_model_Advertisement_);
			return cb_canRenderAd_Lcom_zenteza_warren_model_Advertisement_;
		}

		/// <summary>
		/// Java-to-managed path for canRenderAd. It resolves the receiver and the advertisement
		/// without taking ownership of their handles, then dispatches to whatever override the
		/// managed subclass provides.
		/// </summary>
		static bool n_CanRenderAd_Lcom_zenteza_warren_model_Advertisement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advertisement)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Model.Advertisement advertisement = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.Advertisement> (native_advertisement, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanRenderAd (advertisement);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='canRenderAd' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.model.Advertisement']]"
		[Register ("canRenderAd", "(Lcom/zenteza/warren/model/Advertisement;)Z", "GetCanRenderAd_Lcom_zenteza_warren_model_Advertisement_Handler")]
		public virtual unsafe bool CanRenderAd (global::Com.Zenteza.Warren.Model.Advertisement advertisement)
		{
			// Same calling pattern as CanPlayAd. Only the Java method being invoked differs.
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null advertisement goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((object) advertisement == null ? IntPtr.Zero : ((global::Java.Lang.Object) advertisement).Handle);
				// The signature string must match the Register attribute exactly, or the method
				// lookup in the Java class fails at run time.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canRenderAd.(Lcom/zenteza/warren/model/Advertisement;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the argument peer alive across the JNI call.
				GC.KeepAlive (advertisement);
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless clear callback.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Builds the void, no-argument marshaling delegate on first use and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides clear. Only the receiver needs
		/// converting because clear takes no arguments.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Empty finally because there is no string to delete and no argument peer to keep
			// alive.
			try {
				// Passes null for the argument buffer since the Java signature ()V has no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the dropCache callback that takes a Java string.
		/// </summary>
		static Delegate cb_dropCache_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that lets Java reach a managed override of dropCache.
		/// </summary>
		static Delegate GetDropCache_Ljava_lang_String_Handler ()
		{
			if (cb_dropCache_Ljava_lang_String_ == null)
				cb_dropCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DropCache_Ljava_lang_String_);
			return cb_dropCache_Ljava_lang_String_;
		}

		/// <summary>
		/// The string parameter arrives as a Java string handle and is turned into a managed string
		/// before the override is called.
		/// </summary>
		static void n_DropCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advertisementId)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java characters into a managed string; DoNotTransfer leaves the caller's
			// local reference in place for the JNI frame to release.
			string advertisementId = JNIEnv.GetString (native_advertisementId, JniHandleOwnership.DoNotTransfer);
			__this.DropCache (advertisementId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='dropCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("dropCache", "(Ljava/lang/String;)V", "GetDropCache_Ljava_lang_String_Handler")]
		public virtual unsafe void DropCache (string advertisementId)
		{
			// Creates a new Java string as a local reference. This method owns it and deletes it
			// below.
			IntPtr native_advertisementId = JNIEnv.NewString (advertisementId);
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Strings are passed as the raw handle made above, unlike peers, which pass their
				// existing handle.
				__args [0] = new JniArgumentValue (native_advertisementId);
				// Void call keyed by dropCache and its one-string signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dropCache.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Freed in finally so repeated calls, or a Java exception, do not leave local
				// references piling up in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_advertisementId);
			}
		}

		/// <summary>
		/// Delegate cache for the init callback that receives a job runner.
		/// </summary>
		static Delegate cb_init_Lcom_zenteza_warren_tasks_JobRunner_;
#pragma warning disable 0169
		/// <summary>
		/// Builds on first request the delegate Java uses to call a managed init override.
		/// </summary>
		static Delegate GetInit_Lcom_zenteza_warren_tasks_JobRunner_Handler ()
		{
			if (cb_init_Lcom_zenteza_warren_tasks_JobRunner_ == null)
				cb_init_Lcom_zenteza_warren_tasks_JobRunner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Lcom_zenteza_warren_tasks_JobRunner_);
			return cb_init_Lcom_zenteza_warren_tasks_JobRunner_;
		}

		/// <summary>
		/// Wraps the job runner handle as the IJobRunner interface without taking ownership, then
		/// forwards to the managed Init.
		/// </summary>
		static void n_Init_Lcom_zenteza_warren_tasks_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobRunner)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.IJobRunner jobRunner = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (native_jobRunner, JniHandleOwnership.DoNotTransfer);
			__this.Init (jobRunner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.tasks.JobRunner']]"
		[Register ("init", "(Lcom/zenteza/warren/tasks/JobRunner;)V", "GetInit_Lcom_zenteza_warren_tasks_JobRunner_Handler")]
		public virtual unsafe void Init (global::Com.Zenteza.Warren.Tasks.IJobRunner jobRunner)
		{
			// Same shape as CanPlayAd, but with a void result.
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null job runner becomes a Java null; a non-null one is cast to
				// Java.Lang.Object to reach its handle, so the argument must be a Java peer.
				__args [0] = new JniArgumentValue ((object) jobRunner == null ? IntPtr.Zero : ((global::Java.Lang.Object) jobRunner).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Lcom/zenteza/warren/tasks/JobRunner;)V", this, __args);
			} finally {
				// Pins the job runner peer until Java has returned.
				GC.KeepAlive (jobRunner);
			}
		}

		/// <summary>
		/// Delegate cache for the isLoading callback.
		/// </summary>
		static Delegate cb_isLoading_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the string-to-boolean marshaling delegate used when Java calls a managed
		/// isLoading override.
		/// </summary>
		static Delegate GetIsLoading_Ljava_lang_String_Handler ()
		{
			if (cb_isLoading_Ljava_lang_String_ == null)
				cb_isLoading_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsLoading_Ljava_lang_String_);
			return cb_isLoading_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the id handle to a managed string, asks the managed object, and returns its
		/// answer to Java.
		/// </summary>
		static bool n_IsLoading_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsLoading (id);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='isLoading' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isLoading", "(Ljava/lang/String;)Z", "GetIsLoading_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsLoading (string id)
		{
			// The id's Java string is created before the try, so the finally below deletes only a
			// reference that actually exists.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Returns the Java boolean directly; the finally still runs after the return value
				// is computed.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLoading.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Releases the temporary Java string whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Delegate cache for the load overload taking an Operation.
		/// </summary>
		static Delegate cb_load_Lcom_zenteza_warren_AdLoader_Operation_;
#pragma warning disable 0169
		/// <summary>
		/// First call builds the delegate for the Operation overload of load; later calls reuse it.
		/// </summary>
		static Delegate GetLoad_Lcom_zenteza_warren_AdLoader_Operation_Handler ()
		{
			if (cb_load_Lcom_zenteza_warren_AdLoader_Operation_ == null)
				cb_load_Lcom_zenteza_warren_AdLoader_Operation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Load_Lcom_zenteza_warren_AdLoader_Operation_);
			return cb_load_Lcom_zenteza_warren_AdLoader_Operation_;
		}

		/// <summary>
		/// Java-side entry for load(Operation). The nested Operation handle is wrapped as its
		/// managed peer type before the override is called.
		/// </summary>
		static void n_Load_Lcom_zenteza_warren_AdLoader_Operation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_op)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.AdLoader.Operation op = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader.Operation> (native_op, JniHandleOwnership.DoNotTransfer);
			__this.Load (op);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='load' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.AdLoader.Operation']]"
		[Register ("load", "(Lcom/zenteza/warren/AdLoader$Operation;)V", "GetLoad_Lcom_zenteza_warren_AdLoader_Operation_Handler")]
		public virtual unsafe void Load (global::Com.Zenteza.Warren.AdLoader.Operation op)
		{
			// The overload is picked by its Java signature, not by the C# overload resolution used
			// by managed callers.
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null op is sent as a Java null.
				__args [0] = new JniArgumentValue ((object) op == null ? IntPtr.Zero : ((global::Java.Lang.Object) op).Handle);
				// The dollar sign in the signature names the nested Java class AdLoader.Operation,
				// which the managed code exposes as AdLoader.Operation.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Lcom/zenteza/warren/AdLoader$Operation;)V", this, __args);
			} finally {
				// Keeps the op peer reachable until the Java call completes.
				GC.KeepAlive (op);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument load overload.
		/// </summary>
		static Delegate cb_load_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_LoadAdCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the string, config and callback overload; the delegate type name
		/// records three object parameters and a void result.
		/// </summary>
		static Delegate GetLoad_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_LoadAdCallback_Handler ()
		{
			if (cb_load_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_LoadAdCallback_ == null)
				cb_load_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_LoadAdCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Load_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_LoadAdCallback_);
			return cb_load_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_LoadAdCallback_;
		}

		/// <summary>
		/// Unpacks each of the three Java handles in turn (string copy, AdConfig peer,
		/// ILoadAdCallback interface peer) and forwards them to the managed override.
		/// </summary>
		static void n_Load_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_LoadAdCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_adConfig, IntPtr native_listener)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.AdConfig adConfig = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdConfig> (native_adConfig, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.ILoadAdCallback listener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ILoadAdCallback> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Load (id, adConfig, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='load' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenteza.warren.AdConfig'] and parameter[3][@type='com.zenteza.warren.LoadAdCallback']]"
		[Register ("load", "(Ljava/lang/String;Lcom/zenteza/warren/AdConfig;Lcom/zenteza/warren/LoadAdCallback;)V", "GetLoad_Ljava_lang_String_Lcom_zenteza_warren_AdConfig_Lcom_zenteza_warren_LoadAdCallback_Handler")]
		public virtual unsafe void Load (string id, global::Com.Zenteza.Warren.AdConfig adConfig, global::Com.Zenteza.Warren.ILoadAdCallback listener)
		{
			// Only the id needs a fresh Java object; config and listener already have handles.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				 // Three slots, filled in the same order as the Java parameters in the signature.
				 JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				// A null adConfig is passed to Java as null.
				__args [1] = new JniArgumentValue ((object) adConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) adConfig).Handle);
				// The listener interface is cast to Java.Lang.Object for its handle, so it must be
				// backed by a Java peer.
				__args [2] = new JniArgumentValue ((object) listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Ljava/lang/String;Lcom/zenteza/warren/AdConfig;Lcom/zenteza/warren/LoadAdCallback;)V", this, __args);
			} finally {
				// The cleanup order does not matter: the string reference is deleted, and both
				// object peers are pinned until this point.
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (adConfig);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument load overload without a config.
		/// </summary>
		static Delegate cb_load_Ljava_lang_String_Lcom_zenteza_warren_LoadAdCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for load(String, LoadAdCallback).
		/// </summary>
		static Delegate GetLoad_Ljava_lang_String_Lcom_zenteza_warren_LoadAdCallback_Handler ()
		{
			if (cb_load_Ljava_lang_String_Lcom_zenteza_warren_LoadAdCallback_ == null)
				cb_load_Ljava_lang_String_Lcom_zenteza_warren_LoadAdCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Load_Ljava_lang_String_Lcom_zenteza_warren_LoadAdCallback_);
			return cb_load_Ljava_lang_String_Lcom_zenteza_warren_LoadAdCallback_;
		}

		/// <summary>
		/// Converts the id and listener handles and calls the two-argument managed overload.
		/// </summary>
		static void n_Load_Ljava_lang_String_Lcom_zenteza_warren_LoadAdCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_listener)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.ILoadAdCallback listener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ILoadAdCallback> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Load (id, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='load' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenteza.warren.LoadAdCallback']]"
		[Register ("load", "(Ljava/lang/String;Lcom/zenteza/warren/LoadAdCallback;)V", "GetLoad_Ljava_lang_String_Lcom_zenteza_warren_LoadAdCallback_Handler")]
		public virtual unsafe void Load (string id, global::Com.Zenteza.Warren.ILoadAdCallback listener)
		{
			// Same as the three-argument Load minus the config slot; the Java side decides what a
			// missing config means.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				// A null listener becomes a Java null.
				__args [1] = new JniArgumentValue ((object) listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Ljava/lang/String;Lcom/zenteza/warren/LoadAdCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				// The string is deleted and the listener kept alive, in the same way as the longer
				// overload.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the loadEndless overload that takes a placement, a size and a delay.
		/// </summary>
		static Delegate cb_loadEndless_Lcom_zenteza_warren_model_Placement_Lcom_zenteza_warren_AdConfig_AdSize_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate whose type records two object parameters, one J (long) parameter and
		/// a void result.
		/// </summary>
		static Delegate GetLoadEndless_Lcom_zenteza_warren_model_Placement_Lcom_zenteza_warren_AdConfig_AdSize_JHandler ()
		{
			if (cb_loadEndless_Lcom_zenteza_warren_model_Placement_Lcom_zenteza_warren_AdConfig_AdSize_J == null)
				cb_loadEndless_Lcom_zenteza_warren_model_Placement_Lcom_zenteza_warren_AdConfig_AdSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_LoadEndless_Lcom_zenteza_warren_model_Placement_Lcom_zenteza_warren_AdConfig_AdSize_J);
			return cb_loadEndless_Lcom_zenteza_warren_model_Placement_Lcom_zenteza_warren_AdConfig_AdSize_J;
		}

		/// <summary>
		/// The delay comes across as a plain long with no conversion, while placement and size are
		/// wrapped as their managed peers.
		/// </summary>
		static void n_LoadEndless_Lcom_zenteza_warren_model_Placement_Lcom_zenteza_warren_AdConfig_AdSize_J (IntPtr jnienv, IntPtr native__this, IntPtr native_placement, IntPtr native_size, long delay)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Model.Placement placement = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.Placement> (native_placement, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.AdConfig.AdSize size = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdConfig.AdSize> (native_size, JniHandleOwnership.DoNotTransfer);
			__this.LoadEndless (placement, size, delay);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='loadEndless' and count(parameter)=3 and parameter[1][@type='com.zenteza.warren.model.Placement'] and parameter[2][@type='com.zenteza.warren.AdConfig.AdSize'] and parameter[3][@type='long']]"
		[Register ("loadEndless", "(Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/AdConfig$AdSize;J)V", "GetLoadEndless_Lcom_zenteza_warren_model_Placement_Lcom_zenteza_warren_AdConfig_AdSize_JHandler")]
		public virtual unsafe void LoadEndless (global::Com.Zenteza.Warren.Model.Placement placement, global::Com.Zenteza.Warren.AdConfig.AdSize size, long delay)
		{
			// Mixes reference and primitive arguments in a single buffer.
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((object) placement == null ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				// The size type is the nested Java class AdConfig.AdSize, shown as AdConfig$AdSize
				// in the signature.
				__args [1] = new JniArgumentValue ((object) size == null ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				// The long is stored by value, so it needs no cleanup or pinning.
				__args [2] = new JniArgumentValue (delay);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadEndless.(Lcom/zenteza/warren/model/Placement;Lcom/zenteza/warren/AdConfig$AdSize;J)V", this, __args);
			} finally {
				// Both reference arguments are pinned; the delay needs nothing.
				GC.KeepAlive (placement);
				GC.KeepAlive (size);
			}
		}

		/// <summary>
		/// Delegate cache for the loadEndless overload without a size.
		/// </summary>
		static Delegate cb_loadEndless_Lcom_zenteza_warren_model_Placement_J;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate taking one object and one long.
		/// </summary>
		static Delegate GetLoadEndless_Lcom_zenteza_warren_model_Placement_JHandler ()
		{
			if (cb_loadEndless_Lcom_zenteza_warren_model_Placement_J == null)
				cb_loadEndless_Lcom_zenteza_warren_model_Placement_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_LoadEndless_Lcom_zenteza_warren_model_Placement_J);
			return cb_loadEndless_Lcom_zenteza_warren_model_Placement_J;
		}

		/// <summary>
		/// Forwards a Java call to the two-argument managed LoadEndless after wrapping the
		/// placement.
		/// </summary>
		static void n_LoadEndless_Lcom_zenteza_warren_model_Placement_J (IntPtr jnienv, IntPtr native__this, IntPtr native_placement, long delay)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Model.Placement placement = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.Placement> (native_placement, JniHandleOwnership.DoNotTransfer);
			__this.LoadEndless (placement, delay);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='loadEndless' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.model.Placement'] and parameter[2][@type='long']]"
		[Register ("loadEndless", "(Lcom/zenteza/warren/model/Placement;J)V", "GetLoadEndless_Lcom_zenteza_warren_model_Placement_JHandler")]
		public virtual unsafe void LoadEndless (global::Com.Zenteza.Warren.Model.Placement placement, long delay)
		{
			// Same as the three-argument LoadEndless without the size slot.
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) placement == null ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				__args [1] = new JniArgumentValue (delay);
				// Signature (Placement, J)V selects the two-parameter Java overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadEndless.(Lcom/zenteza/warren/model/Placement;J)V", this, __args);
			} finally {
				GC.KeepAlive (placement);
			}
		}

		/// <summary>
		/// Delegate cache for the loadPendingInternal callback.
		/// </summary>
		static Delegate cb_loadPendingInternal_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// First request builds the delegate for loadPendingInternal; later ones reuse it.
		/// </summary>
		static Delegate GetLoadPendingInternal_Ljava_lang_String_Handler ()
		{
			if (cb_loadPendingInternal_Ljava_lang_String_ == null)
				cb_loadPendingInternal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadPendingInternal_Ljava_lang_String_);
			return cb_loadPendingInternal_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the id string from Java and calls the managed override.
		/// </summary>
		static void n_LoadPendingInternal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Zenteza.Warren.AdLoader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.LoadPendingInternal (id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/method[@name='loadPendingInternal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadPendingInternal", "(Ljava/lang/String;)V", "GetLoadPendingInternal_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadPendingInternal (string id)
		{
			// Creates the Java copy of the id, which the finally deletes.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Void call with the single-string signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadPendingInternal.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Member table shared by every method above. The Java class name must match the Register
		/// attribute on the class, or the class lookup fails. It is static readonly, so the type
		/// initializer sets it before any member of this class uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/AdLoader", typeof (AdLoader));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='Operation']"
		[global::Android.Runtime.Register ("com/zenteza/warren/AdLoader$Operation", DoNotGenerateAcw=true)]
		public class Operation : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested Java class AdLoader$Operation, taken from Operation's own
			/// member table.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes base-object calls for Operation through its own member table rather than
			/// AdLoader's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle and managed type used to tell an Operation instance from a managed
			/// subclass of it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Operation reference; the runtime uses this when Load(op)
			/// receives one from Java.
			/// </summary>
			protected Operation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Member table for Operation; it has no methods of its own here, so the table is used
			/// only for the class handle and type checks.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/AdLoader$Operation", typeof (global::Com.Zenteza.Warren.AdLoader.Operation));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='PriorityConsts']"
		[global::Android.Runtime.Register ("com/zenteza/warren/AdLoader$Priority", DoNotGenerateAcw=true)]
		public abstract class Priority : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='PriorityConsts']/field[@name='HIGH']"
			[Register ("HIGH")]
			public const int High = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='PriorityConsts']/field[@name='HIGHEST']"
			[Register ("HIGHEST")]
			public const int Highest = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='PriorityConsts']/field[@name='LOWEST']"
			[Register ("LOWEST")]
			public const int Lowest = (int) 2147483647;

			/// <summary>
			/// Internal constructor stops code outside this assembly from deriving from the class.
			/// The class is used only for its constants, where Highest is 0 and Lowest is
			/// int.MaxValue.
			/// </summary>
			internal Priority() {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='PriorityConsts']"
		[global::Android.Runtime.Register ("com/zenteza/warren/AdLoader$Priority", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'Priority' type. This type will be removed in a future release.", true)]
		public abstract class PriorityConsts : global::Com.Zenteza.Warren.AdLoader.Priority {
			/// <summary>
			/// Private constructor, together with the Obsolete attribute set to error, makes any
			/// use of this alias fail to compile.
			/// </summary>
			private PriorityConsts ()
			{
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='PriorityConsts']"
		[global::Android.Runtime.Register ("com/zenteza/warren/AdLoader$Priority", DoNotGenerateAcw=true)]
		internal class IPriorityInvoker : global::Java.Lang.Object, IPriority {
			/// <summary>
			/// Per-instance global reference to the runtime class of the wrapped Java object; it is
			/// set in the constructor and freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static handle for the Java Priority type; Validate uses it to check instances before
			/// wrapping them.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the instance's own runtime class rather than the static one, so the
			/// threshold checks see the exact Java class of this object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Converts a handle to an IPriority through the runtime's peer lookup; transfer
			/// decides who owns the reference.
			/// </summary>
			public static IPriority GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPriority> (handle, transfer);
			}
			/// <summary>
			/// Runs before the base constructor, so a handle to an unrelated Java object is
			/// rejected with InvalidCastException, naming its actual class, before any wrapper
			/// state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.AdLoader.Priority"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and then zeroes it, so a second Dispose skips the
			/// delete, before the base releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle passes through Validate first; only after the base has stored it does the
			/// body read the object's class.
			/// </summary>
			public IPriorityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that would go stale once the current
				// JNI frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoting it to a global reference keeps it usable for the lifetime of this
				// wrapper; Dispose frees it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for annotationType on the Priority invoker.
			/// </summary>
			static Delegate cb_annotationType;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate that returns an object handle to Java.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Resolves the receiver as IPriority, calls AnnotationType and hands the result back
			/// to Java.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.AdLoader.IPriority __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader.IPriority> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java expects a local reference it can own, so the result is converted to a new
				// local handle instead of the peer's own handle being returned.
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache per instance, filled on the first AnnotationType call.
			/// </summary>
			IntPtr id_annotationType;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='PriorityConsts']/method[@name='annotationType' and count(parameter)=0]"
			[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler")]
			public unsafe global::Java.Lang.Class AnnotationType ()
			{
				// The ID is looked up on this instance's class_ref, so it is cached separately for
				// each wrapper.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// TransferLocalRef lets the returned Class wrapper take over, and later free, the
				// local reference from the call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the equals callback.
			/// </summary>
			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the object-to-boolean delegate on first use.
			/// </summary>
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps both receiver and argument without ownership and forwards them to the
			/// invoker's Equals that takes a Java.Lang.Object.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Zenteza.Warren.AdLoader.IPriority __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader.IPriority> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for equals, cached per instance like the others.
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='PriorityConsts']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// Uses the older JValue buffer and direct JNIEnv calls instead of the member-table
				// API used by AdLoader.
				JValue* __args = stackalloc JValue [1];
				// A null obj is passed as a Java null.
				__args [0] = new JValue ((object) obj == null ? IntPtr.Zero : obj.Handle);
				// Calls equals on the wrapped Java object with the cached method ID.
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the hashCode callback.
			/// </summary>
			static Delegate cb_hashCode;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the int-returning delegate for hashCode.
			/// </summary>
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Forwards a Java hashCode call to the managed GetHashCode of the resolved receiver.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.AdLoader.IPriority __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader.IPriority> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for hashCode, looked up on first use.
			/// </summary>
			IntPtr id_hashCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='PriorityConsts']/method[@name='hashCode' and count(parameter)=0]"
			[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
			public unsafe int GetHashCode ()
			{
				// The lookup uses the signature ()I, an int result with no arguments.
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// Returns the Java hash value unchanged.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_hashCode);
			}

			/// <summary>
			/// Delegate cache for the toString callback.
			/// </summary>
			static Delegate cb_toString;
#pragma warning disable 0169
			/// <summary>
			/// Builds on first request the delegate that returns a string handle to Java.
			/// </summary>
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// Turns the managed string into a new Java string handle, which becomes the return
			/// value Java receives.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.AdLoader.IPriority __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader.IPriority> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for toString, cached per instance.
			/// </summary>
			IntPtr id_toString;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='PriorityConsts']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
			public unsafe string ToString ()
			{
				// Resolved once per wrapper against class_ref.
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// TransferLocalRef makes GetString release the returned Java string reference once
				// its characters are copied.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Member table keyed to the Java Priority class but typed as the invoker, so the
			/// ThresholdType check compares against IPriorityInvoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/AdLoader$Priority", typeof (IPriorityInvoker));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='ReschedulePolicyConsts']"
		[global::Android.Runtime.Register ("com/zenteza/warren/AdLoader$ReschedulePolicy", DoNotGenerateAcw=true)]
		public abstract class ReschedulePolicy : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='ReschedulePolicyConsts']/field[@name='EXPONENTIAL']"
			[Register ("EXPONENTIAL")]
			public const int Exponential = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='ReschedulePolicyConsts']/field[@name='EXPONENTIAL_ENDLESS_AD']"
			[Register ("EXPONENTIAL_ENDLESS_AD")]
			public const int ExponentialEndlessAd = (int) 1;

			/// <summary>
			/// Internal constructor, so the class serves only as a holder for the two reschedule
			/// constants, Exponential and ExponentialEndlessAd.
			/// </summary>
			internal ReschedulePolicy() {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='ReschedulePolicyConsts']"
		[global::Android.Runtime.Register ("com/zenteza/warren/AdLoader$ReschedulePolicy", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'ReschedulePolicy' type. This type will be removed in a future release.", true)]
		public abstract class ReschedulePolicyConsts : global::Com.Zenteza.Warren.AdLoader.ReschedulePolicy {
			/// <summary>
			/// Private constructor on the compile-time obsolete alias, so it cannot be instantiated
			/// or derived from.
			/// </summary>
			private ReschedulePolicyConsts ()
			{
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='ReschedulePolicyConsts']"
		[global::Android.Runtime.Register ("com/zenteza/warren/AdLoader$ReschedulePolicy", DoNotGenerateAcw=true)]
		internal class IReschedulePolicyInvoker : global::Java.Lang.Object, IReschedulePolicy {
			/// <summary>
			/// Global reference to this wrapper's runtime Java class, owned by the instance and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static handle for the Java ReschedulePolicy type, used by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold checks use the exact runtime class held in class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Peer lookup returning an IReschedulePolicy for a raw handle.
			/// </summary>
			public static IReschedulePolicy GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IReschedulePolicy> (handle, transfer);
			}
			/// <summary>
			/// Throws InvalidCastException, naming the actual Java class, if the handle is not a
			/// ReschedulePolicy instance; it runs before the base constructor stores the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.AdLoader.ReschedulePolicy"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference exactly once, since it is zeroed afterwards, and then lets
			/// the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The constructor order is: validate, store the handle in the base, then pin the
			/// object's class as a global reference.
			/// </summary>
			public IReschedulePolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Local class reference, valid only in the current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Global copy kept for later method ID lookups.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local copy is released right after promotion.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for annotationType on the ReschedulePolicy invoker.
			/// </summary>
			static Delegate cb_annotationType;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the object-returning delegate.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Calls the managed AnnotationType and returns a fresh local handle that Java owns.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.AdLoader.IReschedulePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader.IReschedulePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the annotationType method ID.
			/// </summary>
			IntPtr id_annotationType;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='ReschedulePolicyConsts']/method[@name='annotationType' and count(parameter)=0]"
			[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler")]
			public unsafe global::Java.Lang.Class AnnotationType ()
			{
				// Looked up against this instance's class the first time AnnotationType runs.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// The Class wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the equals callback on this invoker.
			/// </summary>
			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the equals delegate on first request.
			/// </summary>
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps receiver and argument without taking ownership and calls the managed Equals.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Zenteza.Warren.AdLoader.IReschedulePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader.IReschedulePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for equals.
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='ReschedulePolicyConsts']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				// Resolved lazily from class_ref.
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				// Null obj becomes a Java null argument.
				__args [0] = new JValue ((object) obj == null ? IntPtr.Zero : obj.Handle);
				// Returns the Java equals result directly.
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for hashCode on this invoker.
			/// </summary>
			static Delegate cb_hashCode;
#pragma warning disable 0169
			/// <summary>
			/// Creates the int-returning delegate once.
			/// </summary>
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Forwards Java's hashCode call to the managed GetHashCode.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.AdLoader.IReschedulePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader.IReschedulePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for hashCode.
			/// </summary>
			IntPtr id_hashCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='ReschedulePolicyConsts']/method[@name='hashCode' and count(parameter)=0]"
			[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
			public unsafe int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// Passes the Java int result through unchanged.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_hashCode);
			}

			/// <summary>
			/// Delegate cache for toString on this invoker.
			/// </summary>
			static Delegate cb_toString;
#pragma warning disable 0169
			/// <summary>
			/// Builds the string-returning delegate on first request.
			/// </summary>
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// Returns a new Java string built from the managed ToString result.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.AdLoader.IReschedulePolicy __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdLoader.IReschedulePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for toString.
			/// </summary>
			IntPtr id_toString;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/class[@name='ReschedulePolicyConsts']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
			public unsafe string ToString ()
			{
				// Resolved once per wrapper from its class reference.
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// Copies the returned Java string and frees its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Member table for the ReschedulePolicy Java class, typed as this invoker for the
			/// threshold comparisons.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/AdLoader$ReschedulePolicy", typeof (IReschedulePolicyInvoker));
		}

	}
}
