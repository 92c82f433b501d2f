/*
 * Lets C# and Java call each other through a Java interface with one method, OnRunJob, which takes
 * a Bundle and an IJobRunner, either possibly null, and returns an int. A Java object reached from
 * C# is wrapped by IJobInvoker. The invoker validates the handle, holds a global reference to the
 * object's runtime class, and resolves the method ID on the first call. When Java calls a managed
 * implementation, the delegate cached by the Handler method leads to the n_ method, which wraps
 * both arguments and returns the managed int unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/interface[@name='Job']"
	[Register ("com/zenteza/warren/tasks/Job", "", "Com.Zenteza.Warren.Tasks.IJobInvoker")]
	public partial interface IJob : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/interface[@name='Job']/method[@name='onRunJob' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.zenteza.warren.tasks.JobRunner']]"
		[Register ("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", "GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler:Com.Zenteza.Warren.Tasks.IJobInvoker, DraleRel")]
		int OnRunJob (global::Android.OS.Bundle? p0, global::Com.Zenteza.Warren.Tasks.IJobRunner? p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/interface[@name='Job']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/Job", DoNotGenerateAcw=true)]
	internal partial class IJobInvoker : global::Java.Lang.Object, IJob {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/Job", typeof (IJobInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Wraps a handle as IJob; transfer decides whether the wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		public static IJob GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJob> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.tasks.Job"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so an invalid handle throws before
		/// the base constructor receives it.
		/// </summary>
		public IJobInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
#pragma warning disable 0169
		static Delegate GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler ()
		{
			if (cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ == null)
				cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_);
			return cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		}

		static int n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The null-forgiving operator only silences the nullable warning on the target; the
			// two arguments below stay nullable, and a zero handle yields null.
			global::Com.Zenteza.Warren.Tasks.IJob __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.IJobRunner? p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OnRunJob (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		public unsafe int OnRunJob (global::Android.OS.Bundle? p0, global::Com.Zenteza.Warren.Tasks.IJobRunner? p1)
		{
			if (id_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ == IntPtr.Zero)
				id_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ = JNIEnv.GetMethodID (class_ref, "onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I");
			// One slot for each Java parameter, in signature order: slot 0 holds the Bundle and
			// slot 1 holds the runner, matching "(Landroid/os/Bundle;Lcom/.../JobRunner;)I".
			JValue* __args = stackalloc JValue [2];
			// Each JValue is built from the wrapper's existing handle, so no new local references
			// are created and nothing needs deleting afterwards.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallIntMethod returns the Java int directly, so there is no result handle to wrap or
			// release.
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_, __args);
			return __ret;
		}
	}
}
