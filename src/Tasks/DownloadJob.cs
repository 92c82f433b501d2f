/*
 * Binds a Java download job: managed code can construct it from a loader and an API object, build
 * a JobInfo for a placement id through MakeJobInfo, and run it through OnRunJob. Each call goes
 * through the shared _members table by JNI name and signature. Argument handles are packed into a
 * stack array, and the managed arguments are kept alive until Java returns. A cached delegate and
 * the n_ callback let Java's onRunJob reach a managed override, which receives the Bundle as
 * @params.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='DownloadJob']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/DownloadJob", DoNotGenerateAcw=true)]
	public partial class DownloadJob : global::Java.Lang.Object, global::Com.Zenteza.Warren.Tasks.IJob
	{
		internal static IntPtr class_ref {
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
		/// The runtime wraps an existing Java object through this constructor; transfer states who
		/// owns the reference.
		/// </summary>
		protected DownloadJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='DownloadJob']/constructor[@name='DownloadJob' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.AdLoader'] and parameter[2][@type='com.zenteza.warren.ZentezaStaticApi']]"
		[Register (".ctor", "(Lcom/zenteza/warren/AdLoader;Lcom/zenteza/warren/ZentezaStaticApi;)V", "")]
		public unsafe DownloadJob (global::Com.Zenteza.Warren.AdLoader? adLoader, global::Com.Zenteza.Warren.IZentezaStaticApi? zentezaApi)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound, for example when Java created a managed subclass and the runtime
			// activated it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments travel as null Java references; the two handles keep the Java
				// parameter order.
				__args [0] = new JniArgumentValue ((adLoader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adLoader).Handle);
				__args [1] = new JniArgumentValue ((zentezaApi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zentezaApi).Handle);
				// Passing GetType() lets a managed subclass get its own Java peer class instead of
				// this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/warren/AdLoader;Lcom/zenteza/warren/ZentezaStaticApi;)V", GetType (), __args);
				// This wrapper takes ownership of the new local reference before construction
				// completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/warren/AdLoader;Lcom/zenteza/warren/ZentezaStaticApi;)V", this, __args);
			} finally {
				// Both arguments stay reachable until construction has finished using their
				// handles.
				global::System.GC.KeepAlive (adLoader);
				global::System.GC.KeepAlive (zentezaApi);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='DownloadJob']/method[@name='makeJobInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("makeJobInfo", "(Ljava/lang/String;)Lcom/zenteza/warren/tasks/JobInfo;", "")]
		public static unsafe global::Com.Zenteza.Warren.Tasks.JobInfo MakeJobInfo (string placementID)
		{
			// Converts the id into a local reference to a Java string, which the finally frees
			// whatever the call does.
			IntPtr native_placementID = JNIEnv.NewString (placementID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementID);
				// Static call resolved by name and signature against this Java class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makeJobInfo.(Ljava/lang/String;)Lcom/zenteza/warren/tasks/JobInfo;", __args);
				// The JobInfo wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.JobInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementID);
			}
		}

		/// <summary>
		/// Cached delegate for Java's onRunJob callback, built on the first request.
		/// </summary>
		static Delegate cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnRunJob, which is how the runtime finds this
		/// handler.
		/// </summary>
		static Delegate GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler ()
		{
			if (cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ == null)
				cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_);
			return cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		}

		/// <summary>
		/// The parameter names differ from the other job bindings, but the JNI signature and order
		/// are the same: this, then Bundle, then runner.
		/// </summary>
		static int n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_jobRunner)
		{
			global::Com.Zenteza.Warren.Tasks.DownloadJob __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.DownloadJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// @params escapes the C# keyword; wrapping without ownership leaves the reference with
			// the Java caller.
			global::Android.OS.Bundle? @params = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native__params, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.IJobRunner? jobRunner = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (native_jobRunner, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OnRunJob (@params, jobRunner);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='DownloadJob']/method[@name='onRunJob' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.zenteza.warren.tasks.JobRunner']]"
		[Register ("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", "GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler")]
		public virtual unsafe int OnRunJob (global::Android.OS.Bundle? @params, global::Com.Zenteza.Warren.Tasks.IJobRunner? jobRunner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [1] = new JniArgumentValue ((jobRunner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobRunner).Handle);
				// Dispatches virtually for direct instances; for a managed subclass, the runtime
				// calls the Java method non-virtually so the override is not entered again.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("onRunJob.(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", this, __args);
				return __rm;
			} finally {
				// Both wrappers stay reachable until Java is done with their handles.
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (jobRunner);
			}
		}

		/// <summary>
		/// Lookup table tied to this Java class name; the string ids above must match its methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/DownloadJob", typeof (DownloadJob));
	}
}
