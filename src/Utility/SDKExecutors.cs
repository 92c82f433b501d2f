/*
 * Wraps a Java class implementing IExecutors that hands out six ExecutorService instances, one
 * each for API, background, IO, job, logger and UI work. Reads from managed code call the matching
 * Java getter over JNI and wrap the returned reference, and none of the getters cache a result on
 * the managed side. In the other direction, each cb_/Get*Handler/n_* trio lets Java's getter run a
 * managed override and receive its result as a JNI reference. All of it goes through the one
 * static _members table.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='SDKExecutors']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/SDKExecutors", DoNotGenerateAcw=true)]
	public class SDKExecutors : global::Java.Lang.Object, global::Com.Zenteza.Warren.Utility.IExecutors {

		/// <summary>
		/// Shared by every instance: holds the Java class reference and caches the method IDs used
		/// by the six getters and the constructor.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/SDKExecutors", typeof (SDKExecutors));

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets this class's Java class
		/// rather than the base's.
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
		/// ThresholdClass and ThresholdType tell the peer members which class these members belong
		/// to. This lets calls from a managed subclass be told apart from calls on this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// who releases it.
		/// </summary>
		protected SDKExecutors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java's getApiExecutor, created on first request and then reused.
		/// </summary>
		static Delegate cb_getApiExecutor;
#pragma warning disable 0169
		static Delegate GetGetApiExecutorHandler ()
		{
			// There is no lock, so concurrent first calls may each create a delegate; the last
			// assignment is the one kept.
			if (cb_getApiExecutor == null)
				cb_getApiExecutor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiExecutor);
			return cb_getApiExecutor;
		}

		/// <summary>
		/// Entered from Java. It finds the managed wrapper for native__this without taking over its
		/// reference and reads ApiExecutor, which may run a managed override. It then returns the
		/// executor as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetApiExecutor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.SDKExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.SDKExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null executor becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.ApiExecutor);
		}
#pragma warning restore 0169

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
			global::Com.Zenteza.Warren.Utility.SDKExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.SDKExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the API getter, for getBackgroundExecutor.
			return JNIEnv.ToLocalJniHandle (__this.BackgroundExecutor);
		}
#pragma warning restore 0169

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
			global::Com.Zenteza.Warren.Utility.SDKExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.SDKExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern, for getIOExecutor.
			return JNIEnv.ToLocalJniHandle (__this.IOExecutor);
		}
#pragma warning restore 0169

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
			global::Com.Zenteza.Warren.Utility.SDKExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.SDKExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern, for getJobExecutor.
			return JNIEnv.ToLocalJniHandle (__this.JobExecutor);
		}
#pragma warning restore 0169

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
			global::Com.Zenteza.Warren.Utility.SDKExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.SDKExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern, for getLoggerExecutor.
			return JNIEnv.ToLocalJniHandle (__this.LoggerExecutor);
		}
#pragma warning restore 0169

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
			global::Com.Zenteza.Warren.Utility.SDKExecutors __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.SDKExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern, for getUIExecutor.
			return JNIEnv.ToLocalJniHandle (__this.UIExecutor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='SDKExecutors']/constructor[@name='SDKExecutors' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SDKExecutors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object with its no-argument constructor and binds it to this
				// wrapper, which takes over the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public virtual unsafe global::Java.Util.Concurrent.IExecutorService ApiExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='SDKExecutors']/method[@name='getApiExecutor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApiExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetApiExecutorHandler")]
			get {
				try {
					// Each read is a fresh JNI call to getApiExecutor. TransferLocalRef hands the
					// returned local reference to the wrapper so it is released there, and a null
					// result comes back as null.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getApiExecutor.()Ljava/util/concurrent/ExecutorService;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Util.Concurrent.IExecutorService BackgroundExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='SDKExecutors']/method[@name='getBackgroundExecutor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBackgroundExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetBackgroundExecutorHandler")]
			get {
				try {
					// Same call pattern as ApiExecutor, through getBackgroundExecutor.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBackgroundExecutor.()Ljava/util/concurrent/ExecutorService;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Util.Concurrent.IExecutorService IOExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='SDKExecutors']/method[@name='getIOExecutor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIOExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetIOExecutorHandler")]
			get {
				try {
					// Same call pattern as ApiExecutor, through getIOExecutor.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIOExecutor.()Ljava/util/concurrent/ExecutorService;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Util.Concurrent.IExecutorService JobExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='SDKExecutors']/method[@name='getJobExecutor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJobExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetJobExecutorHandler")]
			get {
				try {
					// Same call pattern as ApiExecutor, through getJobExecutor.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getJobExecutor.()Ljava/util/concurrent/ExecutorService;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Util.Concurrent.IExecutorService LoggerExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='SDKExecutors']/method[@name='getLoggerExecutor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLoggerExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetLoggerExecutorHandler")]
			get {
				try {
					// Same call pattern as ApiExecutor, through getLoggerExecutor.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLoggerExecutor.()Ljava/util/concurrent/ExecutorService;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Util.Concurrent.IExecutorService UIExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='SDKExecutors']/method[@name='getUIExecutor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUIExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetUIExecutorHandler")]
			get {
				try {
					// Same call pattern as ApiExecutor, through getUIExecutor.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUIExecutor.()Ljava/util/concurrent/ExecutorService;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
