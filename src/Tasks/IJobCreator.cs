/*
 * Bridges a Java factory interface whose single method, Create, takes a string and returns an
 * object wrapped as IJob. IJobCreatorInvoker calls a Java-side implementation: it turns the
 * managed string into a new local Java string, invokes the method through a method ID resolved on
 * the first call, wraps the returned object, and then deletes the string reference. In the other
 * direction, the n_ method reads the Java string into a managed one, calls the managed Create, and
 * returns the job as a new local handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/interface[@name='JobCreator']"
	[Register ("com/zenteza/warren/tasks/JobCreator", "", "Com.Zenteza.Warren.Tasks.IJobCreatorInvoker")]
	public partial interface IJobCreator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.tasks']/interface[@name='JobCreator']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Lcom/zenteza/warren/tasks/Job;", "GetCreate_Ljava_lang_String_Handler:Com.Zenteza.Warren.Tasks.IJobCreatorInvoker, DraleRel")]
		global::Com.Zenteza.Warren.Tasks.IJob Create (string p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/interface[@name='JobCreator']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/JobCreator", DoNotGenerateAcw=true)]
	internal partial class IJobCreatorInvoker : global::Java.Lang.Object, IJobCreator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/JobCreator", typeof (IJobCreatorInvoker));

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

		public static IJobCreator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJobCreator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.tasks.JobCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete keeps a repeated Dispose from deleting the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJobCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is dropped once the global copy exists; only class_ref is
			// kept.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_create_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreate_Ljava_lang_String_Handler ()
		{
			if (cb_create_Ljava_lang_String_ == null)
				cb_create_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Ljava_lang_String_);
			return cb_create_Ljava_lang_String_;
		}

		static IntPtr n_Create_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Warren.Tasks.IJobCreator __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJobCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer, because the string handle belongs to the Java caller and is only read
			// here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed IJob becomes a local reference that the Java caller receives as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_create_Ljava_lang_String_;
		public unsafe global::Com.Zenteza.Warren.Tasks.IJob Create (string p0)
		{
			if (id_create_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/lang/String;)Lcom/zenteza/warren/tasks/Job;");
			// Creates a local Java string that this method owns; it stays alive across the call
			// and is deleted below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the returned local reference to the IJob wrapper, so this
			// method does not delete it.
			global::Com.Zenteza.Warren.Tasks.IJob __ret = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.IJob> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_create_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
