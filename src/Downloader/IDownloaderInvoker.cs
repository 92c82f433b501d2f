/*
 * Lets managed code drive a Java object that implements com.zenteza.warren.downloader.Downloader,
 * and lets Java calls on that interface reach managed implementations of IDownloader. The
 * constructor checks the handle and keeps a global reference to the object's runtime class. Each
 * public member looks up its Java method ID against that class the first time it runs, caches it
 * in an instance field, and then calls the method through JNIEnv. Each static n_ method runs the
 * other way: it resolves the managed peer from raw JNI handles and calls the matching IDownloader
 * member. Each static cb_ field caches the delegate that wraps its n_ method, built once by a
 * Get…Handler method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Zenteza.Warren.Downloader {
    /// <summary>
    /// Links this managed type to the Java name com/zenteza/warren/downloader/Downloader, and
    /// DoNotGenerateAcw=true stops a Java callable wrapper from being made for it, so the type only
    /// wraps Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register ("com/zenteza/warren/downloader/Downloader", DoNotGenerateAcw=true)]
    internal class IDownloaderInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Downloader.IDownloader {
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped instance, not to the
        /// interface. Every method ID is looked up against it, so it must stay valid until Dispose
        /// releases it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The interface class taken from _members. Validate tests handles against it, while method
        /// lookups use the instance's own class_ref.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the instance's concrete class as its threshold class,
        /// together with ThresholdType below.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Hides the base GetObject so callers get the handle typed as IDownloader. The transfer
        /// argument decides who owns and frees the JNI reference.
        /// </summary>
        public static new global::Com.Zenteza.Warren.Downloader.IDownloader? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base(...) argument, so it rejects a handle that is not an instance of
        /// the Downloader interface before any base state exists. The InvalidCastException names
        /// the actual Java class so the bad handle can be traced.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.downloader.Downloader"));
            return handle;
        }

        /// <summary>
        /// Frees the global class reference first and zeroes it, so a second Dispose call skips the
        /// delete, and then lets the base release the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Handle is only usable after the base constructor has taken ownership of the checked
        /// handle. The body then promotes the class's local reference to a global one so it
        /// outlives this JNI frame.
        /// </summary>
        public IDownloaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Deletes the local reference at once, because local references are limited per native
            // frame and class_ref already holds a global copy.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache for the delegate that lets Java call getAllRequests on a managed
        /// implementation. It is null until GetGetAllRequestsHandler first runs, and then every
        /// instance shares it.
        /// </summary>
        static Delegate cb_getAllRequests;
    #pragma warning disable 0169
        static Delegate GetGetAllRequestsHandler ()
        {
            if (cb_getAllRequests == null)
                cb_getAllRequests = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllRequests);
            return cb_getAllRequests;
        }

        /// <summary>
        /// Resolves the managed peer without taking ownership of native__this, which stays with the
        /// JNI caller. It copies the managed list into a Java list and returns it as a new local
        /// reference for Java to receive.
        /// </summary>
        static IntPtr n_GetAllRequests (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JavaList<global::Com.Zenteza.Warren.Downloader.DownloadRequest>.ToLocalJniHandle (__this.AllRequests);
        }
    #pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache, where zero means not yet looked up. The ID is valid only
        /// for class_ref, which is why it is kept per instance and not static.
        /// </summary>
        IntPtr id_getAllRequests;
        public global::System.Collections.Generic.IList<global::Com.Zenteza.Warren.Downloader.DownloadRequest> AllRequests {
            get {
                if (id_getAllRequests == IntPtr.Zero)
                    id_getAllRequests = JNIEnv.GetMethodID (class_ref, "getAllRequests", "()Ljava/util/List;");
                // CallObjectMethod returns a local reference. TransferLocalRef hands it to the
                // JavaList wrapper, which takes charge of freeing it, so no DeleteLocalRef follows
                // here.
                return JavaList<global::Com.Zenteza.Warren.Downloader.DownloadRequest>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllRequests), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate cb_isCacheEnabled;
    #pragma warning disable 0169
        static Delegate GetIsCacheEnabledHandler ()
        {
            if (cb_isCacheEnabled == null)
                cb_isCacheEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheEnabled);
            return cb_isCacheEnabled;
        }

        /// <summary>
        /// The JNI boolean result maps straight to the managed bool returned by the
        /// implementation's CacheEnabled getter.
        /// </summary>
        static bool n_IsCacheEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
        /// Java passes the new flag as p0, and assigning it runs the managed implementation's
        /// CacheEnabled setter.
        /// </summary>
        static void n_SetCacheEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CacheEnabled = p0;
        }
    #pragma warning restore 0169

        /// <summary>
        /// Getter and setter are separate Java methods, isCacheEnabled()Z and setCacheEnabled(Z)V,
        /// so each keeps its own cached ID.
        /// </summary>
        IntPtr id_isCacheEnabled;
        IntPtr id_setCacheEnabled_Z;
        public unsafe bool CacheEnabled {
            get {
                if (id_isCacheEnabled == IntPtr.Zero)
                    id_isCacheEnabled = JNIEnv.GetMethodID (class_ref, "isCacheEnabled", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isCacheEnabled);
            }
            set {
                if (id_setCacheEnabled_Z == IntPtr.Zero)
                    id_setCacheEnabled_Z = JNIEnv.GetMethodID (class_ref, "setCacheEnabled", "(Z)V");
                // Arguments go to JNI as an array of JValue. A one-slot array on the stack avoids
                // a heap allocation and lives only until the setter returns.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod  (Handle, id_setCacheEnabled_Z, __args);
            }
        }

        static Delegate cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_;
    #pragma warning disable 0169
        static Delegate GetCancel_Lcom_zenteza_warren_downloader_DownloadRequest_Handler ()
        {
            if (cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
                cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Lcom_zenteza_warren_downloader_DownloadRequest_);
            return cb_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_;
        }

        /// <summary>
        /// Both the Downloader and the DownloadRequest are looked up with DoNotTransfer, so the
        /// Java caller keeps ownership of both references during the call.
        /// </summary>
        static void n_Cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Cancel (p0);
        }
    #pragma warning restore 0169

        IntPtr id_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_;
        /// <summary>
        /// The request is wrapped as the single JValue argument and forwarded to the Java cancel
        /// method, which returns nothing.
        /// </summary>
        public unsafe void Cancel (global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0)
        {
            if (id_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ == IntPtr.Zero)
                id_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_cancel_Lcom_zenteza_warren_downloader_DownloadRequest_, __args);
        }

        static Delegate cb_cancelAll;
    #pragma warning disable 0169
        static Delegate GetCancelAllHandler ()
        {
            if (cb_cancelAll == null)
                cb_cancelAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAll);
            return cb_cancelAll;
        }

        static void n_CancelAll (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CancelAll ();
        }
    #pragma warning restore 0169

        /// <summary>
        /// Takes no arguments, so the call passes no JValue array.
        /// </summary>
        IntPtr id_cancelAll;
        public void CancelAll ()
        {
            if (id_cancelAll == IntPtr.Zero)
                id_cancelAll = JNIEnv.GetMethodID (class_ref, "cancelAll", "()V");
            JNIEnv.CallVoidMethod (Handle, id_cancelAll);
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
        /// The trailing J in the names stands for the JNI long type of p1. Its value goes through
        /// unchanged, and the managed result is returned to Java as a JNI boolean.
        /// </summary>
        static bool n_CancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.CancelAndAwait (p0, p1);
            return __ret;
        }
    #pragma warning restore 0169

        IntPtr id_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J;
        /// <summary>
        /// Packs the request and the long into two JValue slots in declaration order, which must
        /// match the (DownloadRequest, long) descriptor, and returns the boolean from Java.
        /// </summary>
        public unsafe bool CancelAndAwait (global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0, long p1)
        {
            if (id_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J == IntPtr.Zero)
                id_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J = JNIEnv.GetMethodID (class_ref, "cancelAndAwait", "(Lcom/zenteza/warren/downloader/DownloadRequest;J)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            bool __ret = JNIEnv.CallBooleanMethod (Handle, id_cancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_J, __args);
            return __ret;
        }

        static Delegate cb_clearCache;
    #pragma warning disable 0169
        static Delegate GetClearCacheHandler ()
        {
            if (cb_clearCache == null)
                cb_clearCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCache);
            return cb_clearCache;
        }

        static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearCache ();
        }
    #pragma warning restore 0169

        /// <summary>
        /// Java method ID for clearCache, fetched on first call and reused afterwards.
        /// </summary>
        IntPtr id_clearCache;
        public void ClearCache ()
        {
            if (id_clearCache == IntPtr.Zero)
                id_clearCache = JNIEnv.GetMethodID (class_ref, "clearCache", "()V");
            JNIEnv.CallVoidMethod (Handle, id_clearCache);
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
        /// Unlike the other callbacks, this one has two object arguments. The listener is resolved
        /// as the managed IAssetDownloadListener interface, not as a class.
        /// </summary>
        static void n_Download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Download (p0, p1);
        }
    #pragma warning restore 0169

        IntPtr id_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_;
        public unsafe void Download (global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0, global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener? p1)
        {
            if (id_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ == IntPtr.Zero)
                id_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_ = JNIEnv.GetMethodID (class_ref, "download", "(Lcom/zenteza/warren/downloader/DownloadRequest;Lcom/zenteza/warren/downloader/AssetDownloadListener;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            // p1 is typed as an interface, so it is cast to Java.Lang.Object to reach its handle,
            // and the cast throws InvalidCastException if the implementation is not a Java-backed
            // object. A null listener is passed as a zero handle, which Java sees as null.
            __args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (Handle, id_download_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_, __args);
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
        /// JNIEnv.GetString copies the Java string into a managed string, and the caller keeps the
        /// original reference.
        /// </summary>
        static bool n_DropCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.DropCache (p0);
            return __ret;
        }
    #pragma warning restore 0169

        IntPtr id_dropCache_Ljava_lang_String_;
        public unsafe bool DropCache (string? p0)
        {
            if (id_dropCache_Ljava_lang_String_ == IntPtr.Zero)
                id_dropCache_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dropCache", "(Ljava/lang/String;)Z");
            // Creates a new local Java string from p0 for the duration of the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            // The result is stored before the cleanup, so the string's local reference can be
            // deleted before returning.
            var __rsval = JNIEnv.CallBooleanMethod (Handle, id_dropCache_Ljava_lang_String_, __args);
            // Frees the temporary string right after Java returns, so repeated calls do not use up
            // the local reference table.
            JNIEnv.DeleteLocalRef (native_p0);
            return __rsval;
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
        /// Forwards a Java call to init to the managed implementation's Init, with no arguments or
        /// result.
        /// </summary>
        static void n_Init (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Init ();
        }
    #pragma warning restore 0169

        IntPtr id_init;
        /// <summary>
        /// Calls the Java init method with no arguments, looking up its ID on first use.
        /// </summary>
        public void Init ()
        {
            if (id_init == IntPtr.Zero)
                id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
            JNIEnv.CallVoidMethod (Handle, id_init);
        }

        static Delegate cb_setProgressStep_I;
    #pragma warning disable 0169
        static Delegate GetSetProgressStep_IHandler ()
        {
            if (cb_setProgressStep_I == null)
                cb_setProgressStep_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProgressStep_I);
            return cb_setProgressStep_I;
        }

        static void n_SetProgressStep_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetProgressStep (p0);
        }
    #pragma warning restore 0169

        IntPtr id_setProgressStep_I;
        /// <summary>
        /// Descriptor (I)V: p0 is sent as a 32-bit int and the method returns nothing. For example,
        /// SetProgressStep(5) passes one JValue holding 5.
        /// </summary>
        public unsafe void SetProgressStep (int p0)
        {
            if (id_setProgressStep_I == IntPtr.Zero)
                id_setProgressStep_I = JNIEnv.GetMethodID (class_ref, "setProgressStep", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setProgressStep_I, __args);
        }

        static Delegate cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_;
    #pragma warning disable 0169
        static Delegate GetUpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_Handler ()
        {
            if (cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
                cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_);
            return cb_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_;
        }

        static void n_UpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zenteza.Warren.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdatePriority (p0);
        }
    #pragma warning restore 0169

        IntPtr id_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_;
        /// <summary>
        /// Same single-object pattern as Cancel: the request handle is sent as the only argument to
        /// updatePriority.
        /// </summary>
        public unsafe void UpdatePriority (global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0)
        {
            if (id_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ == IntPtr.Zero)
                id_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNIEnv.GetMethodID (class_ref, "updatePriority", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_updatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_, __args);
        }

        /// <summary>
        /// Peer metadata built from the Java interface name and this type. It supplies
        /// java_class_ref through JniPeerType and ThresholdType through ManagedPeerType, and is
        /// shared by all instances.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/Downloader", typeof (IDownloaderInvoker));
    }
}
