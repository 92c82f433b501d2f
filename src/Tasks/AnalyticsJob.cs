/*
 * Binds a Java job class to managed code: each member reaches the matching Java constructor,
 * static method, field or virtual method through the shared static _members table, looked up by
 * JNI name and signature. Callers can build an instance around an analytics object, build a
 * JobInfo from an int action, a body string and a URL array through MakeJob, and read the Java TAG
 * string. OnRunJob calls into Java, while the cached delegate and the n_ callback let Java route
 * onRunJob back into a managed override. Every path turns managed arguments into JNI handles and
 * then releases the handles it owns or keeps their wrappers alive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/AnalyticsJob", DoNotGenerateAcw=true)]
	public partial class AnalyticsJob : global::Java.Lang.Object, global::Com.Zenteza.Warren.Tasks.IJob
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob']/field[@name='EXTRA_ACTION']"
		[Register ("EXTRA_ACTION")]
		public const string ExtraAction = (string) "action_extra";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob']/field[@name='TAG']"
		[Register ("TAG")]
		public static string Tag {
			get {
				// The id is the Java field name and its type signature joined by a dot; if it does
				// not match the Java class, the lookup fails at runtime.
				const string __id = "TAG.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference over to the conversion, which frees
				// it after copying the text into a managed string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the declared Java class, resolved through _members and shared by all
		/// instances.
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
		/// Together with ThresholdType, this names the Java class and managed type the binding was
		/// written for, so the runtime can tell a plain instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		protected AnalyticsJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob']/constructor[@name='AnalyticsJob' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.analytics.AdAnalytics']]"
		[Register (".ctor", "(Lcom/zenteza/warren/analytics/AdAnalytics;)V", "")]
		public unsafe AnalyticsJob (global::Com.Zenteza.Warren.Analytics.IAdAnalytics adAnalytics)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created a managed subclass and the runtime activated it, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null analytics argument reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((adAnalytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAnalytics).Handle);
				// Passing GetType() rather than the fixed type lets a managed subclass be created
				// with its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/warren/analytics/AdAnalytics;)V", GetType (), __args);
				// This wrapper takes ownership of the new local reference before
				// FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/warren/analytics/AdAnalytics;)V", this, __args);
			} finally {
				// Keeps the argument reachable until the JNI calls that use its raw handle have
				// returned.
				global::System.GC.KeepAlive (adAnalytics);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob']/method[@name='makeJob' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String[]']]"
		[Register ("makeJob", "(ILjava/lang/String;[Ljava/lang/String;)Lcom/zenteza/warren/tasks/JobInfo;", "")]
		public static unsafe global::Com.Zenteza.Warren.Tasks.JobInfo MakeJob (int action, string body, string[] urls)
		{
			// Both conversions run before the try, so a failure in NewArray leaves the body string
			// reference unfreed by the finally.
			IntPtr native_body = JNIEnv.NewString (body);
			IntPtr native_urls = JNIEnv.NewArray (urls);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (action);
				__args [1] = new JniArgumentValue (native_body);
				__args [2] = new JniArgumentValue (native_urls);
				// Static call resolved by name and signature, with arguments in the Java parameter
				// order: int, String, String[].
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makeJob.(ILjava/lang/String;[Ljava/lang/String;)Lcom/zenteza/warren/tasks/JobInfo;", __args);
				// The JobInfo wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.JobInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string handle is freed whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_body);
				if (urls != null) {
					// Copies the Java array back into urls, so element changes made on the Java
					// side show up for the caller; for a two-element array, both slots are
					// overwritten with the Java values.
					JNIEnv.CopyArray (native_urls, urls);
					JNIEnv.DeleteLocalRef (native_urls);
				}
				global::System.GC.KeepAlive (urls);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed onRunJob callback, created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the third argument of the Register attribute on OnRunJob, which
		/// is how the runtime finds the handler when it connects Java's onRunJob to a managed
		/// override.
		/// </summary>
		static Delegate GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler ()
		{
			if (cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ == null)
				cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_);
			return cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		}

		/// <summary>
		/// Java calls this entry point. The raw handles are wrapped without taking ownership,
		/// because the references belong to the Java caller, and the call then goes through virtual
		/// OnRunJob so that a managed override runs.
		/// </summary>
		static int n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_jobRunner)
		{
			global::Com.Zenteza.Warren.Tasks.AnalyticsJob __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.AnalyticsJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.IJobRunner? jobRunner = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (native_jobRunner, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OnRunJob (bundle, jobRunner);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob']/method[@name='onRunJob' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.zenteza.warren.tasks.JobRunner']]"
		[Register ("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", "GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler")]
		public virtual unsafe int OnRunJob (global::Android.OS.Bundle? bundle, global::Com.Zenteza.Warren.Tasks.IJobRunner? jobRunner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments become null Java references.
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue ((jobRunner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobRunner).Handle);
				// For a managed subclass, the runtime calls the Java implementation non-virtually
				// here, which keeps the call from looping back into the override.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("onRunJob.(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", this, __args);
				return __rm;
			} finally {
				// Both wrappers stay reachable until Java has finished with their handles.
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (jobRunner);
			}
		}

		/// <summary>
		/// Shared lookup table for this Java class; every string id above must match the Java names
		/// and signatures, or the lookup fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/AnalyticsJob", typeof (AnalyticsJob));
	}
}
