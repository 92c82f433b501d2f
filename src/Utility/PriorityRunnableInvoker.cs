/*
 * Lets managed code call a Java PriorityRunnable whose concrete class has no managed subclass. The
 * runtime wraps such a Java reference in this invoker, and Priority and Run each forward over JNI
 * to the Java object's own implementation, through one static member table keyed by the Java class
 * name.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='PriorityRunnable']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/PriorityRunnable", DoNotGenerateAcw=true)]
	internal class PriorityRunnableInvoker : PriorityRunnable {

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer decides whether this
		/// wrapper takes over releasing it.
		/// </summary>
		public PriorityRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/PriorityRunnable", typeof (PriorityRunnableInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Java.Lang.Integer Priority {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='PriorityRunnable']/method[@name='getPriority' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPriority", "()Ljava/lang/Integer;", "GetGetPriorityHandler")]
			get {
				try {
					// Dispatched virtually to the Java object's own getPriority. The result is a
					// boxed Integer and may be null; a null arrives as a zero handle and becomes a
					// null result.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPriority.()Ljava/lang/Integer;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='PriorityRunnable']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("run.()V", this, null);
			} finally {
			}
		}

	}
}
