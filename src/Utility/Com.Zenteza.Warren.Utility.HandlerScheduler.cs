/*
 * Forwards the scheduling of Runnables, with a long delay and an optional string tag, and their
 * cancellation by tag or all at once, to a Java class, and exposes this as IScheduler. Calls from
 * C# marshal their arguments and invoke the Java method on this object's peer through _members.
 * Calls arriving from Java go through the static n_ callbacks. These resolve the managed instance
 * for the Java handle and call the virtual method, so an override in a managed subclass is reached
 * from either side. The callback delegates live in static fields and are created the first time
 * the runtime asks for them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='HandlerScheduler']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/HandlerScheduler", DoNotGenerateAcw=true)]
	public class HandlerScheduler : global::Java.Lang.Object, global::Com.Zenteza.Warren.Utility.IScheduler {
		/// <summary>
		/// Java calls to the overridable methods below come back into managed code through the n_
		/// callbacks that the handler named in each Register attribute builds.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/HandlerScheduler", typeof (HandlerScheduler));

		/// <summary>
		/// Handle of the Java class object, shared by every instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the base class distinguish an instance of exactly
		/// this type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected HandlerScheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='HandlerScheduler']/constructor[@name='HandlerScheduler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HandlerScheduler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this instance, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is attached before FinishCreateInstance, so a call back from Java
				// during construction can already find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed cancel callback. It stays null until the handler
		/// named in the Register attribute on Cancel first asks for it.
		/// </summary>
		static Delegate cb_cancel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			// The delegate is built once and reused, and the static field keeps it from being
			// garbage collected while native code may still call it.
			if (cb_cancel_Ljava_lang_String_ == null)
				cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Ljava_lang_String_;
		}

		static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			// DoNotTransfer is used because the this-reference belongs to the JNI call frame. The
			// lookup returns the managed object tied to that Java object, or a wrapper for it.
			global::Com.Zenteza.Warren.Utility.HandlerScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.HandlerScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (tag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='HandlerScheduler']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
		public virtual unsafe void Cancel (string? tag)
		{
			// The tag is converted to a new local reference before the try so that the finally can
			// release it.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				// Calls the Java cancel method on this object's peer. A managed override replaces
				// this body, and Java callers still reach that override through
				// n_Cancel_Ljava_lang_String_.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The tag's local reference is freed even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Cached delegate for the argument-free cancelAll callback, filled on first request like
		/// the one for cancel.
		/// </summary>
		static Delegate cb_cancelAll;
#pragma warning disable 0169
		static Delegate GetCancelAllHandler ()
		{
			if (cb_cancelAll == null)
				cb_cancelAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAll);
			// The same field is returned on every later request.
			return cb_cancelAll;
		}

		static void n_CancelAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.HandlerScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.HandlerScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No arguments need conversion; only the instance is resolved before the managed
			// CancelAll runs.
			__this.CancelAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='HandlerScheduler']/method[@name='cancelAll' and count(parameter)=0]"
		[Register ("cancelAll", "()V", "GetCancelAllHandler")]
		public virtual unsafe void CancelAll ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelAll.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the three-argument Java schedule. Its name encodes the JNI signature so it
		/// stays separate from the delegate of the two-argument overload.
		/// </summary>
		static Delegate cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_lang_Runnable_Ljava_lang_String_JHandler ()
		{
			if (cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J == null)
				cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_Schedule_Ljava_lang_Runnable_Ljava_lang_String_J);
			return cb_schedule_Ljava_lang_Runnable_Ljava_lang_String_J;
		}

		/// <summary>
		/// Unpacks the runnable, the tag and the raw long delay from the JNI arguments and passes
		/// the delay through unchanged.
		/// </summary>
		static void n_Schedule_Ljava_lang_Runnable_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable, IntPtr native_tag, long delay)
		{
			global::Com.Zenteza.Warren.Utility.HandlerScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.HandlerScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only suppresses the nullable warning and performs no null check on the
			// runnable wrapper.
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer)!;
			string? tag = Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.Schedule (runnable, tag, delay);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='HandlerScheduler']/method[@name='schedule' and count(parameter)=3 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("schedule", "(Ljava/lang/Runnable;Ljava/lang/String;J)V", "GetSchedule_Ljava_lang_Runnable_Ljava_lang_String_JHandler")]
		public virtual unsafe void Schedule (global::Java.Lang.IRunnable runnable, string? tag, long delay)
		{
			// The tag string is the only new reference created here, because the runnable passes
			// its existing handle.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A runnable that does not derive from Java.Lang.Object fails this cast with
				// InvalidCastException, and a null runnable is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				// The delay goes over as a JNI long (J) without any unit conversion, so 500 in C#
				// reaches Java as 500.
				__args [2] = new JniArgumentValue (delay);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("schedule.(Ljava/lang/Runnable;Ljava/lang/String;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				// Keeps the runnable's wrapper alive while Java holds only its raw handle from
				// __args.
				GC.KeepAlive (runnable);
			}
		}

		/// <summary>
		/// Delegate for the two-argument schedule overload, which carries no tag.
		/// </summary>
		static Delegate cb_schedule_Ljava_lang_Runnable_J;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_lang_Runnable_JHandler ()
		{
			if (cb_schedule_Ljava_lang_Runnable_J == null)
				cb_schedule_Ljava_lang_Runnable_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_Schedule_Ljava_lang_Runnable_J);
			return cb_schedule_Ljava_lang_Runnable_J;
		}

		/// <summary>
		/// Same unpacking as the tagged overload, without the tag.
		/// </summary>
		static void n_Schedule_Ljava_lang_Runnable_J (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable, long delay)
		{
			global::Com.Zenteza.Warren.Utility.HandlerScheduler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.HandlerScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer)!;
			__this.Schedule (runnable, delay);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='HandlerScheduler']/method[@name='schedule' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='long']]"
		[Register ("schedule", "(Ljava/lang/Runnable;J)V", "GetSchedule_Ljava_lang_Runnable_JHandler")]
		public virtual unsafe void Schedule (global::Java.Lang.IRunnable runnable, long delay)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				__args [1] = new JniArgumentValue (delay);
				// Only the runnable handle and the delay are sent, so this overload creates no
				// local reference to free.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("schedule.(Ljava/lang/Runnable;J)V", this, __args);
			} finally {
				GC.KeepAlive (runnable);
			}
		}

	}
}
