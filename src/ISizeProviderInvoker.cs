/*
 * Lets managed code call getTargetSize on an existing Java object that implements the SizeProvider
 * interface, and lets Java call a managed implementation the other way. The constructor first
 * checks the handle against the interface class. It then holds a global reference to the object's
 * runtime class, which the lazily cached method ID depends on and which Dispose releases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='SizeProvider']"
	[global::Android.Runtime.Register ("com/zenteza/warren/SizeProvider", DoNotGenerateAcw=true)]
	internal class ISizeProviderInvoker : global::Java.Lang.Object, ISizeProvider {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/SizeProvider", typeof (ISizeProviderInvoker));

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

		public static ISizeProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISizeProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface fails with InvalidCastException before the base class takes ownership of
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.SizeProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISizeProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local reference from GetObjectClass lasts only for the current JNI frame, so it
			// is promoted to a global one that lives until Dispose, and the local copy is dropped
			// at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getTargetSize;
#pragma warning disable 0169
		static Delegate GetGetTargetSizeHandler ()
		{
			if (cb_getTargetSize == null)
				cb_getTargetSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTargetSize);
			return cb_getTargetSize;
		}

		static long n_GetTargetSize (IntPtr jnienv, IntPtr native__this)
		{
			// The handle is borrowed from the Java caller, so DoNotTransfer keeps the wrapper from
			// freeing it.
			global::Com.Zenteza.Warren.ISizeProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ISizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TargetSize;
		}
#pragma warning restore 0169

		IntPtr id_getTargetSize;
		public unsafe long TargetSize {
			get {
				// A zero ID means getTargetSize has not been looked up on this instance yet; "()J"
				// is the JNI signature of a no-argument method returning a Java long.
				if (id_getTargetSize == IntPtr.Zero)
					id_getTargetSize = JNIEnv.GetMethodID (class_ref, "getTargetSize", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTargetSize);
			}
		}
	}
}
