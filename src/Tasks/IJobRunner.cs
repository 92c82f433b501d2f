/*
 * Represents a Java interface with no members exposed here; it is the type of the second argument
 * to IJob.OnRunJob. IJobRunnerInvoker lets a raw handle to any implementing Java object be used as
 * IJobRunner. It checks the handle against the interface class in Validate, keeps a global
 * reference to the object's runtime class for its lifetime, and deletes that reference in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/interface[@name='JobRunner']"
	[Register ("com/zenteza/warren/tasks/JobRunner", "", "Com.Zenteza.Warren.Tasks.IJobRunnerInvoker")]
	public partial interface IJobRunner : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/interface[@name='JobRunner']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/JobRunner", DoNotGenerateAcw=true)]
	internal partial class IJobRunnerInvoker : global::Java.Lang.Object, IJobRunner {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/JobRunner", typeof (IJobRunnerInvoker));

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

		public static IJobRunner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJobRunner> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a wrong object type fails here
		/// with its actual Java class name in the message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.tasks.JobRunner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJobRunnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched from the handle the base constructor has just stored, so it
			// reflects the concrete implementing class.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
