/*
 * Wraps a Java object that implements the registered CachePolicy interface so managed code can
 * call its clean, load, put, remove and save methods through JNI, and gives Java a way into
 * managed implementations of the same interface. The constructor checks the handle's type and
 * keeps a global reference to the object's runtime class. Each outgoing method looks up its JNI
 * method ID against that class on first use, caches it per instance and calls through the object's
 * handle. Static n_ callbacks go the other way: they turn raw JNI arguments back into managed
 * objects before calling the interface. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader {
	/// <summary>
	/// Binds this wrapper to the Java interface name; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for this type, since it only wraps objects that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/CachePolicy", DoNotGenerateAcw=true)]
	internal class ICachePolicyInvoker : global::Java.Lang.Object, ICachePolicy {
		/// <summary>
		/// Per-type peer data, created once and shared by every instance; it backs both
		/// java_class_ref and JniPeerMembers below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/CachePolicy", typeof (ICachePolicyInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only to test incoming handles in Validate;
		/// unlike class_ref it is not released here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's actual runtime class, not the interface class, to the base
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is set in the constructor,
		/// used for every method ID lookup and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ICachePolicy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICachePolicy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is called in the base(...) argument list, so
		/// a handle of the wrong Java type is rejected with InvalidCastException before any wrapper
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.downloader.CachePolicy"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and then zeros it, so a second Dispose does not delete
		/// the same global reference again; base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference before the local one is deleted.
		/// </summary>
		public ICachePolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one callback delegate serves every instance; it stays null until the handler
		/// below first builds it.
		/// </summary>
		static Delegate cb_clean;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request through JNINativeWrapper, which wraps n_Clean for
		/// calls that come from Java.
		/// </summary>
		static Delegate GetCleanHandler ()
		{
			if (cb_clean == null)
				cb_clean = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clean);
			return cb_clean;
		}

		/// <summary>
		/// Entry point from Java. The this pointer belongs to the JNI call, so DoNotTransfer leaves
		/// its ownership with the caller while the managed object behind it is found or created.
		/// </summary>
		static void n_Clean (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.ICachePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clean ();
		}
#pragma warning restore 0169

		IntPtr id_clean;
		/// <summary>
		/// The method ID is looked up by name and JNI signature on the first call and reused
		/// afterwards; "()V" means no arguments and no return value.
		/// </summary>
		public unsafe void Clean ()
		{
			if (id_clean == IntPtr.Zero)
				id_clean = JNIEnv.GetMethodID (class_ref, "clean", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clean);
		}

		static Delegate cb_load;
#pragma warning disable 0169
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
			return cb_load;
		}

		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.ICachePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Load ();
		}
#pragma warning restore 0169

		IntPtr id_load;
		/// <summary>
		/// Same lazy lookup and void call as Clean, using its own cached ID for load.
		/// </summary>
		public unsafe void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_load);
		}

		/// <summary>
		/// The field and handler names carry the Java parameter types (Object, long), which keeps
		/// them distinct from the other members.
		/// </summary>
		static Delegate cb_put_Ljava_lang_Object_J;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_Object_JHandler ()
		{
			if (cb_put_Ljava_lang_Object_J == null)
				cb_put_Ljava_lang_Object_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_Put_Ljava_lang_Object_J);
			return cb_put_Ljava_lang_Object_J;
		}

		/// <summary>
		/// Arguments arrive as a JNI object handle and a raw long. Only the object needs wrapping
		/// as a managed peer, again without taking ownership.
		/// </summary>
		static void n_Put_Ljava_lang_Object_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.ICachePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_Ljava_lang_Object_J;
		public unsafe void Put (global::Java.Lang.Object p0, long p1)
		{
			if (id_put_Ljava_lang_Object_J == IntPtr.Zero)
				id_put_Ljava_lang_Object_J = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/Object;J)V");
			// Two JValue slots on the stack carry the arguments for this one call. A null p0
			// becomes a zero handle, which Java receives as null, and p1 goes through unchanged as
			// a long.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_put_Ljava_lang_Object_J, __args);
		}

		static Delegate cb_remove_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemove_Ljava_lang_Object_Handler ()
		{
			if (cb_remove_Ljava_lang_Object_ == null)
				cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_Object_);
			return cb_remove_Ljava_lang_Object_;
		}

		static void n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.ICachePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}
#pragma warning restore 0169

		IntPtr id_remove_Ljava_lang_Object_;
		/// <summary>
		/// Same pattern as Put with a single object argument. No local references are created, so
		/// nothing needs deleting afterwards.
		/// </summary>
		public unsafe void Remove (global::Java.Lang.Object p0)
		{
			if (id_remove_Ljava_lang_Object_ == IntPtr.Zero)
				id_remove_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_remove_Ljava_lang_Object_, __args);
		}

		static Delegate cb_save;
#pragma warning disable 0169
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Save);
			return cb_save;
		}

		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Downloader.ICachePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Save ();
		}
#pragma warning restore 0169

		IntPtr id_save;
		/// <summary>
		/// Calls save() through the per-instance cached method ID, looked up against class_ref on
		/// first use.
		/// </summary>
		public unsafe void Save ()
		{
			if (id_save == IntPtr.Zero)
				id_save = JNIEnv.GetMethodID (class_ref, "save", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_save);
		}

	}
}
