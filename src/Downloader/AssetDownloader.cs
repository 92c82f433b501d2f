/*
 * Exposes a Java downloader class to C# through JNI. Each public member packs its arguments into
 * JNI values and invokes the Java method registered under the same name on the peer object. Each
 * static n_ method works the other way: when Java calls a method that a managed subclass
 * overrides, it turns the raw JNI handles back into managed objects. Lazily built static delegates
 * connect the two directions. Each peer type has one _members table, which holds the class
 * reference and the cached field and method lookups that every call uses. Nested types wrap a Java
 * comparable runnable, a set of network-type constants and an annotation interface in the same
 * way.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader {

	/// <summary>
	/// <para>A Downloader class for downloading, caching, and resuming zenteza assets </para>
	/// </summary>
	/// <java-name>com/zenteza/warren/downloader/AssetDownloader</java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/AssetDownloader", DoNotGenerateAcw=true)]
	public partial class AssetDownloader : global::Java.Lang.Object, global::Com.Zenteza.Warren.Downloader.IDownloader {
		/// <summary>
		/// Holds the Java-to-managed delegate for getAllRequests. It stays null until the handler
		/// below is first requested, and the static field keeps it reachable after it has been
		/// handed to native code.
		/// </summary>
		static Delegate cb_getAllRequests;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AllRequests names this handler, so the runtime can fetch the
		/// callback when it binds the Java methods of a managed subclass that overrides the
		/// property. The delegate is built on the first call and reused after that.
		/// </summary>
		static Delegate GetGetAllRequestsHandler ()
		{
			if (cb_getAllRequests == null)
				cb_getAllRequests = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllRequests);
			return cb_getAllRequests;
		}

		/// <summary>
		/// Runs when Java calls getAllRequests on an instance whose managed type overrides
		/// AllRequests. It finds the managed peer for the Java this, reads the property, and
		/// converts the resulting IList into a new local Java list reference that is returned to
		/// the caller.
		/// </summary>
		static IntPtr n_GetAllRequests (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the calling JNI frame,
			// and the wrapper must not delete it.
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Zenteza.Warren.Downloader.DownloadRequest>.ToLocalJniHandle (__this.AllRequests);
		}
#pragma warning restore 0169

		static Delegate cb_isCacheEnabled;
#pragma warning disable 0169
		static Delegate GetIsCacheEnabledHandler ()
		{
			if (cb_isCacheEnabled == null)
				cb_isCacheEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheEnabled);
			return cb_isCacheEnabled;
		}

		/// <summary>
		/// Follows the same pattern for isCacheEnabled: the managed getter's bool becomes the JNI
		/// boolean result.
		/// </summary>
		static bool n_IsCacheEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setCacheEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetCacheEnabled_ZHandler ()
		{
			if (cb_setCacheEnabled_Z == null)
				cb_setCacheEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCacheEnabled_Z);
			return cb_setCacheEnabled_Z;
		}

		/// <summary>
		/// A Java call to setCacheEnabled lands here and is forwarded to the managed setter, so an
		/// overriding subclass sees the value that Java passed.
		/// </summary>
		static void n_SetCacheEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CacheEnabled = isEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared lookup table for the Java class. It resolves the class once and caches field and
		/// method IDs, keyed by the name-and-signature strings used below. Each nested type builds
		/// its own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/AssetDownloader", typeof (global::Com.Zenteza.Warren.Downloader.AssetDownloader));

		[Register ("VERIFICATION_WINDOW")]
		public static long VerificationWindow {
			get {
				// The key is the field name followed by its JNI type, where J means long. The
				// value is read from Java on every access and is not cached here.
				var __v = _members.StaticFields.GetInt64Value ("VERIFICATION_WINDOW.J");
				return __v;
			}
		}

		/// <summary>
		/// Returns the handle of the Java class itself, which _members owns; callers must not
		/// delete it. The new modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds. The base JNI helpers compare them with the instance's real type to choose between
		/// virtual dispatch and a non-virtual call to this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer value
		/// says whether the wrapper takes over the given reference and must release it.
		/// </summary>
		protected AssetDownloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloader']/constructor[@name='AssetDownloader' and count(parameter)=5 and parameter[1][@type='com.zenteza.warren.downloader.DownloaderCache'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='com.zenteza.warren.utility.NetworkProvider'] and parameter[5][@type='java.util.concurrent.ExecutorService']]"
		[Register (".ctor", "(Lcom/zenteza/warren/downloader/DownloaderCache;JILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V", "")]
		public unsafe AssetDownloader (global::Com.Zenteza.Warren.Downloader.IDownloaderCache cache, long timeWindow, int concurrentDownloads, global::Com.Zenteza.Warren.Utility.NetworkProvider networkProvider, global::Java.Util.Concurrent.IExecutorService uiExecutor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero when the Java side created the object first and is now
			// activating this managed peer. In that case a second Java instance must not be
			// created, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments follow the order of the JNI signature below: DownloaderCache,
				// long, int, NetworkProvider, ExecutorService. A null reference argument is passed
				// as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The cast requires the cache implementation to derive from Java.Lang.Object. Any
				// other implementation of IDownloaderCache throws InvalidCastException here,
				// before any Java call is made.
				__args [0] = new JniArgumentValue ((cache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cache).Handle);
				__args [1] = new JniArgumentValue (timeWindow);
				__args [2] = new JniArgumentValue (concurrentDownloads);
				__args [3] = new JniArgumentValue ((networkProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkProvider).Handle);
				__args [4] = new JniArgumentValue ((uiExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiExecutor).Handle);
				// StartCreateInstance creates the Java object for this.GetType(), so a managed
				// subclass gets its own Java class. SetHandle has to come before
				// FinishCreateInstance, which receives this wrapper and, for a subclass, runs the
				// Java constructor on the object that was already allocated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/warren/downloader/DownloaderCache;JILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V", this.GetType (), __args);
				// With TransferLocalRef, the wrapper takes over the local reference returned by
				// StartCreateInstance. From this point Handle is nonzero.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/warren/downloader/DownloaderCache;JILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V", this, __args);
			} finally {
				// Keeps the managed wrappers alive until the Java call returns, so no finalizer
				// can release the handles stored in __args in the middle of the call.
				GC.KeepAlive (cache);
				GC.KeepAlive (networkProvider);
				GC.KeepAlive (uiExecutor);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloader']/constructor[@name='AssetDownloader' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.zenteza.warren.utility.NetworkProvider'] and parameter[3][@type='java.util.concurrent.ExecutorService']]"
		[Register (".ctor", "(ILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V", "")]
		public unsafe AssetDownloader (int concurrentDownloads, global::Com.Zenteza.Warren.Utility.NetworkProvider networkProvider, global::Java.Util.Concurrent.IExecutorService uiExecutor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Applies the same activation check as the five-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Only three arguments are passed here: int concurrentDownloads, NetworkProvider
				// and ExecutorService. The cache and the long time window of the other constructor
				// are not passed, so whatever the Java three-argument constructor does for them
				// applies.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (concurrentDownloads);
				__args [1] = new JniArgumentValue ((networkProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkProvider).Handle);
				__args [2] = new JniArgumentValue ((uiExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiExecutor).Handle);
				// The signature string must match a Java constructor exactly; it differs from the
				// five-argument one only by dropping the leading DownloaderCache and J entries.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILcom/zenteza/warren/utility/NetworkProvider;Ljava/util/concurrent/ExecutorService;)V", this, __args);
			} finally {
				GC.KeepAlive (networkProvider);
				GC.KeepAlive (uiExecutor);
			}
		}

		/// <summary>
		/// Every read calls getAllRequests again and wraps the returned Java list. The IList
		/// forwards its operations to that Java list object over JNI instead of copying the
		/// elements into a managed list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Warren.Downloader.DownloadRequest> AllRequests {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloader']/method[@name='getAllRequests' and count(parameter)=0]"
			[Register ("getAllRequests", "()Ljava/util/List;", "GetGetAllRequestsHandler")]
			get {
				try {

					// A null argument pointer is passed because getAllRequests takes no
					// parameters.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAllRequests.()Ljava/util/List;", this, null);
					// TransferLocalRef hands the result's local reference to the JavaList wrapper,
					// which becomes responsible for releasing it.
					return global::Android.Runtime.JavaList<global::Com.Zenteza.Warren.Downloader.DownloadRequest>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for cancel. It is cached the same way as the other cb_ fields and is
		/// needed only when a managed subclass overrides Cancel.
		/// </summary>
		static Delegate cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_;
#pragma warning disable 0169
		static Delegate GetCancel_Lcom_zenteza_warren_downloader_DownloadRequest_Handler ()
		{
			if (cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
				cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Lcom_zenteza_warren_downloader_DownloadRequest_);
			return cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_;
		}

		/// <summary>
		/// A Java call to cancel arrives here. The request wrapper is looked up or created from the
		/// raw reference without taking ownership, then passed to the managed Cancel.
		/// </summary>
		static void n_Cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Downloader.DownloadRequest request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (request);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloader']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.downloader.DownloadRequest']]"
		[Register ("cancel", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetCancel_Lcom_zenteza_warren_downloader_DownloadRequest_Handler")]
		public virtual unsafe void Cancel (global::Com.Zenteza.Warren.Downloader.DownloadRequest request)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is sent as a null Java reference. There is no check here, so the
				// Java cancel method decides how null is handled.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The lookup key, "cancel." plus the JNI signature, selects this one-argument
				// overload. The method ID is resolved on first use and cached in _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Lcom/zenteza/warren/downloader/DownloadRequest;)V", this, __args);
			} finally {
				GC.KeepAlive (request);
			}
		}

		static Delegate cb_cancelAll;
#pragma warning disable 0169
		static Delegate GetCancelAllHandler ()
		{
			if (cb_cancelAll == null)
				cb_cancelAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAll);
			return cb_cancelAll;
		}

		/// <summary>
		/// Routes Java's cancelAll to the managed override. There are no arguments to unwrap, only
		/// the this reference.
		/// </summary>
		static void n_CancelAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelAll ();
		}
#pragma warning restore 0169

		[Register ("cancelAll", "()V", "GetCancelAllHandler")]
		public virtual unsafe void CancelAll ()
		{
			try {
				// CancelAll takes no arguments, so null is passed in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelAll.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J;
#pragma warning disable 0169
		static Delegate GetCancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_JHandler ()
		{
			if (cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J == null)
				cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_Z) n_CancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J);
			return cb_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J;
		}

		/// <summary>
		/// Unwraps both the instance and the request, passes the long timeout through unchanged,
		/// and returns the managed result as the JNI boolean.
		/// </summary>
		static bool n_CancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J (IntPtr jnienv, IntPtr native__this, IntPtr native_request, long timeout)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Downloader.DownloadRequest request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CancelAndAwait (request, timeout);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloader']/method[@name='cancelAndAwait' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.downloader.DownloadRequest'] and parameter[2][@type='long']]"
		[Register ("cancelAndAwait", "(Lcom/zenteza/warren/downloader/DownloadRequest;J)Z", "GetCancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_JHandler")]
		public virtual unsafe bool CancelAndAwait (global::Com.Zenteza.Warren.Downloader.DownloadRequest request, long timeout)
		{
			try {
				// The timeout is a long passed unchanged. Its unit, and the meaning of the
				// returned bool, are defined by the Java cancelAndAwait.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue (timeout);
				// The Java boolean is returned directly. If the Java method throws, the exception
				// surfaces as a managed exception from this call, and the finally block still
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("cancelAndAwait.(Lcom/zenteza/warren/downloader/DownloadRequest;J)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (request);
			}
		}

		static Delegate cb_clearCache;
#pragma warning disable 0169
		static Delegate GetClearCacheHandler ()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCache);
			return cb_clearCache;
		}

		/// <summary>
		/// Routes Java's clearCache to the managed override.
		/// </summary>
		static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCache ();
		}
#pragma warning restore 0169

		[Register ("clearCache", "()V", "GetClearCacheHandler")]
		public virtual unsafe void ClearCache ()
		{
			try {
				// Forwards to Java clearCache with no arguments and no return value.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearCache.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_;
#pragma warning disable 0169
		static Delegate GetDownload_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_Handler ()
		{
			if (cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ == null)
				cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_);
			return cb_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_;
		}

		/// <summary>
		/// Both references are wrapped without taking ownership. The listener is requested as
		/// IAssetDownloadListener, so it is handled through its interface type rather than a
		/// concrete class.
		/// </summary>
		static void n_Download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadRequest, IntPtr native_downloadListener)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Downloader.DownloadRequest downloadRequest = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_downloadRequest, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener downloadListener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener> (native_downloadListener, JniHandleOwnership.DoNotTransfer);
			__this.Download (downloadRequest, downloadListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloader']/method[@name='download' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.downloader.DownloadRequest'] and parameter[2][@type='com.zenteza.warren.downloader.AssetDownloadListener']]"
		[Register ("download", "(Lcom/zenteza/warren/downloader/DownloadRequest;Lcom/zenteza/warren/downloader/AssetDownloadListener;)V", "GetDownload_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_Handler")]
		public virtual unsafe void Download (global::Com.Zenteza.Warren.Downloader.DownloadRequest downloadRequest, global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener downloadListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The request and the listener are passed in that order. A null listener is passed
				// as a null Java reference, with no check on the managed side.
				__args [0] = new JniArgumentValue ((downloadRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadRequest).Handle);
				__args [1] = new JniArgumentValue ((downloadListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("download.(Lcom/zenteza/warren/downloader/DownloadRequest;Lcom/zenteza/warren/downloader/AssetDownloadListener;)V", this, __args);
			} finally {
				// Both wrappers are kept alive until download returns. Any later use of the
				// listener from Java relies on whatever reference Java itself holds.
				GC.KeepAlive (downloadRequest);
				GC.KeepAlive (downloadListener);
			}
		}

		static Delegate cb_dropCache_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDropCache_Ljava_lang_String_Handler ()
		{
			if (cb_dropCache_Ljava_lang_String_ == null)
				cb_dropCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DropCache_Ljava_lang_String_);
			return cb_dropCache_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string. DoNotTransfer leaves the reference with
		/// the caller.
		/// </summary>
		static bool n_DropCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverPath)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string serverPath = JNIEnv.GetString (native_serverPath, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DropCache (serverPath);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloader']/method[@name='dropCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("dropCache", "(Ljava/lang/String;)Z", "GetDropCache_Ljava_lang_String_Handler")]
		public virtual unsafe bool DropCache (string serverPath)
		{
			// NewString creates a local Java string reference for the call. It is deleted in the
			// finally block even if dropCache throws, so repeated calls do not pile up local
			// references.
			IntPtr native_serverPath = JNIEnv.NewString (serverPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serverPath);
				// Returns dropCache's Java boolean result unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("dropCache.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_serverPath);
			}
		}

		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Routes Java's init call to the managed override.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			try {
				// Calls Java init with no arguments. Nothing on the managed side tracks whether it
				// has already run.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("init.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setProgressStep_I;
#pragma warning disable 0169
		static Delegate GetSetProgressStep_IHandler ()
		{
			if (cb_setProgressStep_I == null)
				cb_setProgressStep_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProgressStep_I);
			return cb_setProgressStep_I;
		}

		/// <summary>
		/// The int from Java goes to the managed override unchanged.
		/// </summary>
		static void n_SetProgressStep_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProgressStep (value);
		}
#pragma warning restore 0169

		[Register ("setProgressStep", "(I)V", "GetSetProgressStep_IHandler")]
		public virtual unsafe void SetProgressStep (int value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed unchanged, with no range check on this side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setProgressStep.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_;
#pragma warning disable 0169
		static Delegate GetUpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_Handler ()
		{
			if (cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
				cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_);
			return cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_;
		}

		/// <summary>
		/// Routes Java's updatePriority call to the managed override, with the request wrapped
		/// without ownership.
		/// </summary>
		static void n_UpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Zenteza.Warren.Downloader.AssetDownloader __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Downloader.DownloadRequest request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePriority (request);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloader']/method[@name='updatePriority' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.downloader.DownloadRequest']]"
		[Register ("updatePriority", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetUpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_Handler")]
		public virtual unsafe void UpdatePriority (global::Com.Zenteza.Warren.Downloader.DownloadRequest request)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request becomes a null Java reference. The request object, not a separate
				// priority value, is the only argument, so the Java side reads whatever it needs
				// from it.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updatePriority.(Lcom/zenteza/warren/downloader/DownloadRequest;)V", this, __args);
			} finally {
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Binds the isCacheEnabled/setCacheEnabled pair as one property. A subclass that overrides
		/// the property is reached from Java through both n_IsCacheEnabled and n_SetCacheEnabled_Z.
		/// </summary>
		public virtual unsafe bool CacheEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloader']/method[@name='isCacheEnabled' and count(parameter)=0]"
			[Register ("isCacheEnabled", "()Z", "GetIsCacheEnabledHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCacheEnabled.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='AssetDownloader']/method[@name='setCacheEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCacheEnabled", "(Z)V", "GetSetCacheEnabled_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is marshalled as a JNI boolean for setCacheEnabled.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCacheEnabled.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <java-name>com/zenteza/warren/downloader/AssetDownloader$DownloadPriorityRunnable</java-name>
		[global::Android.Runtime.Register ("com/zenteza/warren/downloader/AssetDownloader$DownloadPriorityRunnable", DoNotGenerateAcw=true)]
		public abstract class DownloadPriorityRunnable : global::Java.Lang.Object, global::Java.Lang.IComparable, global::Java.Lang.IRunnable {
			/// <summary>
			/// DownloadPriorityRunnable wraps a Java nested class that is both Comparable and
			/// Runnable, so its instances can be ordered and executed. CompareTo is forwarded to
			/// Java. Run is abstract here and is supplied either by a managed subclass or, for
			/// Java-only instances, by DownloadPriorityRunnableInvoker.
			/// </summary>
			static Delegate cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
			{
				if (cb_compareTo_Ljava_lang_Object_ == null)
					cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
				return cb_compareTo_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java's compareTo call reaches a managed override here. The other object is wrapped
			/// as a plain Java.Lang.Object, whatever its real type.
			/// </summary>
			static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
			{
				global::Com.Zenteza.Warren.Downloader.AssetDownloader.DownloadPriorityRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader.DownloadPriorityRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.CompareTo (o);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The nested class has its own peer table, keyed by its JNI name with a $ between
			/// outer and inner class, as Java names nested classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/AssetDownloader$DownloadPriorityRunnable", typeof (global::Com.Zenteza.Warren.Downloader.AssetDownloader.DownloadPriorityRunnable));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap an existing Java instance, since the
			/// abstract class cannot be created from C# directly.
			/// </summary>
			protected DownloadPriorityRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
			public virtual unsafe int CompareTo (global::Java.Lang.Object o)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null o is passed as a Java null. The int result follows the Comparable
					// convention: negative, zero or positive for less, equal or greater.
					__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Ljava/lang/Object;)I", this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (o);
				}
			}

			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
				return cb_run;
			}

			/// <summary>
			/// When Java calls run on an instance backed by a managed subclass, the call is
			/// dispatched to that subclass's Run override.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.Downloader.AssetDownloader.DownloadPriorityRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader.DownloadPriorityRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Run has no managed body. A subclass must provide one, and the invoker forwards it to
			/// Java.
			/// </summary>
			[Register ("run", "()V", "GetRunHandler")]
			public abstract void Run ();
		}

		/// <summary>
		/// The runtime instantiates this concrete type when it must wrap a Java
		/// DownloadPriorityRunnable that has no managed peer, because the abstract base cannot be
		/// instantiated.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/downloader/AssetDownloader$DownloadPriorityRunnable", DoNotGenerateAcw=true)]
		internal class DownloadPriorityRunnableInvoker : DownloadPriorityRunnable {

			public DownloadPriorityRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Registered with the invoker's own managed type, so ThresholdType matches the runtime
			/// type of invoker instances.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/AssetDownloader$DownloadPriorityRunnable", typeof (DownloadPriorityRunnableInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[Register ("run", "()V", "GetRunHandler")]
			public override unsafe void Run ()
			{
				try {
					// InvokeAbstractVoidMethod always dispatches virtually, reaching whichever
					// Java subclass implements run.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("run.()V", this, null);
				} finally {
				}
			}
		}
		/// <java-name>com/zenteza/warren/downloader/AssetDownloader$NetworkType</java-name>
		[global::Android.Runtime.Register ("com/zenteza/warren/downloader/AssetDownloader$NetworkType", DoNotGenerateAcw=true)]
		public abstract class NetworkType : global::Java.Lang.Object {

			/// <summary>
			/// The internal constructor stops code outside this assembly from deriving from
			/// NetworkType, which only carries constants: Cellular 1, Wifi 2 and Any 3. Because
			/// they are const, these values are compiled into calling code.
			/// </summary>
			internal NetworkType ()
			{
			}
			// The following are fields from: com.zenteza.warren.downloader.AssetDownloader.NetworkType

			/// <java-name>WIFI</java-name>
			[global::Android.Runtime.Register ("WIFI")]
			public const int Wifi  = (int) 2;
			/// <java-name>ANY</java-name>
			[global::Android.Runtime.Register ("ANY")]
			public const int Any  = (int) 3;
			/// <java-name>CELLULAR</java-name>
			[global::Android.Runtime.Register ("CELLULAR")]
			public const int Cellular  = (int) 1;
		}

		/// <summary>
		/// Marked obsolete with error set to true, so any reference to it fails to compile. It
		/// derives from NetworkType, so the same constants are visible through it.
		/// </summary>
		[Obsolete ("Use the 'NetworkType' type. This type will be removed in a future release.", true)]
		[global::Android.Runtime.Register ("com/zenteza/warren/downloader/AssetDownloader$NetworkType", DoNotGenerateAcw=true)]
		public abstract class NetworkTypeConsts : global::Com.Zenteza.Warren.Downloader.AssetDownloader.NetworkType {

			/// <summary>
			/// The private constructor leaves no way to create or derive from this type.
			/// </summary>
			private NetworkTypeConsts ()
			{
			}
		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='AssetDownloader.NetworkType']"
		[Register ("com/zenteza/warren/downloader/AssetDownloader$NetworkType", "", "Com.Zenteza.Warren.Downloader.AssetDownloader/INetworkTypeInvoker")]
		public partial interface INetworkType : global::Java.Lang.Annotation.IAnnotation {
		}

		/// <summary>
		/// Wraps a Java object that implements the NetworkType annotation when only the interface
		/// type is known. The Register attribute on INetworkType names this class as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/downloader/AssetDownloader$NetworkType", DoNotGenerateAcw=true)]
		internal class INetworkTypeInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType {

			/// <summary>
			/// This invoker's own peer table, with its managed type as the peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/AssetDownloader$NetworkType", typeof (INetworkTypeInvoker));

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual runtime class, not the
			/// declared annotation class. The method IDs below are looked up against it, and
			/// Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The declared NetworkType class, resolved through _members. Validate is its only
			/// user.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the instance's own class rather than the declared one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing managed peer for the handle, or a new wrapper for it. The new
			/// modifier hides the inherited static GetObject.
			/// </summary>
			public static new global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, before any wrapper state exists, so a
			/// handle of an unrelated class throws InvalidCastException naming both classes. JNI
			/// treats a null reference as an instance of every class, so a zero handle passes this
			/// check.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.downloader.AssetDownloader.NetworkType"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a repeated Dispose skips
			/// the delete. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. It is promoted to a global one that lives
			/// as long as this wrapper, and the local reference is freed at once.
			/// </summary>
			public INetworkTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// The returned Class is converted to a new local reference for the Java caller.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance and zero until the first AnnotationType call. It is resolved
			/// against class_ref rather than the declared class.
			/// </summary>
			IntPtr id_annotationType;
			public global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// CallObjectMethod returns a local reference, which the Class wrapper takes over
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Forwards Java's equals call to the managed Equals, with the argument wrapped as a
			/// plain Java.Lang.Object.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for equals, resolved on the first call and reused afterwards.
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// This invoker calls through JNIEnv with a JValue array, not through _members; a
				// null obj is sent as a Java null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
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
				global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			/// <summary>
			/// The result comes from the Java object's hashCode, so two wrappers of the same Java
			/// object give the same value.
			/// </summary>
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// NewString creates a local reference, which is returned to the Java caller.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloader.INetworkType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the local reference after copying the
				// characters.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
