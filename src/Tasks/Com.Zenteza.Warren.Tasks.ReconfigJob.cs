/*
 * Wraps a Java job class so managed code can create it, ask it for a JobInfo and run it, with
 * every call crossing into Java through JNI. The public constructor creates the Java object and
 * binds its handle to this wrapper. MakeJobInfo and OnRunJob forward to the Java static and
 * instance methods. When Java calls onRunJob on an object whose managed type overrides OnRunJob, a
 * cached handler turns the raw handles back into managed objects and calls the override. The
 * nested IReconfigCall interface and its invoker let a Java implementation of that callback be
 * used from managed code.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='ReconfigJob']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/ReconfigJob", DoNotGenerateAcw=true)]
	
	public class ReconfigJob : global::Java.Lang.Object, global::Com.Zenteza.Warren.Tasks.IJob {
		/// <summary>
		/// Cached delegate for the Java-to-managed onRunJob path. It stays null until the runtime
		/// first asks for the handler and is reused after that.
		/// </summary>
		static Delegate cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		[global::Android.Runtime.Register ("TAG")]
		public static string Tag {
			get {
				// Reads the Java static TAG field on every access and converts the returned local
				// reference to a managed string. TransferLocalRef lets the conversion release that
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Shared JNI lookup table for this Java class. The class handle and all field, constructor
		/// and method calls go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/ReconfigJob", typeof (ReconfigJob));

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
		/// Used by the runtime to wrap a Java object that already exists instead of creating one.
		/// The transfer argument says whether the wrapper takes over the reference.
		/// </summary>
		protected ReconfigJob (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named in OnRunJob's Register attribute, so the runtime calls it when a managed override
		/// must be reachable from Java. The delegate is built once and cached in the static field.
		/// </summary>
		static Delegate GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler ()
		{
			if (cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ == null)
				cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_);
			return cb_onRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_;
		}

		/// <summary>
		/// Java calls into managed code here. The receiver, bundle and runner handles are wrapped
		/// with DoNotTransfer because the Java caller still owns those references. The call then
		/// goes to the possibly overridden OnRunJob, and its int is handed back unchanged.
		/// </summary>
		static int n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_jobRunner)
		{
			global::Com.Zenteza.Warren.Tasks.ReconfigJob __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.ReconfigJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native__params, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Tasks.IJobRunner p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobRunner> (native_jobRunner, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OnRunJob (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='ReconfigJob']/constructor[@name='ReconfigJob' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.tasks.ReconfigJob.ReconfigCall']]"
		[Register (".ctor", "(Lcom/zenteza/warren/tasks/ReconfigJob$ReconfigCall;)V", "")]
		public unsafe ReconfigJob (global::Com.Zenteza.Warren.Tasks.ReconfigJob.IReconfigCall reconfigCall)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: one ReconfigCall argument and a void return.
			const string __id = "(Lcom/zenteza/warren/tasks/ReconfigJob$ReconfigCall;)V";
			// A non-zero handle means this wrapper already has a Java peer, so a second Java
			// instance is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback reaches the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((reconfigCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reconfigCall).Handle);
				// StartCreateInstance makes the Java object. SetHandle binds it to this wrapper
				// before FinishCreateInstance runs the Java constructor, so the peer is already
				// attached if Java calls back during construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the callback wrapper, and therefore its handle, from being collected until
				// the JNI constructor call is over.
				global::System.GC.KeepAlive (reconfigCall);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='ReconfigJob']/method[@name='makeJobInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("makeJobInfo", "(Ljava/lang/String;)Lcom/zenteza/warren/tasks/JobInfo;", "")]
		public static unsafe global::Com.Zenteza.Warren.Tasks.JobInfo MakeJobInfo (string appID)
		{
			// Copies the managed string into a new Java string local reference. The finally block
			// deletes it whether the call returns or throws.
			IntPtr native_appID = JNIEnv.NewString (appID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appID);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makeJobInfo.(Ljava/lang/String;)Lcom/zenteza/warren/tasks/JobInfo;", __args);
				// Wraps the returned JobInfo and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.JobInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_appID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='ReconfigJob']/method[@name='onRunJob' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.zenteza.warren.tasks.JobRunner']]"
		[Register ("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I", "GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_warren_tasks_JobRunner_Handler")]
		public virtual unsafe int OnRunJob (global::Android.OS.Bundle @params, global::Com.Zenteza.Warren.Tasks.IJobRunner jobRunner)
		{
			// JNI name and signature of onRunJob: a Bundle and a JobRunner in, an int out.
			const string __id = "onRunJob.(Landroid/os/Bundle;Lcom/zenteza/warren/tasks/JobRunner;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments are passed to Java as null references.
				__args [0] = new JniArgumentValue (((object) @params) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [1] = new JniArgumentValue ((jobRunner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobRunner).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both argument wrappers alive until Java has finished with their handles.
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (jobRunner);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='ReconfigJob']/interface[@name='ReconfigCall']"
		[Register ("com/zenteza/warren/tasks/ReconfigJob$ReconfigCall", "", "Com.Zenteza.Warren.Tasks.ReconfigJob/IReconfigCallInvoker")]
		public interface IReconfigCall : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='ReconfigJob']/interface[@name='ReconfigCall']/method[@name='reConfigZenteza' and count(parameter)=0]"
			[Register ("reConfigZenteza", "()V", "GetReConfigZentezaHandler:Com.Zenteza.Warren.Tasks.ReconfigJob/IReconfigCallInvoker, DraleRel")]
			void ReConfigZenteza ();
		}

		/// <summary>
		/// Wraps a Java object that implements ReconfigCall but has no managed class of its own, so
		/// it can be used through IReconfigCall.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/tasks/ReconfigJob$ReconfigCall", DoNotGenerateAcw=true)]
		internal class IReconfigCallInvoker : global::Java.Lang.Object, IReconfigCall {
			
			/// <summary>
			/// Lookup table keyed to the ReconfigCall interface. Validate uses it for the instance
			/// check, and it also supplies the peer metadata.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/ReconfigJob$ReconfigCall", typeof (IReconfigCallInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object, captured in the constructor,
			/// rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own Java class. It is set in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IReconfigCall GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IReconfigCall> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement ReconfigCall is rejected with an InvalidCastException naming its actual
			/// class, so no wrapper is ever built around it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.tasks.ReconfigJob.ReconfigCall"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference only if it is set, then zeroes it, so a
				// second Dispose does not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IReconfigCallInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is copied into a global reference
				// so it stays valid after this native frame ends, and the local reference is then
				// freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_reConfigZenteza;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute. It builds and caches the delegate Java
			/// uses to call ReConfigZenteza on a managed implementation.
			/// </summary>
			static Delegate GetReConfigZentezaHandler ()
			{
				if (cb_reConfigZenteza == null)
					cb_reConfigZenteza = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReConfigZenteza);
				return cb_reConfigZenteza;
			}

			/// <summary>
			/// Finds the managed object for the Java receiver without taking ownership and forwards
			/// the call to its ReConfigZenteza.
			/// </summary>
			static void n_ReConfigZenteza (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.Tasks.ReconfigJob.IReconfigCall __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.ReconfigJob.IReconfigCall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ReConfigZenteza ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for reConfigZenteza, looked up against class_ref on the first call and
			/// reused after that.
			/// </summary>
			IntPtr id_reConfigZenteza;
			public void ReConfigZenteza ()
			{
				if (id_reConfigZenteza == IntPtr.Zero)
					id_reConfigZenteza = JNIEnv.GetMethodID (class_ref, "reConfigZenteza", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reConfigZenteza);
			}

		}
	}
}
