/*
 * Presents a Java object that implements the LocalAdContract interface as the managed
 * ILocalAdContract. The constructor checks the handle against the interface class, then keeps a
 * global reference to the object's own runtime class. ThresholdClass reports that reference and
 * Dispose releases it; the class forwards no calls.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.UI.Contract {
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/LocalAdContract", DoNotGenerateAcw=true)]
	internal class ILocalAdContractInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.ILocalAdContract {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/LocalAdContract", typeof (ILocalAdContractInvoker));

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

		public static new global::Com.Zenteza.Warren.UI.Contract.ILocalAdContract GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.ILocalAdContract> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle of the wrong Java type throws
			// InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.LocalAdContract"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILocalAdContractInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// GetObjectClass yields a local reference that dies with the current JNI frame, so a
			// global copy is kept for the wrapper's lifetime and the local one is freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
