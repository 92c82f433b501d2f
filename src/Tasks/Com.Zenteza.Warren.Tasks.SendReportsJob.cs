/*
 * Wraps a Java job that is built from a Repository and a ZentezaApiClient, so managed code can
 * create it, get its JobInfo and run it through JNI. The constructor creates the Java object with
 * both dependencies and binds it to this wrapper. The static MakeJobInfo passes a boolean through
 * to Java. OnRunJob forwards a Bundle and a JobRunner to the Java method and returns its int. When
 * Java invokes onRunJob on an instance with a managed override, the cached handler converts the
 * handles and calls that override.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='SendReportsJob']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/SendReportsJob", DoNotGenerateAcw=true)]
	public class SendReportsJob : global::Java.Lang.Object, global::Com.Zenteza.Warren.Tasks.IJob {
		/// <summary>
		/// Delegate for the Java-to-managed onRunJob path. It stays null until first requested and
		/// is then reused.
		/// </summary>
		static Delegate cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		/// <summary>
		/// Lookup table for this Java class, shared by all of its constructor and method calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/SendReportsJob", typeof (SendReportsJob));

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
		/// Used by the runtime to wrap an existing Java object. The transfer argument says whether
		/// the wrapper takes over the reference.
		/// </summary>
		protected SendReportsJob (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named in OnRunJob's Register attribute. It creates the callback delegate on the first
		/// call and caches it.
		/// </summary>
		static Delegate GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler ()
		{
			if (cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ == null)
				cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_);
			return cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		}

		/// <summary>
		/// Wraps the receiver, params and runner handles with DoNotTransfer because the Java caller
		/// keeps ownership. It then calls OnRunJob and returns the result to Java.
		/// </summary>
		static int n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_jobRunner)
		{
			global::Com.Zenteza.Warren.Tasks.SendReportsJob __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.SendReportsJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native__params, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.IJobRunner p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (native_jobRunner, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OnRunJob (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='SendReportsJob']/constructor[@name='SendReportsJob' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.persistence.Repository'] and parameter[2][@type='com.zenteza.warren.ZentezaApiClient']]"
		[Register (".ctor", "(Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/ZentezaApiClient;)V", "")]
		public unsafe SendReportsJob (global::Com.Zenteza.Warren.Persistence.Repository repository, global::Com.Zenteza.Warren.ZentezaApiClient zentezaApiClient)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/zenteza/warren/persistence/Repository;Lcom/zenteza/warren/ZentezaApiClient;)V";
			// A non-zero handle means the Java peer already exists, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments go in the order the JNI signature lists them, Repository first and
				// then ZentezaApiClient. A null in either position becomes a Java null.
				__args [0] = new JniArgumentValue ((repository == null) ? IntPtr.Zero : repository.Handle);
				__args [1] = new JniArgumentValue ((zentezaApiClient == null) ? IntPtr.Zero : zentezaApiClient.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before FinishCreateInstance runs the
				// Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both dependency wrappers alive until the Java constructor has used their
				// handles.
				global::System.GC.KeepAlive (repository);
				global::System.GC.KeepAlive (zentezaApiClient);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='SendReportsJob']/method[@name='makeJobInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("makeJobInfo", "(Z)Lcom/zenteza/warren/tasks/JobInfo;", "")]
		public static unsafe global::Com.Zenteza.Warren.Tasks.JobInfo MakeJobInfo (bool sendAllReports)
		{
			const string __id = "makeJobInfo.(Z)Lcom/zenteza/warren/tasks/JobInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed to Java as a JNI boolean. No reference needs cleanup, so the
				// finally block is empty.
				__args [0] = new JniArgumentValue (sendAllReports);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned JobInfo and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.JobInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='SendReportsJob']/method[@name='onRunJob' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.zenteza.warren.tasks.JobRunner']]"
		[Register ("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", "GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler")]
		public virtual unsafe int OnRunJob (global::Android.OS.Bundle @params, global::Com.Zenteza.Warren.Tasks.IJobRunner jobRunner)
		{
			const string __id = "onRunJob.(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) @params) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [1] = new JniArgumentValue ((jobRunner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobRunner).Handle);
				// Calls the Java onRunJob on this object and returns its int unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both argument wrappers alive until the Java call has returned.
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (jobRunner);
			}
		}

	}
}
