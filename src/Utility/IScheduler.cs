using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Scheduler']"
	[Register ("com/zenteza/warren/utility/Scheduler", "", "Com.Zenteza.Warren.Utility.ISchedulerInvoker")]
	public partial interface IScheduler : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Scheduler']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler:Com.Zenteza.Warren.Utility.ISchedulerInvoker, DraleRel")]
		void Cancel (string? tag);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Scheduler']/method[@name='cancelAll' and count(parameter)=0]"
		[Register ("cancelAll", "()V", "GetCancelAllHandler:Com.Zenteza.Warren.Utility.ISchedulerInvoker, DraleRel")]
		void CancelAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Scheduler']/method[@name='schedule' and count(parameter)=3 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("schedule", "(Ljava/lang/Runnable;Ljava/lang/String;J)V", "GetSchedule_Ljava_lang_Runnable_Ljava_lang_String_JHandler:Com.Zenteza.Warren.Utility.ISchedulerInvoker, DraleRel")]
		void Schedule (global::Java.Lang.IRunnable runnable, string? tag, long delay);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Scheduler']/method[@name='schedule' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='long']]"
		[Register ("schedule", "(Ljava/lang/Runnable;J)V", "GetSchedule_Ljava_lang_Runnable_JHandler:Com.Zenteza.Warren.Utility.ISchedulerInvoker, DraleRel")]
		void Schedule (global::Java.Lang.IRunnable runnable, long delay);
	}

	[global::Android.Runtime.Register ("com/zenteza/warren/utility/Scheduler", DoNotGenerateAcw=true)]
	internal partial class ISchedulerInvoker : global::Java.Lang.Object, IScheduler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/Scheduler", typeof (ISchedulerInvoker));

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

		public static IScheduler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScheduler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.utility.Scheduler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISchedulerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_cancel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Ljava_lang_String_ == null)
				cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Ljava_lang_String_;
		}

		static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<IScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (tag);
		}
#pragma warning restore 0169

		IntPtr id_cancel_Ljava_lang_String_;
		public unsafe void Cancel (string? tag)
		{
			if (id_cancel_Ljava_lang_String_ == IntPtr.Zero)
				id_cancel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Ljava/lang/String;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_tag);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
		}

		static Delegate cb_cancelAll;
#pragma warning disable 0169
		static Delegate GetCancelAllHandler ()
		{
			if (cb_cancelAll == null)
				cb_cancelAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAll);
			return cb_cancelAll;
		}

		static void n_CancelAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelAll ();
		}
#pragma warning restore 0169

		IntPtr id_cancelAll;
		public unsafe void CancelAll ()
		{
			if (id_cancelAll == IntPtr.Zero)
				id_cancelAll = JNIEnv.GetMethodID (class_ref, "cancelAll", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelAll);
		}

		static Delegate cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_lang_Runnable_Ljava_lang_String_JHandler ()
		{
			if (cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J == null)
				cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_Schedule_Ljava_lang_Runnable_Ljava_lang_String_J);
			return cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J;
		}

		static void n_Schedule_Ljava_lang_Runnable_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable, IntPtr native_tag, long delay)
		{
			var __this = global::Java.Lang.Object.GetObject<IScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer)!;
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.Schedule (runnable, tag, delay);
		}
#pragma warning restore 0169

		IntPtr id_schedule_Ljava_lang_Runnable_Ljava_lang_String_J;
		public unsafe void Schedule (global::Java.Lang.IRunnable runnable, string? tag, long delay)
		{
			if (id_schedule_Ljava_lang_Runnable_Ljava_lang_String_J == IntPtr.Zero)
				id_schedule_Ljava_lang_Runnable_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "schedule", "(Ljava/lang/Runnable;Ljava/lang/String;J)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
			__args [1] = new JValue (native_tag);
			__args [2] = new JValue (delay);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_schedule_Ljava_lang_Runnable_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_tag);
		}

		static Delegate cb_schedule_Ljava_lang_Runnable_J;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_lang_Runnable_JHandler ()
		{
			if (cb_schedule_Ljava_lang_Runnable_J == null)
				cb_schedule_Ljava_lang_Runnable_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_Schedule_Ljava_lang_Runnable_J);
			return cb_schedule_Ljava_lang_Runnable_J;
		}

		static void n_Schedule_Ljava_lang_Runnable_J (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable, long delay)
		{
			var __this = global::Java.Lang.Object.GetObject<IScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer)!;
			__this.Schedule (runnable, delay);
		}
#pragma warning restore 0169

		IntPtr id_schedule_Ljava_lang_Runnable_J;
		public unsafe void Schedule (global::Java.Lang.IRunnable runnable, long delay)
		{
			if (id_schedule_Ljava_lang_Runnable_J == IntPtr.Zero)
				id_schedule_Ljava_lang_Runnable_J = JNIEnv.GetMethodID (class_ref, "schedule", "(Ljava/lang/Runnable;J)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
			__args [1] = new JValue (delay);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_schedule_Ljava_lang_Runnable_J, __args);
		}
	}
}
