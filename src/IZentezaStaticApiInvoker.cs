/*
 * Wraps a Java object implementing the static-API interface so managed code can ask whether it is
 * initialized and read its valid placement names as a string collection. The constructor rejects
 * handles whose objects do not implement the interface. It keeps a global reference to the runtime
 * class for method lookups until Dispose, and each getter resolves its method ID once per
 * instance. The static n_ callbacks turn a managed implementation's results back into JNI values
 * when Java calls it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='ZentezaStaticApi']"
	[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaStaticApi", DoNotGenerateAcw=true)]
	internal class IZentezaStaticApiInvoker : global::Java.Lang.Object, IZentezaStaticApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ZentezaStaticApi", typeof (IZentezaStaticApiInvoker));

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

		public static IZentezaStaticApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZentezaStaticApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ZentezaStaticApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Both class references must be managed here: java_class_ref belongs to the shared
			// peer members, while class_ref was created by this instance's constructor and must be
			// freed by it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZentezaStaticApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isInitialized;
#pragma warning disable 0169
		static Delegate GetIsInitializedHandler ()
		{
			if (cb_isInitialized == null)
				cb_isInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInitialized);
			// The cached delegate lets every registration of isInitialized share one marshalling
			// wrapper.
			return cb_isInitialized;
		}

		static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IZentezaStaticApi __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaStaticApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitialized;
		}
#pragma warning restore 0169

		IntPtr id_isInitialized;
		public unsafe bool IsInitialized {
			get {
				// "()Z" is a no-argument method returning a Java boolean, which CallBooleanMethod
				// yields as a C# bool.
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isInitialized);
			}
		}

		static Delegate cb_getValidPlacements;
#pragma warning disable 0169
		static Delegate GetGetValidPlacementsHandler ()
		{
			if (cb_getValidPlacements == null)
				cb_getValidPlacements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValidPlacements);
			return cb_getValidPlacements;
		}

		static IntPtr n_GetValidPlacements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.IZentezaStaticApi __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.IZentezaStaticApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection of strings is turned into a Java collection and returned to
			// the Java caller as a local reference.
			return global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (__this.ValidPlacements);
		}
#pragma warning restore 0169

		IntPtr id_getValidPlacements;
		public unsafe global::System.Collections.Generic.ICollection<string> ValidPlacements {
			get {
				if (id_getValidPlacements == IntPtr.Zero)
					id_getValidPlacements = JNIEnv.GetMethodID (class_ref, "getValidPlacements", "()Ljava/util/Collection;");
				// The java.util.Collection local reference is handed to JavaCollection<string>
				// with TransferLocalRef, so that wrapper owns the reference and is responsible for
				// releasing it.
				return global::Android.Runtime.JavaCollection<string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getValidPlacements), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
