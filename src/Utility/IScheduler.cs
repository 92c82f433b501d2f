/*
 * Binds the Java interface com/zenteza/warren/utility/Scheduler as a managed interface with no
 * members, plus an invoker that wraps a Java object implementing it. The invoker validates the
 * handle's class and pins the object's runtime class as a global reference for ThresholdClass.
 * Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Scheduler']"
	[Register ("com/zenteza/warren/utility/Scheduler", "", "Com.Zenteza.Warren.Utility.ISchedulerInvoker")]
	public partial interface IScheduler : IJavaObject, IJavaPeerable {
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

		/// <summary>
		/// The return type is nullable, so callers must be ready for null; transfer decides whether
		/// the wrapper takes over the handle.
		/// </summary>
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
			// Skipping a zero class_ref and zeroing it afterwards keeps a repeated Dispose from
			// deleting the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base call, rejecting a handle of another class before the class
		/// reference is taken.
		/// </summary>
		public ISchedulerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
