/*
 * Connects the Java download listener interface with managed code in both directions.
 * IAssetDownloadListenerInvoker wraps a Java object that implements the listener, so managed calls
 * to OnError, OnProgress and OnSuccess reach Java through cached method IDs. Its static n_ methods
 * let Java call a managed implementation by rebuilding wrappers for the handles it passes.
 * IAssetDownloadListenerImplementor is a managed implementation backed by its own Java object:
 * each callback packs its two arguments into an EventArgs object and raises the matching
 * EventHandler field with the stored sender. __IsEmpty reports when no handler is set.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Zenteza.Warren.Downloader
{
    [global::Android.Runtime.Register("com/zenteza/warren/downloader/AssetDownloadListener", DoNotGenerateAcw = true)]
    internal class IAssetDownloadListenerInvoker : Java.Lang.Object, global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener
    {
        /// <summary>
        /// Global reference to the wrapped object's concrete class, used for method ID lookups and
        /// released in Dispose.
        /// </summary>
        IntPtr class_ref;
        public static new Com.Zenteza.Warren.Downloader.IAssetDownloadListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<Com.Zenteza.Warren.Downloader.IAssetDownloadListener>(handle, transfer);
        }

        /// <summary>
        /// The declared interface class from _members, which Validate checks against.
        /// ThresholdClass instead reports the concrete class_ref.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Runs inside the base constructor's argument, so a handle whose object does not implement
        /// the listener throws InvalidCastException before any wrapper exists.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.zenteza.warren.downloader.AssetDownloadListener"));
            return handle;
        }

        /// <summary>
        /// Zeroing the field after deletion keeps a repeated Dispose from deleting the global
        /// reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IAssetDownloadListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference is promoted to a global one so it outlives the current JNI
            // frame, and the local reference is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the native-callable delegate once and reuses it from the static field on every
        /// later request.
        /// </summary>
        static Delegate GetOnError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_Handler()
        {
            if (cb_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
                cb_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_);
            return cb_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_;
        }

        static void n_OnError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Java calls this for a managed listener. Each handle is borrowed with DoNotTransfer
            // because the references belong to the JNI call. Each is wrapped as its managed type
            // before OnError runs on the managed object.
            global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerDownloadError p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerDownloadError>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Zenteza.Warren.Downloader.DownloadRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnError(p0, p1);
        }

#pragma warning restore 0169

        IntPtr id_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_;
        public unsafe void OnError(global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerDownloadError p0, global::Com.Zenteza.Warren.Downloader.DownloadRequest p1)
        {
            // The method ID is resolved against the concrete class on the first call and cached in
            // this instance. The descriptor must match the Java signature exactly, or the lookup
            // fails.
            if (id_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_ == IntPtr.Zero)
                id_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNIEnv.GetMethodID(class_ref, "onError", "(Lcom/zenteza/warren/downloader/AssetDownloadListener$DownloadError;Lcom/zenteza/warren/downloader/DownloadRequest;)V");
            // Two stack slots carry the error and the request. CallVoidMethod runs the Java
            // onError before this method returns.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_, __args);
        }

        static Delegate cb_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_;
#pragma warning disable 0169
        static Delegate GetOnProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_Handler()
        {
            if (cb_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
                cb_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_);
            return cb_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_;
        }

        static void n_OnProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Follows the same path as the error callback, except that the first handle is wrapped
            // as AssetDownloadListenerProgress. Its properties read the Java fields each time they
            // are accessed.
            global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Zenteza.Warren.Downloader.DownloadRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnProgress(p0, p1);
        }

#pragma warning restore 0169

        IntPtr id_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_;
        public unsafe void OnProgress(global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress p0, global::Com.Zenteza.Warren.Downloader.DownloadRequest p1)
        {
            // Resolved once per instance against the concrete class, using the descriptor of the
            // Java onProgress(Progress, DownloadRequest).
            if (id_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_ == IntPtr.Zero)
                id_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNIEnv.GetMethodID(class_ref, "onProgress", "(Lcom/zenteza/warren/downloader/AssetDownloadListener$Progress;Lcom/zenteza/warren/downloader/DownloadRequest;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_onProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_, __args);
        }

        static Delegate cb_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_Handler()
        {
            if (cb_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_ == null)
                cb_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_);
            return cb_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_;
        }

        static void n_OnSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The first handle is wrapped as Java.IO.File. Both handles are borrowed, not owned,
            // by the managed wrappers.
            global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Zenteza.Warren.Downloader.DownloadRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.DownloadRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess(p0, p1);
        }

#pragma warning restore 0169

        IntPtr id_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_;
        public unsafe void OnSuccess(global::Java.IO.File p0, global::Com.Zenteza.Warren.Downloader.DownloadRequest p1)
        {
            // The onSuccess method ID is looked up on the first call and reused afterwards.
            if (id_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_ == IntPtr.Zero)
                id_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_ = JNIEnv.GetMethodID(class_ref, "onSuccess", "(Ljava/io/File;Lcom/zenteza/warren/downloader/DownloadRequest;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_, __args);
        }

        /// <summary>
        /// Peer table bound to the listener interface, which supplies java_class_ref and
        /// ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/warren/downloader/AssetDownloadListener", typeof(IAssetDownloadListenerInvoker));
    }

    [global::Android.Runtime.Register ("mono/com/zenteza/warren/downloader/AssetDownloadListenerImplementor")]
    internal sealed class IAssetDownloadListenerImplementor : global::Java.Lang.Object, global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener
    {
        /// <summary>
        /// The base constructor allocates an object of the registered implementor Java class.
        /// FinishCreateInstance then runs its no-argument constructor on that handle, before sender
        /// is stored.
        /// </summary>
        public IAssetDownloadListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zenteza/warren/downloader/AssetDownloadListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            // sender is passed unchanged as the first argument of every handler call.
            this.sender = sender;
        }

        object sender;

#pragma warning disable 0649
        /// <summary>
        /// A public field assigned from outside this class, which is why warning 0649 is silenced.
        /// While it is null, OnError does nothing.
        /// </summary>
        public global::System.EventHandler<global::Com.Zenteza.Warren.Downloader.ErrorEventArgs> OnErrorHandler;
#pragma warning restore 0649

        public void OnError (global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerDownloadError p0, global::Com.Zenteza.Warren.Downloader.DownloadRequest p1)
        {
            // Copying to a local before the null test means that removing the handler after the
            // test cannot lead to a call through null.
            var __h = OnErrorHandler;
            if (__h != null)
                __h (sender, new global::Com.Zenteza.Warren.Downloader.ErrorEventArgs (p0, p1));
        }

#pragma warning disable 0649
        /// <summary>
        /// While this is null, progress callbacks are dropped. Otherwise each callback raises it
        /// with a new ProgressEventArgs.
        /// </summary>
        public global::System.EventHandler<global::Com.Zenteza.Warren.Downloader.ProgressEventArgs> OnProgressHandler;
#pragma warning restore 0649

        public void OnProgress (global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress p0, global::Com.Zenteza.Warren.Downloader.DownloadRequest p1)
        {
            var __h = OnProgressHandler;
            if (__h != null)
                __h (sender, new global::Com.Zenteza.Warren.Downloader.ProgressEventArgs (p0, p1));
        }

#pragma warning disable 0649
        public global::System.EventHandler<global::Com.Zenteza.Warren.Downloader.SuccessEventArgs> OnSuccessHandler;
#pragma warning restore 0649

        public void OnSuccess (global::Java.IO.File p0, global::Com.Zenteza.Warren.Downloader.DownloadRequest p1)
        {
            // Follows the same copy-then-check pattern as the other handlers, and builds a
            // SuccessEventArgs from the file and the request.
            var __h = OnSuccessHandler;
            if (__h != null)
                __h (sender, new global::Com.Zenteza.Warren.Downloader.SuccessEventArgs (p0, p1));
        }

        /// <summary>
        /// Returns true only when all three handlers are null. value must not be null, because its
        /// fields are read directly.
        /// </summary>
        internal static bool __IsEmpty (IAssetDownloadListenerImplementor value)
        {
            return value.OnErrorHandler == null && value.OnProgressHandler == null && value.OnSuccessHandler == null;
        }
    }

}
