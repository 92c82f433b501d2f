/*
 * Exposes a Java download-progress object to managed code. Five properties read and write its Java
 * fields through JNI, and the constructor creates a new Java instance. Copy calls a static Java
 * method that returns another instance. Every field and method access resolves through one static
 * JniPeerMembers table bound to the Java class. The nested ProgressStatus holds named int values 0
 * to 6. IProgressStatusInvoker wraps a Java object of the matching annotation type: it calls
 * annotationType, equals, hashCode and toString on that object using cached method IDs, and it
 * provides static entry points that Java uses to call back into managed code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zenteza.Warren.Downloader
{
    /// <summary>
    /// <para>Describes the state of a download, passed to the listener's progress callback.
    /// </para>
    /// </summary>
    /// <java-name>com/zenteza/warren/downloader/AssetDownloadListener$Progress</java-name>
    [global::Android.Runtime.Register("com/zenteza/warren/downloader/AssetDownloadListener$Progress", DoNotGenerateAcw = true)]
    public partial class AssetDownloadListenerProgress : global::Java.Lang.Object
    {
        /// <java-name>progressPercent</java-name>
        [global::Android.Runtime.Register("progressPercent")]
        public unsafe int ProgressPercent
        {
            get
            {
                const string __id = "progressPercent.I";

                var __v = _members.InstanceFields.GetInt32Value(__id, this);
                return __v;
            }
            set
            {
                const string __id = "progressPercent.I";

                try
                {
                    // The value is written straight into the Java field, and nothing here checks
                    // its range, so any int is stored as given.
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }

        /// <java-name>sizeBytes</java-name>
        [global::Android.Runtime.Register("sizeBytes")]
        public unsafe long SizeBytes
        {
            get
            {
                // J is the JNI descriptor for long, which matches the 64-bit getter and setter
                // used for this field.
                const string __id = "sizeBytes.J";

                var __v = _members.InstanceFields.GetInt64Value(__id, this);
                return __v;
            }
            set
            {
                const string __id = "sizeBytes.J";

                try
                {
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }

        /// <java-name>startBytes</java-name>
        [global::Android.Runtime.Register("startBytes")]
        public unsafe long StartBytes
        {
            get
            {
                const string __id = "startBytes.J";

                var __v = _members.InstanceFields.GetInt64Value(__id, this);
                return __v;
            }
            set
            {
                const string __id = "startBytes.J";

                try
                {
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }

        /// <java-name>status</java-name>
        [global::Android.Runtime.Register("status")]
        public unsafe int Status
        {
            get
            {
                // Status is a plain int that can be compared against the constants in
                // ProgressStatus. The setter accepts any int, including values outside 0 to 6.
                const string __id = "status.I";

                var __v = _members.InstanceFields.GetInt32Value(__id, this);
                return __v;
            }
            set
            {
                const string __id = "status.I";

                try
                {
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }

        /// <java-name>timestampDownloadStart</java-name>
        [global::Android.Runtime.Register("timestampDownloadStart")]
        public unsafe long TimestampDownloadStart
        {
            get
            {
                // The field is stored as a Java long. Its unit comes from the Java side and is not
                // fixed by this code.
                const string __id = "timestampDownloadStart.J";

                var __v = _members.InstanceFields.GetInt64Value(__id, this);
                return __v;
            }
            set
            {
                const string __id = "timestampDownloadStart.J";

                try
                {
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Handle of the Java class this type binds, taken from _members. It refers to the class,
        /// not to any instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning the shared static table lets the base Java.Lang.Object route field and method
        /// access for every instance through the same cached lookups.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together tell the base Java.Lang.Object which Java
        /// class and which managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java instance. transfer says whether the
        /// wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected AssetDownloadListenerProgress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Static initializers run in textual order, but every member above reaches _members
        /// through a property or method, so nothing reads it before it is set.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/warren/downloader/AssetDownloadListener$Progress", typeof(AssetDownloadListenerProgress));

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe AssetDownloadListenerProgress() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with no handle. If a Java peer is already attached when this
            // body runs, no second Java object is created and the existing one is kept.
            if (Handle != IntPtr.Zero)
                return;

            try
            {

                // Passing GetType() rather than this class lets a managed subclass get an instance
                // of its own Java type. SetHandle with TransferLocalRef makes this object own the
                // returned local reference.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);

                // This runs the Java no-argument constructor on the allocated object, so it has to
                // come after SetHandle has attached that object to this wrapper.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <java-name>copy</java-name>
        [global::Android.Runtime.Register("copy", "(Lcom/zenteza/warren/downloader/AssetDownloadListener$Progress;)Lcom/zenteza/warren/downloader/AssetDownloadListener$Progress;", "")]
        public unsafe static global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress Copy(global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress progress)
        {
            try
            {

                // Uses one argument slot on the stack. A null progress is sent as IntPtr.Zero,
                // which Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object)progress).Handle);
                // Calls the static Java copy method by name and descriptor. GetObject takes over
                // the returned local reference with TransferLocalRef, and a null Java result gives
                // null.
                var __rm = _members.StaticMethods.InvokeObjectMethod("copy.(Lcom/zenteza/warren/downloader/AssetDownloadListener$Progress;)Lcom/zenteza/warren/downloader/AssetDownloadListener$Progress;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps progress reachable until the Java call has returned, so its handle cannot
                // be released by garbage collection while Java still uses it.
                global::System.GC.KeepAlive(progress);
            }
        }

        /// <java-name>com/zenteza/warren/downloader/AssetDownloadListener$Progress$ProgressStatus</java-name>
        [global::Android.Runtime.Register("com/zenteza/warren/downloader/AssetDownloadListener$Progress$ProgressStatus", DoNotGenerateAcw = true)]
        public abstract class ProgressStatus : global::Java.Lang.Object
        {
            /// <java-name>CANCELLED</java-name>
            [global::Android.Runtime.Register("CANCELLED")]
            public const int Cancelled = (int)3;

            /// <java-name>DONE</java-name>
            [global::Android.Runtime.Register("DONE")]
            public const int Done = (int)4;

            /// <java-name>IN_PROGRESS</java-name>
            [global::Android.Runtime.Register("IN_PROGRESS")]
            public const int InProgress = (int)1;

            /// <java-name>LOST_CONNECTION</java-name>
            [global::Android.Runtime.Register("LOST_CONNECTION")]
            public const int LostConnection = (int)5;

            /// <java-name>PAUSED</java-name>
            [global::Android.Runtime.Register("PAUSED")]
            public const int Paused = (int)2;

            /// <java-name>STARTED</java-name>
            [global::Android.Runtime.Register("STARTED")]
            public const int Started = (int)0;

            /// <java-name>STATE_CHANGED</java-name>
            [global::Android.Runtime.Register("STATE_CHANGED")]
            public const int StateChanged = (int)6;

            /// <summary>
            /// The internal constructor means only this assembly can derive from ProgressStatus.
            /// The abstract class therefore serves only to hold the constants above.
            /// </summary>
            internal ProgressStatus() : base()
            {
            }
        }

        /// <java-name>com/zenteza/warren/downloader/AssetDownloadListener$Progress$ProgressStatus</java-name>
        [Obsolete("Use the 'ProgressStatus' type. This type will be removed in a future release.", true)]
        [global::Android.Runtime.Register("com/zenteza/warren/downloader/AssetDownloadListener$Progress$ProgressStatus", DoNotGenerateAcw = true)]
        public abstract class ProgressStatusConsts : AssetDownloadListenerProgress.ProgressStatus
        {
            /// <summary>
            /// The constructor is private and Obsolete is set to error, so any use of
            /// ProgressStatusConsts fails to compile. It adds nothing beyond the inherited
            /// constants.
            /// </summary>
            ProgressStatusConsts() : base()
            {
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='AssetDownloadListener.Progress.ProgressStatus']"
        [Register("com/zenteza/warren/downloader/AssetDownloadListener$Progress$ProgressStatus", "", "Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress/IProgressStatusInvoker")]
        public partial interface IProgressStatus : global::Java.Lang.Annotation.IAnnotation
        {
        }

        /// <java-name>com/zenteza/warren/downloader/AssetDownloadListener$Progress$ProgressStatus</java-name>
        [global::Android.Runtime.Register("com/zenteza/warren/downloader/AssetDownloadListener$Progress$ProgressStatus", DoNotGenerateAcw = true)]
        internal class IProgressStatusInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus, global::Java.Lang.Annotation.IAnnotation
        {
            /// <summary>
            /// Global reference to the wrapped object's concrete class, set in the constructor and
            /// released in Dispose. Inside this class it hides the outer class_ref property.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// new hides Java.Lang.Object.GetObject. This version returns the managed wrapper for
            /// handle typed as IProgressStatus.
            /// </summary>
            public static new global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus>(handle, transfer);
            }

            /// <summary>
            /// The declared annotation class, which Validate checks against. It differs from
            /// class_ref, which holds the object's concrete class.
            /// </summary>
            static IntPtr java_class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Reports the concrete class, so this can differ from java_class_ref when the object
            /// is an implementation of the annotation.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Runs inside the base constructor's argument, before the handle is taken. A
            /// wrong-typed object throws InvalidCastException naming both classes and is never
            /// wrapped.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.zenteza.warren.downloader.AssetDownloadListener.Progress.ProgressStatus"));
                return handle;
            }

            /// <summary>
            /// The global class reference is deleted once and the field is zeroed, so a second
            /// Dispose does not delete it again. Base disposal then releases the instance handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IProgressStatusInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass gives a local reference that is valid only within the current
                // native frame. It is promoted to a global reference for the wrapper's lifetime,
                // and the local one is freed at once.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            static Delegate cb_annotationType;
#pragma warning disable 0169
            /// <summary>
            /// Builds the JNI-callable delegate on the first request and caches it in the static
            /// field for every later request.
            /// </summary>
            static Delegate GetAnnotationTypeHandler()
            {
                if (cb_annotationType == null)
                    cb_annotationType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AnnotationType);
                return cb_annotationType;
            }

            /// <summary>
            /// Java calls this on a managed implementation. DoNotTransfer borrows the incoming
            /// reference, and ToLocalJniHandle hands back a new local reference for Java to own.
            /// </summary>
            static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.AnnotationType());
            }
#pragma warning restore 0169

            IntPtr id_annotationType;
            public unsafe global::Java.Lang.Class AnnotationType()
            {
                // The method ID is looked up on the concrete class the first time and then cached
                // per instance. Zero means it has not been looked up yet.
                if (id_annotationType == IntPtr.Zero)
                    id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
                // The returned Class arrives as a fresh local reference, which the wrapper takes
                // over through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
            static Delegate GetEquals_Ljava_lang_Object_Handler()
            {
                if (cb_equals_Ljava_lang_Object_ == null)
                    cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Equals_Ljava_lang_Object_);
                return cb_equals_Ljava_lang_Object_;
            }

            static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
            {
                // Both the receiver and the argument are borrowed with DoNotTransfer, because JNI
                // keeps ownership of the references it passes into native methods.
                global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Equals(obj);
                return __ret;
            }
#pragma warning restore 0169

            IntPtr id_equals_Ljava_lang_Object_;
            public unsafe bool Equals(global::Java.Lang.Object obj)
            {
                if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                    id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
                JValue* __args = stackalloc JValue[1];
                // JValue carries the managed object's Java handle, so Java's equals sees the same
                // underlying object.
                __args[0] = new JValue(obj);
                bool __ret = JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
                return __ret;
            }

            static Delegate cb_hashCode;
#pragma warning disable 0169
            static Delegate GetGetHashCodeHandler()
            {
                if (cb_hashCode == null)
                    cb_hashCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetHashCode);
                return cb_hashCode;
            }

            static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.GetHashCode();
            }
#pragma warning restore 0169

            IntPtr id_hashCode;
            public unsafe int GetHashCode()
            {
                 if (id_hashCode == IntPtr.Zero)
                    id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
                return JNIEnv.CallIntMethod(Handle, id_hashCode);
            }

            static Delegate cb_toString;
#pragma warning disable 0169
            static Delegate GetToStringHandler()
            {
                if (cb_toString == null)
                    cb_toString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToString);
                return cb_toString;
            }

            static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.IProgressStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString builds a Java string as a new local reference, which is what this
                // callback returns to Java.
                return JNIEnv.NewString(__this.ToString());
            }
#pragma warning restore 0169

            IntPtr id_toString;
            public unsafe string ToString()
            {
                if (id_toString == IntPtr.Zero)
                    id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
                // GetString converts the Java string to a managed string and frees the local
                // reference because of TransferLocalRef. A null Java result gives null.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// A separate peer table for the annotation class, distinct from the outer _members,
            /// which is bound to the progress class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/warren/downloader/AssetDownloadListener$Progress$ProgressStatus", typeof(IProgressStatusInvoker));
        }

    }
}
