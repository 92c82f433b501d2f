/*
 * Wraps a Java job factory. The constructor hands eight dependencies to the Java object in one JNI
 * call. Create passes a tag string to Java's create and returns the resulting Job wrapped as IJob.
 * When Java calls create on an instance whose managed type overrides Create, the cached handler
 * converts the tag to a managed string and converts the returned job back into a Java local
 * reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='ZentezaJobCreator']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/ZentezaJobCreator", DoNotGenerateAcw=true)]
	public class ZentezaJobCreator : global::Java.Lang.Object, global::Com.Zenteza.Warren.Tasks.IJobCreator {
		/// <summary>
		/// Delegate for the Java-to-managed create path. It is built on the first request and then
		/// reused.
		/// </summary>
		static Delegate cb_create_Ljava_lang_String_;
		/// <summary>
		/// Lookup table for this Java class. The constructor and Create both go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/ZentezaJobCreator", typeof (ZentezaJobCreator));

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
		/// Lets the runtime wrap an existing Java handle instead of creating a new object.
		/// </summary>
		protected ZentezaJobCreator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named in Create's Register attribute. It builds the callback delegate once and returns
		/// the cached one after that.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Handler ()
		{
			if (cb_create_Ljava_lang_String_ == null)
				cb_create_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Ljava_lang_String_);
			return cb_create_Ljava_lang_String_;
		}

		static IntPtr n_Create_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Com.Zenteza.Warren.Tasks.ZentezaJobCreator __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.ZentezaJobCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java tag into a managed string without taking ownership of the caller's
			// reference.
			string p0 = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			// Converts the managed job returned by Create into a new local reference for Java to
			// receive as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0));
			return __ret;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='ZentezaJobCreator']/constructor[@name='ZentezaJobCreator' and count(parameter)=8 and parameter[1][@type='com.zenteza.warren.persistence.Repository'] and parameter[2][@type='com.zenteza.warren.persistence.Designer'] and parameter[3][@type='com.zenteza.warren.ZentezaApiClient'] and parameter[4][@type='com.zenteza.warren.analytics.AdAnalytics'] and parameter[5][@type='com.zenteza.warren.tasks.ReconfigJob.ReconfigCall'] and parameter[6][@type='com.zenteza.warren.AdLoader'] and parameter[7][@type='com.zenteza.warren.ZentezaStaticApi'] and parameter[8][@type='com.zenteza.warren.log.LogManager']]"
		[Register (".ctor", "(Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/persistence/Designer;Lcom/zenteza/warren/ZentezaApiClient;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/tasks/ReconfigJob$ReconfigCall;Lcom/zenteza/warren/AdLoader;Lcom/zenteza/warren/ZentezaStaticApi;Lcom/zenteza/warren/log/LogManager;)V", "")]
		public unsafe ZentezaJobCreator (global::Com.Zenteza.Warren.Persistence.Repository repository, global::Com.Zenteza.Warren.Persistence.IDesigner designer, global::Com.Zenteza.Warren.ZentezaApiClient apiClient, global::Com.Zenteza.Warren.Analytics.IAdAnalytics adAnalytics, global::Com.Zenteza.Warren.Tasks.ReconfigJob.IReconfigCall reconfigCall, global::Com.Zenteza.Warren.AdLoader adLoader, global::Com.Zenteza.Warren.IZentezaStaticApi zentezaApi, global::Com.Zenteza.Warren.Log.LogManager logManager)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/persistence/Designer;Lcom/zenteza/warren/ZentezaApiClient;Lcom/zenteza/warren/analytics/AdAnalytics;Lcom/zenteza/warren/tasks/ReconfigJob$ReconfigCall;Lcom/zenteza/warren/AdLoader;Lcom/zenteza/warren/ZentezaStaticApi;Lcom/zenteza/warren/log/LogManager;)V";
			// Skips creating a Java object when this wrapper already has a peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One slot for each constructor parameter, in the exact order of the JNI
				// signature. A mismatch in order or count would make the constructor lookup fail
				// or hand Java the wrong objects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((repository == null) ? IntPtr.Zero : repository.Handle);
				// Interface-typed arguments are cast to Java.Lang.Object to reach their handle.
				// Any null argument becomes a Java null.
				__args [1] = new JniArgumentValue ((designer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) designer).Handle);
				__args [2] = new JniArgumentValue ((apiClient == null) ? IntPtr.Zero : apiClient.Handle);
				__args [3] = new JniArgumentValue ((adAnalytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAnalytics).Handle);
				__args [4] = new JniArgumentValue ((reconfigCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reconfigCall).Handle);
				__args [5] = new JniArgumentValue ((adLoader == null) ? IntPtr.Zero : adLoader.Handle);
				__args [6] = new JniArgumentValue ((zentezaApi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zentezaApi).Handle);
				__args [7] = new JniArgumentValue ((logManager == null) ? IntPtr.Zero : logManager.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before FinishCreateInstance runs the
				// Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps all eight dependency wrappers alive until the Java constructor has
				// finished with their handles.
				global::System.GC.KeepAlive (repository);
				global::System.GC.KeepAlive (designer);
				global::System.GC.KeepAlive (apiClient);
				global::System.GC.KeepAlive (adAnalytics);
				global::System.GC.KeepAlive (reconfigCall);
				global::System.GC.KeepAlive (adLoader);
				global::System.GC.KeepAlive (zentezaApi);
				global::System.GC.KeepAlive (logManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='ZentezaJobCreator']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Lcom/zenteza/warren/tasks/Job;", "GetCreate_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zenteza.Warren.Tasks.IJob Create (string tag)
		{
			// Copies the tag into a Java string local reference. The finally block deletes it
			// after the call.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.(Ljava/lang/String;)Lcom/zenteza/warren/tasks/Job;", this, __args);
				// Wraps the returned Java job as IJob and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

	}
}
