/*
 * Wraps a Java job that is built from a LogManager, so managed code can create it, get its JobInfo
 * and run it through JNI. The constructor makes the Java object and binds it to this wrapper
 * before the Java constructor completes. MakeJobInfo calls the Java static method and OnRunJob
 * calls the Java instance method. When Java runs onRunJob on an instance whose managed type
 * overrides OnRunJob, a cached handler unwraps the arguments and calls that override.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='SendLogsJob']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/SendLogsJob", DoNotGenerateAcw=true)]
	public class SendLogsJob : global::Java.Lang.Object, global::Com.Zenteza.Warren.Tasks.IJob {
		/// <summary>
		/// Delegate for the Java-to-managed onRunJob path. It is built on the first request and
		/// then reused.
		/// </summary>
		static Delegate cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		/// <summary>
		/// Lookup table for this Java class. Every constructor, static and instance call goes
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/SendLogsJob", typeof (SendLogsJob));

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
		/// Lets the runtime wrap an existing Java handle. The transfer argument decides whether the
		/// wrapper owns the reference.
		/// </summary>
		protected SendLogsJob (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named in OnRunJob's Register attribute. It builds the callback delegate once and then
		/// returns the cached one.
		/// </summary>
		static Delegate GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler ()
		{
			if (cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ == null)
				cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_);
			return cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		}

		/// <summary>
		/// Wraps the receiver, bundle and runner handles without owning them, since Java still
		/// holds those references. It then calls OnRunJob and returns its int to Java.
		/// </summary>
		static int n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_jobRunner)
		{
			global::Com.Zenteza.Warren.Tasks.SendLogsJob __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.SendLogsJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.IJobRunner p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (native_jobRunner, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OnRunJob (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='SendLogsJob']/constructor[@name='SendLogsJob' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.log.LogManager']]"
		[Register (".ctor", "(Lcom/zenteza/warren/log/LogManager;)V", "")]
		public unsafe SendLogsJob (global::Com.Zenteza.Warren.Log.LogManager logManager)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/zenteza/warren/log/LogManager;)V";
			// Skips creating a Java object when this wrapper already has a peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The LogManager is passed by its handle, and null becomes a Java null.
				__args [0] = new JniArgumentValue ((logManager == null) ? IntPtr.Zero : logManager.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound between StartCreateInstance and FinishCreateInstance so that
				// the Java object is tied to this wrapper while its constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the LogManager wrapper alive until the Java constructor no longer needs
				// its handle.
				global::System.GC.KeepAlive (logManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='SendLogsJob']/method[@name='makeJobInfo' and count(parameter)=0]"
		[Register ("makeJobInfo", "()Lcom/zenteza/warren/tasks/JobInfo;", "")]
		public static unsafe global::Com.Zenteza.Warren.Tasks.JobInfo MakeJobInfo ()
		{
			const string __id = "makeJobInfo.()Lcom/zenteza/warren/tasks/JobInfo;";
			try {
				// The method takes no arguments, so null is passed instead of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned JobInfo and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.JobInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='SendLogsJob']/method[@name='onRunJob' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.zenteza.warren.tasks.JobRunner']]"
		[Register ("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", "GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler")]
		public virtual unsafe int OnRunJob (global::Android.OS.Bundle bundle, global::Com.Zenteza.Warren.Tasks.IJobRunner jobRunner)
		{
			const string __id = "onRunJob.(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) bundle) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue ((jobRunner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobRunner).Handle);
				// Returns the Java method's int result unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers, and therefore their handles, alive until the Java call
				// returns.
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (jobRunner);
			}
		}

	}
}
