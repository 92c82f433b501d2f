/*
 * Lets C# use any Java object that implements the Executors interface as an IExecutors, with six
 * executor-service properties: API, background, IO, job, logger and UI. Reading a property looks
 * up the Java getter's method ID once per invoker, calls it on the wrapped object and wraps the
 * returned ExecutorService. In the other direction, the static n_ callbacks let Java read these
 * properties from a managed IExecutors, and each returns a new local reference to the service. The
 * constructor checks the handle against the interface class and keeps a global reference to the
 * object's own class, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {
	/// <summary>
	/// Internal adapter that presents a raw Java object registered under the Executors interface
	/// name as IExecutors.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/Executors", DoNotGenerateAcw=true)]
	internal class IExecutorsInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Utility.IExecutors {
		/// <summary>
		/// Static delegate cache for the getApiExecutor callback, built on first request. The five
		/// getters below follow the same pattern.
		/// </summary>
		static Delegate cb_getApiExecutor;
#pragma warning disable 0169
		static Delegate GetGetApiExecutorHandler ()
		{
			if (cb_getApiExecutor == null)
				cb_getApiExecutor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiExecutor);
			return cb_getApiExecutor;
		}

		/// <summary>
		/// Resolves the managed IExecutors behind the Java this-reference and reads its
		/// ApiExecutor.
		/// </summary>
		static IntPtr n_GetApiExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a new local reference, which Java receives as the method's
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.ApiExecutor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache that stays zero until first use. It is looked up on
		/// class_ref, the wrapped object's concrete class, rather than on the interface.
		/// </summary>
		IntPtr id_getApiExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService ApiExecutor {
			get {
				if (id_getApiExecutor == IntPtr.Zero)
					id_getApiExecutor = JNIEnv.GetMethodID (class_ref, "getApiExecutor", "()Ljava/util/concurrent/ExecutorService;");
				// Every read calls the Java getter again. The returned local reference passes to
				// the wrapper through TransferLocalRef, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getApiExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getBackgroundExecutor, cached the same way as the one for
		/// getApiExecutor.
		/// </summary>
		static Delegate cb_getBackgroundExecutor;
#pragma warning disable 0169
		static Delegate GetGetBackgroundExecutorHandler ()
		{
			if (cb_getBackgroundExecutor == null)
				cb_getBackgroundExecutor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundExecutor);
			return cb_getBackgroundExecutor;
		}

		static IntPtr n_GetBackgroundExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BackgroundExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getBackgroundExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService BackgroundExecutor {
			get {
				// Each of the six properties keeps its own ID field, so reading one property never
				// triggers the lookup for another.
				if (id_getBackgroundExecutor == IntPtr.Zero)
					id_getBackgroundExecutor = JNIEnv.GetMethodID (class_ref, "getBackgroundExecutor", "()Ljava/util/concurrent/ExecutorService;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getBackgroundExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIOExecutor;
#pragma warning disable 0169
		static Delegate GetGetIOExecutorHandler ()
		{
			if (cb_getIOExecutor == null)
				cb_getIOExecutor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIOExecutor);
			return cb_getIOExecutor;
		}

		static IntPtr n_GetIOExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IOExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getIOExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService IOExecutor {
			get {
				if (id_getIOExecutor == IntPtr.Zero)
					id_getIOExecutor = JNIEnv.GetMethodID (class_ref, "getIOExecutor", "()Ljava/util/concurrent/ExecutorService;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getIOExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getJobExecutor;
#pragma warning disable 0169
		static Delegate GetGetJobExecutorHandler ()
		{
			if (cb_getJobExecutor == null)
				cb_getJobExecutor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJobExecutor);
			return cb_getJobExecutor;
		}

		static IntPtr n_GetJobExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like every n_ getter here, this hands Java a fresh local reference to the service
			// the managed object returns.
			return JNIEnv.ToLocalJniHandle (__this.JobExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getJobExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService JobExecutor {
			get {
				if (id_getJobExecutor == IntPtr.Zero)
					id_getJobExecutor = JNIEnv.GetMethodID (class_ref, "getJobExecutor", "()Ljava/util/concurrent/ExecutorService;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getJobExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLoggerExecutor;
#pragma warning disable 0169
		static Delegate GetGetLoggerExecutorHandler ()
		{
			if (cb_getLoggerExecutor == null)
				cb_getLoggerExecutor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoggerExecutor);
			return cb_getLoggerExecutor;
		}

		static IntPtr n_GetLoggerExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LoggerExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getLoggerExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService LoggerExecutor {
			get {
				if (id_getLoggerExecutor == IntPtr.Zero)
					id_getLoggerExecutor = JNIEnv.GetMethodID (class_ref, "getLoggerExecutor", "()Ljava/util/concurrent/ExecutorService;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getLoggerExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUIExecutor;
#pragma warning disable 0169
		static Delegate GetGetUIExecutorHandler ()
		{
			if (cb_getUIExecutor == null)
				cb_getUIExecutor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUIExecutor);
			return cb_getUIExecutor;
		}

		static IntPtr n_GetUIExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.IExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UIExecutor);
		}
#pragma warning restore 0169

		IntPtr id_getUIExecutor;
		public unsafe global::Java.Util.Concurrent.IExecutorService UIExecutor {
			get {
				if (id_getUIExecutor == IntPtr.Zero)
					id_getUIExecutor = JNIEnv.GetMethodID (class_ref, "getUIExecutor", "()Ljava/util/concurrent/ExecutorService;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod (Handle, id_getUIExecutor), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Members for the interface's Java class; `new` hides the base static of the same name.
		/// The properties above call through JNIEnv and do not use it.
		/// </summary>
		static new readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/Executors", typeof (IExecutorsInvoker));

		/// <summary>
		/// Handle of the interface class itself, which Validate uses for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, which refers to the wrapped object's concrete class
		/// rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IExecutors for a handle, reusing a registered wrapper when one
		/// exists. transfer says whether ownership of the handle passes on.
		/// </summary>
		public static global::Com.Zenteza.Warren.Utility.IExecutors? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.IExecutors> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so an object that does not implement the
		/// interface throws before this wrapper takes ownership of its handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names both the object's actual Java class and the expected
			// interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.utility.Executors"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of freeing the
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, created in the constructor
		/// and owned by this instance until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle is already set by the base constructor when the body runs, so GetObjectClass can
		/// use it.
		/// </summary>
		public IExecutorsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this call, and
			// then the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
