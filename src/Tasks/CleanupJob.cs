/*
 * Binds a Java job class through the static _members table. Its static MakeJobInfo asks Java for a
 * JobInfo with no arguments, and its onRunJob can be called from managed code or overridden by a
 * managed subclass. The cached delegate and the n_ callback carry Java's onRunJob back into the
 * managed OnRunJob. Instances come from the protected wrapping constructor shown here, which the
 * runtime uses for Java objects that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='CleanupJob']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/CleanupJob", DoNotGenerateAcw=true)]
	public partial class CleanupJob : global::Java.Lang.Object, global::Com.Zenteza.Warren.Tasks.IJob
	{
		/// <summary>
		/// JNI handle of the Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, this lets the runtime tell an instance of this exact class
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime hook for wrapping an existing Java object handle; transfer decides who owns the
		/// reference.
		/// </summary>
		protected CleanupJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='CleanupJob']/method[@name='makeJobInfo' and count(parameter)=0]"
		[Register ("makeJobInfo", "()Lcom/zenteza/warren/tasks/JobInfo;", "")]
		public static unsafe global::Com.Zenteza.Warren.Tasks.JobInfo MakeJobInfo ()
		{
			try {
				// A null argument pointer is passed because makeJobInfo takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makeJobInfo.()Lcom/zenteza/warren/tasks/JobInfo;", null);
				// The JobInfo wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.JobInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Created once and reused every time the onRunJob callback is registered.
		/// </summary>
		static Delegate cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnRunJob, which is how the runtime locates this
		/// handler.
		/// </summary>
		static Delegate GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler ()
		{
			if (cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ == null)
				cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_);
			return cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		}

		/// <summary>
		/// Java-to-managed path: the handles are wrapped without ownership, and OnRunJob is called
		/// virtually so that a managed override runs.
		/// </summary>
		static int n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_jobRunner)
		{
			global::Com.Zenteza.Warren.Tasks.CleanupJob __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.CleanupJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.IJobRunner? jobRunner = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (native_jobRunner, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OnRunJob (bundle, jobRunner);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='CleanupJob']/method[@name='onRunJob' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.zenteza.warren.tasks.JobRunner']]"
		[Register ("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", "GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler")]
		public virtual unsafe int OnRunJob (global::Android.OS.Bundle? bundle, global::Com.Zenteza.Warren.Tasks.IJobRunner? jobRunner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bundle or runner reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue ((jobRunner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobRunner).Handle);
				// For a managed subclass, this resolves to the Java implementation non-virtually,
				// so the call does not loop back into the override.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("onRunJob.(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", this, __args);
				return __rm;
			} finally {
				// Keeps both arguments alive until Java returns.
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (jobRunner);
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name; every string id in this class is looked up
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/CleanupJob", typeof (CleanupJob));
	}
}
