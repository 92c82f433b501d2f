/*
 * Gives managed code a handle on a Java logging manager. It can turn logging on or off, attach or
 * remove key/value custom data, save individual log entries, send stored logs, cap the entry count
 * and set the crash-report collection settings. Each public member turns its arguments into JNI
 * values and invokes the Java method through the shared `_members` table. It then deletes any Java
 * string references it made. The `n_` methods run the other way: Java calls them, and they forward
 * to the managed member on the peer. Their delegates are cached lazily by the matching
 * `Get...Handler` methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Log {
	[Register ("com/zenteza/warren/log/LogManager", DoNotGenerateAcw = true)]
	public class LogManager : Java.Lang.Object {
		/// <summary>
		/// These constants are managed copies of the Java defaults (crash collection off, logging
		/// off, batch max of 5); editing them here changes nothing on the Java side.
		/// </summary>
		[Register ("DEFAULT_CRASH_COLLECT_ENABLED")]
		public const bool DefaultCrashCollectEnabled = false;

		[Register ("DEFAULT_CRASH_SEND_BATCH_MAX")]
		public const int DefaultCrashSendBatchMax = 5;

		[Register ("DEFAULT_LOGGING_ENABLED")]
		public const bool DefaultLoggingEnabled = false;

		/// <summary>
		/// Each `cb_` field caches one callback delegate, created by its `Get...Handler` method on
		/// first request and null until then.
		/// </summary>
		static Delegate cb_isCrashReportEnabled;
		static Delegate cb_isLoggingEnabled;
		static Delegate cb_setLoggingEnabled_Z;
		static Delegate cb_addCustomData_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_removeCustomData_Ljava_lang_String_;
		static Delegate cb_saveLog_Lcom_zenteza_warren_ZentezaLogger_LoggerLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_sendSdkLogs;
		static Delegate cb_setMaxEntries_I;
		static Delegate cb_updateCrashReportConfig_ZLjava_lang_String_I;

		/// <summary>
		/// Reads and writes the Java static field on every access; nothing is cached on the managed
		/// side.
		/// </summary>
		[Register ("sDefaultCollectFilter")]
		public static string SDefaultCollectFilter {
			get {
				// `GetObjectValue` returns a local reference, which `GetString` with
				// `TransferLocalRef` converts and then releases.
				var reference = _members.StaticFields.GetObjectValue ("sDefaultCollectFilter.Ljava/lang/String;");
				return JNIEnv.GetString (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java string made here is a local reference; `finally` deletes it even if
				// `SetValue` throws, and the Java field keeps its own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("sDefaultCollectFilter.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object rather than creating a new one.
		/// </summary>
		protected LogManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/warren/persistence/CacheManager;Lcom/zenteza/warren/ZentezaApiClient;Ljava/util/concurrent/Executor;)V", "")]
		public unsafe LogManager (Android.Content.Context context, Com.Zenteza.Warren.Persistence.CacheManager cacheManager, ZentezaApiClient zentezaApiClient, Java.Util.Concurrent.IExecutor executor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Lcom/zenteza/warren/persistence/CacheManager;Lcom/zenteza/warren/ZentezaApiClient;Ljava/util/concurrent/Executor;)V";
			// A handle already being set means a Java object is already bound to this peer, so no
			// new one is constructed.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				// A null argument is passed as a null Java reference.
				args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				args [1] = new JniArgumentValue (cacheManager == null ? IntPtr.Zero : cacheManager.Handle);
				args [2] = new JniArgumentValue (zentezaApiClient == null ? IntPtr.Zero : zentezaApiClient.Handle);
				// `executor` is typed as an interface, so it is cast to `Java.Lang.Object` to read
				// its handle; an object that is not a `Java.Lang.Object` makes the cast throw.
				args [3] = new JniArgumentValue (executor == null ? IntPtr.Zero : ((Java.Lang.Object) executor).Handle);
				// Creation, binding and construction happen in this order, so the peer owns its
				// handle before `FinishCreateInstance` runs the Java constructor.
				var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// `KeepAlive` keeps each managed argument reachable until the JNI calls finish, so
				// its handle cannot be released while Java is still using it.
				GC.KeepAlive (context);
				GC.KeepAlive (cacheManager);
				GC.KeepAlive (zentezaApiClient);
				GC.KeepAlive (executor);
			}
		}

		static Delegate GetIsCrashReportEnabledHandler ()
		{
			if (cb_isCrashReportEnabled == null)
				cb_isCrashReportEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCrashReportEnabled));
			return cb_isCrashReportEnabled;
		}

		/// <summary>
		/// Called from Java for `isCrashReportEnabled`; it looks up the peer without taking over
		/// the reference and returns the managed property.
		/// </summary>
		static bool n_IsCrashReportEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<LogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCrashReportEnabled;
		}

		public virtual unsafe bool IsCrashReportEnabled {
			[Register ("isCrashReportEnabled", "()Z", "GetIsCrashReportEnabledHandler")]
			get {
				// Passes no arguments, so a null argument pointer is given.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCrashReportEnabled.()Z", this, null);
			}
		}

		static Delegate GetIsLoggingEnabledHandler ()
		{
			if (cb_isLoggingEnabled == null)
				cb_isLoggingEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsLoggingEnabled));
			return cb_isLoggingEnabled;
		}

		static bool n_IsLoggingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<LogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LoggingEnabled;
		}

		static Delegate GetSetLoggingEnabled_ZHandler ()
		{
			if (cb_setLoggingEnabled_Z == null)
				cb_setLoggingEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetLoggingEnabled_Z));
			return cb_setLoggingEnabled_Z;
		}

		/// <summary>
		/// Java's `setLoggingEnabled` arrives here and is forwarded to the managed setter of
		/// `LoggingEnabled`.
		/// </summary>
		static void n_SetLoggingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			var __this = Java.Lang.Object.GetObject<LogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoggingEnabled = isEnabled;
		}

		/// <summary>
		/// One managed property covers the Java pair `isLoggingEnabled`/`setLoggingEnabled`; the
		/// getter and setter are registered separately.
		/// </summary>
		public virtual unsafe bool LoggingEnabled {
			[Register ("isLoggingEnabled", "()Z", "GetIsLoggingEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLoggingEnabled.()Z", this, null);
			}
			[Register ("setLoggingEnabled", "(Z)V", "GetSetLoggingEnabled_ZHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLoggingEnabled.(Z)V", this, args);
			}
		}

		static Delegate GetAddCustomData_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addCustomData_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addCustomData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_AddCustomData_Ljava_lang_String_Ljava_lang_String_));
			return cb_addCustomData_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The key and value strings are copied without taking ownership, because the references
		/// belong to the calling Java frame.
		/// </summary>
		static void n_AddCustomData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = Java.Lang.Object.GetObject<LogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AddCustomData (key, value);
		}

		[Register ("addCustomData", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddCustomData_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddCustomData (string key, string value)
		{
			// Both Java strings are created before the call and deleted in `finally`, so no local
			// reference leaks if the call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_key);
				args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addCustomData.(Ljava/lang/String;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate GetRemoveCustomData_Ljava_lang_String_Handler ()
		{
			if (cb_removeCustomData_Ljava_lang_String_ == null)
				cb_removeCustomData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveCustomData_Ljava_lang_String_));
			return cb_removeCustomData_Ljava_lang_String_;
		}

		static void n_RemoveCustomData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = Java.Lang.Object.GetObject<LogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is converted without taking ownership; then the managed `RemoveCustomData`
			// runs on the found peer.
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCustomData (key);
		}

		[Register ("removeCustomData", "(Ljava/lang/String;)V", "GetRemoveCustomData_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveCustomData (string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_key);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeCustomData.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate GetSaveLog_Lcom_zenteza_warren_ZentezaLogger_LoggerLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_saveLog_Lcom_zenteza_warren_ZentezaLogger_LoggerLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_saveLog_Lcom_zenteza_warren_ZentezaLogger_LoggerLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLLL_V (n_SaveLog_Lcom_zenteza_warren_ZentezaLogger_LoggerLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_saveLog_Lcom_zenteza_warren_ZentezaLogger_LoggerLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SaveLog_Lcom_zenteza_warren_ZentezaLogger_LoggerLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level, IntPtr native_context, IntPtr native_message, IntPtr native_exClass, IntPtr native_threadId)
		{
			var __this = Java.Lang.Object.GetObject<LogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `level` is resolved to the managed peer of the Java enum value passed in; the four
			// text arguments are copied into managed strings.
			var level = Java.Lang.Object.GetObject<ZentezaLogger.LoggerLevel> (native_level, JniHandleOwnership.DoNotTransfer);
			var context = JNIEnv.GetString (native_context, JniHandleOwnership.DoNotTransfer);
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			var exClass = JNIEnv.GetString (native_exClass, JniHandleOwnership.DoNotTransfer);
			var threadId = JNIEnv.GetString (native_threadId, JniHandleOwnership.DoNotTransfer);
			__this.SaveLog (level, context, message, exClass, threadId);
		}

		[Register ("saveLog", "(Lcom/zenteza/warren/ZentezaLogger$LoggerLevel;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSaveLog_Lcom_zenteza_warren_ZentezaLogger_LoggerLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveLog (ZentezaLogger.LoggerLevel level, string context, string message, string exClass, string threadId)
		{
			// Only the four strings need new local references; `level` already has a handle and is
			// passed directly.
			IntPtr native_context = JNIEnv.NewString (context);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_exClass = JNIEnv.NewString (exClass);
			IntPtr native_threadId = JNIEnv.NewString (threadId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				// A null `level` is sent as a null Java reference.
				args [0] = new JniArgumentValue (level == null ? IntPtr.Zero : level.Handle);
				args [1] = new JniArgumentValue (native_context);
				args [2] = new JniArgumentValue (native_message);
				args [3] = new JniArgumentValue (native_exClass);
				args [4] = new JniArgumentValue (native_threadId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveLog.(Lcom/zenteza/warren/ZentezaLogger$LoggerLevel;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_context);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_exClass);
				JNIEnv.DeleteLocalRef (native_threadId);
				// The four string references are deleted, and `level` is kept reachable until
				// after the call so its handle stays valid while Java reads it.
				GC.KeepAlive (level);
			}
		}

		static Delegate GetSendSdkLogsHandler ()
		{
			if (cb_sendSdkLogs == null)
				cb_sendSdkLogs = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SendSdkLogs));
			return cb_sendSdkLogs;
		}

		static void n_SendSdkLogs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<LogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's `sendSdkLogs` call to the managed method on the found peer.
			__this.SendSdkLogs ();
		}

		[Register ("sendSdkLogs", "()V", "GetSendSdkLogsHandler")]
		public virtual unsafe void SendSdkLogs ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendSdkLogs.()V", this, null);
		}

		static Delegate GetSetMaxEntries_IHandler ()
		{
			if (cb_setMaxEntries_I == null)
				cb_setMaxEntries_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetMaxEntries_I));
			return cb_setMaxEntries_I;
		}

		static void n_SetMaxEntries_I (IntPtr jnienv, IntPtr native__this, int maxEntries)
		{
			var __this = Java.Lang.Object.GetObject<LogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxEntries (maxEntries);
		}

		[Register ("setMaxEntries", "(I)V", "GetSetMaxEntries_IHandler")]
		public virtual unsafe void SetMaxEntries (int maxEntries)
		{
			// The `int` is passed by value, so there is no reference to clean up afterward.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (maxEntries);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxEntries.(I)V", this, args);
		}

		static Delegate GetUpdateCrashReportConfig_ZLjava_lang_String_IHandler ()
		{
			if (cb_updateCrashReportConfig_ZLjava_lang_String_I == null)
				cb_updateCrashReportConfig_ZLjava_lang_String_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZLI_V (n_UpdateCrashReportConfig_ZLjava_lang_String_I));
			return cb_updateCrashReportConfig_ZLjava_lang_String_I;
		}

		static void n_UpdateCrashReportConfig_ZLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_collectFilter, int batchMax)
		{
			var __this = Java.Lang.Object.GetObject<LogManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The filter string is copied from Java; `enabled` and `batchMax` arrive as primitives
			// and are passed straight through.
			var collectFilter = JNIEnv.GetString (native_collectFilter, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCrashReportConfig (enabled, collectFilter, batchMax);
		}

		[Register ("updateCrashReportConfig", "(ZLjava/lang/String;I)V", "GetUpdateCrashReportConfig_ZLjava_lang_String_IHandler")]
		public virtual unsafe void UpdateCrashReportConfig (bool enabled, string collectFilter, int batchMax)
		{
			// Only `collectFilter` needs a Java string; its local reference is deleted in
			// `finally` after the call.
			IntPtr native_collectFilter = JNIEnv.NewString (collectFilter);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (enabled);
				args [1] = new JniArgumentValue (native_collectFilter);
				args [2] = new JniArgumentValue (batchMax);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateCrashReportConfig.(ZLjava/lang/String;I)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_collectFilter);
			}
		}

		/// <summary>
		/// Shared lookup for the Java class; every field access, constructor and method call above
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/log/LogManager", typeof (LogManager));
	}
}
