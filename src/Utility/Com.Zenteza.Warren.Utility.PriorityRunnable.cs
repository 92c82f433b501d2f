/*
 * Base for managed classes that Java can run as a Runnable with a priority. When Java calls
 * getPriority or run on the peer, the runtime takes a delegate from GetGetPriorityHandler or
 * GetRunHandler. The matching static n_ method finds the managed object for the Java handle and
 * calls the abstract Priority or Run that a subclass supplies. Each delegate is made once and then
 * cached in its static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='PriorityRunnable']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/PriorityRunnable", DoNotGenerateAcw=true)]
	public abstract class PriorityRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/PriorityRunnable", typeof (PriorityRunnable));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected PriorityRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// The Integer result goes back to Java as a new local reference, which the JNI caller then
		/// owns.
		/// </summary>
		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference alone; the null-forgiving operator
			// assumes a managed peer exists for any handle Java calls on.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.PriorityRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses return a Java Integer object rather than an int, so Java receives an object
		/// reference.
		/// </summary>
		public abstract global::Java.Lang.Integer Priority {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='PriorityRunnable']/method[@name='getPriority' and count(parameter)=0]"
			[Register ("getPriority", "()Ljava/lang/Integer;", "GetGetPriorityHandler")] get;
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Java's run lands here; the handle is mapped back to its managed peer and the subclass's
		/// Run is called.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.PriorityRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='PriorityRunnable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public abstract void Run ();
	}
}
