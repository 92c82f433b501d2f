/*
 * Binds the generic Java class FutureResult<T>; T is erased on the managed side, so Get returns
 * Java.Lang.Object and callers cast the result themselves. Get calls the Java get() virtually, and
 * n_Get is the reverse path that lets Java reach a managed override, through a delegate built once
 * by GetGetHandler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Persistence {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.persistence']/class[@name='FutureResult']"
	[global::Android.Runtime.Register ("com/zenteza/warren/persistence/FutureResult", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial class FutureResult : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/FutureResult", typeof (FutureResult));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected FutureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Cached delegate for the get callback, null until GetGetHandler first runs.
		static Delegate cb_get;
#pragma warning disable 0169
		// Casts n_Get to _JniMarshal_PP_L, wraps it for JNI once, and returns the same cached
		// delegate on every later call.
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
			return cb_get;
		}

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			// The instance reference belongs to the Java caller, so it is wrapped with
			// DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result as a new local reference that the Java caller owns.
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.persistence']/class[@name='FutureResult']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler")]
		public virtual unsafe global::Java.Lang.Object Get ()
		{
			const string __id = "get.()Ljava/lang/Object;";
			try {
				// get() takes no arguments, so no argument array is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
