/*
 * Exposes a Java repository object to C#. Each public member forwards to the Java method or field
 * with the same JNI name and signature through the shared `_members` lookup table. Along the way
 * it converts strings, lists and objects into JNI references and releases the temporary ones
 * afterwards. Most queries return a `FutureResult` wrapper instead of data, while some `Save` and
 * `Load` overloads take callback interfaces. When Java calls one of these methods on an object
 * whose managed subclass overrides it, the matching static `n_` method is reached through the
 * handler named in its `Register` attribute; it converts the JNI arguments back and calls the
 * override. Two nested invoker classes let C# call Java objects that implement the load and save
 * callback interfaces.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Zenteza.Warren.Persistence {
	/// <summary>
	/// The `Register` attribute ties this type to an existing Java class by its JNI name.
	/// `DoNotGenerateAcw` means no separate Java wrapper class is produced for `Repository` itself,
	/// because the Java class already exists.
	/// </summary>
	[Android.Runtime.Register ("com/zenteza/warren/persistence/Repository", DoNotGenerateAcw=true)]
	public class Repository
		: global::Java.Lang.Object {

		/// <summary>
		/// Mirrors the Java static field of the same name. Because this is a C# `const`, its value
		/// is compiled into every caller and is never read back from Java at run time, so the two
		/// must be kept equal by hand.
		/// </summary>
		[Register ("VERSION")]
		protected const int Version = 6;

		/// <summary>
		/// Reads and writes the Java instance field directly, without going through any Java getter
		/// or setter. The field is found by the name-and-descriptor key in `__id`, which must match
		/// the Java declaration exactly, or the lookup fails at run time.
		/// </summary>
		[Register ("dbHelper")]
		protected global::Com.Zenteza.Warren.Persistence.DatabaseHelper DbHelper {
			get {
				// `GetObjectValue` returns a new local reference. `TransferLocalRef` hands that
				// reference to the returned wrapper, which then owns and releases it. A Java null
				// field gives a zero handle and so a null result.
				const string __id = "dbHelper.Lcom/zenteza/warren/persistence/DatabaseHelper;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.DatabaseHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dbHelper.Lcom/zenteza/warren/persistence/DatabaseHelper;";

				// The value becomes a temporary local reference just for the JNI store; the Java
				// field keeps its own reference once stored. The temporary is therefore deleted in
				// the `finally` block, even when `SetValue` throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, resolved and cached by `_members`. It is exposed
		/// internally so code in the same assembly can make class-level JNI calls without looking
		/// the class up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands `Java.Lang.Object` the shared lookup table it uses to resolve this type's Java
		/// methods and fields.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, this tells the runtime which Java class and managed type
		/// this binding declares. When an instance's runtime type is a managed subclass, calls
		/// through `_members` are made non-virtually, so a subclass override that calls the base
		/// method reaches the Java code instead of looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The handle and its
		/// ownership mode go straight to `Java.Lang.Object`, and no Java constructor runs.
		/// </summary>
		protected Repository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java repository from a context, a designer and two executors. The order of
		/// the parameters in the JNI signature string must match the indexes used in `__args`.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/warren/persistence/Designer;Ljava/util/concurrent/ExecutorService;Ljava/util/concurrent/ExecutorService;)V", "")]
		public Repository (global::Android.Content.Context context, global::Com.Zenteza.Warren.Persistence.IDesigner designer, global::Java.Util.Concurrent.IExecutorService ioExecutor, global::Java.Util.Concurrent.IExecutorService uiExecutor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero `Handle` means a Java object is already bound to this instance, for
			// example when Java created the object and is activating its managed peer. Going on
			// would create a second Java object, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// Each argument is passed as its current JNI handle, or as `IntPtr.Zero`,
					// which Java receives as null. The interface-typed arguments are cast to
					// `Java.Lang.Object` to reach their `Handle`.
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((designer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) designer).Handle);
					__args [2] = new JniArgumentValue ((ioExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ioExecutor).Handle);
					__args [3] = new JniArgumentValue ((uiExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiExecutor).Handle);
					// For an instance whose type is exactly `Repository`, this call allocates the
					// Java object and runs its constructor at once. For a managed subclass, it
					// only allocates an instance of the subclass's own Java type, and the
					// constructor runs in `FinishCreateInstance`.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/zenteza/warren/persistence/Designer;Ljava/util/concurrent/ExecutorService;Ljava/util/concurrent/ExecutorService;)V", GetType (), __args);
					// `SetHandle` binds the new Java object to this instance before
					// `FinishCreateInstance`. That way, any overridden method the Java constructor
					// calls can already find this managed peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/zenteza/warren/persistence/Designer;Ljava/util/concurrent/ExecutorService;Ljava/util/concurrent/ExecutorService;)V", this, __args);
				}
			} finally {
				// Only the raw handles were copied into `__args`, so the argument objects are kept
				// reachable until both JNI calls have returned. Otherwise a collection in between
				// could finalize one of them while Java still reads its handle.
				GC.KeepAlive (context);
				GC.KeepAlive (designer);
				GC.KeepAlive (ioExecutor);
				GC.KeepAlive (uiExecutor);
			}
		}

		/// <summary>
		/// Same steps as the four-argument constructor, with an extra trailing Java `int`. This
		/// makes a different JNI signature, so a different Java constructor is selected.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/warren/persistence/Designer;Ljava/util/concurrent/ExecutorService;Ljava/util/concurrent/ExecutorService;I)V", "")]
		public Repository (global::Android.Content.Context context, global::Com.Zenteza.Warren.Persistence.IDesigner designer, global::Java.Util.Concurrent.IExecutorService ioExecutor, global::Java.Util.Concurrent.IExecutorService uiExecutor, int version)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((designer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) designer).Handle);
					__args [2] = new JniArgumentValue ((ioExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ioExecutor).Handle);
					__args [3] = new JniArgumentValue ((uiExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiExecutor).Handle);
					// The version is passed through unchanged as a Java int. The Version constant
					// above is one value callers may supply.
					__args [4] = new JniArgumentValue (version);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/zenteza/warren/persistence/Designer;Ljava/util/concurrent/ExecutorService;Ljava/util/concurrent/ExecutorService;I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/zenteza/warren/persistence/Designer;Ljava/util/concurrent/ExecutorService;Ljava/util/concurrent/ExecutorService;I)V", this, __args);
				}
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (designer);
				GC.KeepAlive (ioExecutor);
				GC.KeepAlive (uiExecutor);
			}
		}


		/// <summary>
		/// Caches the native callback delegate for `getValidPlacementIds`. The static field also
		/// keeps the delegate reachable for as long as JNI may call through it.
		/// </summary>
		static Delegate cb_getValidPlacementIds;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the `Register` attribute of `ValidPlacementIds`. The runtime
		/// asks for it when a managed subclass overrides the property. The delegate is built on the
		/// first request and reused afterwards; `CreateDelegate` wraps `n_GetValidPlacementIds` in
		/// the runtime's handling for calls that arrive from Java.
		/// </summary>
		static Delegate GetGetValidPlacementIdsHandler ()
		{
			if (cb_getValidPlacementIds == null)
				cb_getValidPlacementIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValidPlacementIds);
			return cb_getValidPlacementIds;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer of `native__this` with
		/// `DoNotTransfer`, because Java still owns that reference, then reads the property, which
		/// may be overridden. It returns the result as a new local reference that JNI passes back
		/// to Java.
		/// </summary>
		static IntPtr n_GetValidPlacementIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValidPlacementIds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter with no arguments. The caller receives a `FutureResult` wrapper
		/// that owns the returned local reference, not the placement ids themselves.
		/// </summary>
		public virtual unsafe global::Com.Zenteza.Warren.Persistence.FutureResult ValidPlacementIds {
			[Register ("getValidPlacementIds", "()Lcom/zenteza/warren/persistence/FutureResult;", "GetGetValidPlacementIdsHandler")] get {
			const string __id = "getValidPlacementIds.()Lcom/zenteza/warren/persistence/FutureResult;";
				try {
					// Passing `null` as the argument pointer matches the empty parameter list in
					// the `()` signature.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		/// <summary>
		/// Delegate cache for the `clearAllData` callback. It is filled on first use by
		/// `GetClearAllDataHandler`.
		/// </summary>
		static Delegate cb_clearAllData;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `ClearAllData`, resolved by the runtime only when a managed subclass
		/// overrides that method.
		/// </summary>
		static Delegate GetClearAllDataHandler ()
		{
			if (cb_clearAllData == null)
				cb_clearAllData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearAllData);
			return cb_clearAllData;
		}

		/// <summary>
		/// Java calls arrive here with the raw object reference; the call is forwarded to the
		/// possibly overridden `ClearAllData`, and nothing is returned because the Java method is
		/// void.
		/// </summary>
		static void n_ClearAllData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAllData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java `clearAllData()`. The method has neither arguments nor a result, so
		/// nothing needs converting or releasing, and the `finally` block stays empty.
		/// </summary>
		[Register ("clearAllData", "()V", "GetClearAllDataHandler")]
		public unsafe virtual void ClearAllData ()
		{
			const string __id = "clearAllData.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}


		/// <summary>
		/// Delegate cache for the single-argument Java `delete` callback.
		/// </summary>
		static Delegate cb_delete_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetDelete_Ljava_lang_Object_Handler ()
		{
			if (cb_delete_Ljava_lang_Object_ == null)
				cb_delete_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Delete_Ljava_lang_Object_);
			return cb_delete_Ljava_lang_Object_;
		}

		/// <summary>
		/// The item arrives as a plain Java object reference and is wrapped as `Java.Lang.Object`
		/// without taking ownership. If Java passes null, the override receives null.
		/// </summary>
		static void n_Delete_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.Delete (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method is generic in `T`, which erases to `Object`, so the managed side accepts
		/// any `Java.Lang.Object`. `JavaTypeParameters` records the type parameter name.
		/// </summary>
		[Register ("delete", "(Ljava/lang/Object;)V", "GetDelete_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual void Delete (global::Java.Lang.Object item)
		{
			const string __id = "delete.(Ljava/lang/Object;)V";
			// `ToLocalJniHandle` yields a fresh local reference, or zero for null. It is deleted
			// in the `finally` block so each call leaves no extra reference behind.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				// Keeps item reachable until after the Java call. Without it the collector could
				// finalize item while Java still uses the handle taken from it.
				GC.KeepAlive (item);
			}
		}


		/// <summary>
		/// Delegate cache for the `deleteAdvertisement(String)` callback.
		/// </summary>
		static Delegate cb_deleteAdvertisement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteAdvertisement_Ljava_lang_String_Handler ()
		{
			if (cb_deleteAdvertisement_Ljava_lang_String_ == null)
				cb_deleteAdvertisement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteAdvertisement_Ljava_lang_String_);
			return cb_deleteAdvertisement_Ljava_lang_String_;
		}

		static void n_DeleteAdvertisement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advertisementId)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `GetString` copies the Java string into a managed string. `DoNotTransfer` leaves the
			// JNI reference owned by the caller on the Java side.
			string p0 = JNIEnv.GetString (native_advertisementId, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAdvertisement (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Removes by id instead of by object. The `(Ljava/lang/String;)V` signature is what
		/// separates it from the generic `Delete`.
		/// </summary>
		[Register ("deleteAdvertisement", "(Ljava/lang/String;)V", "GetDeleteAdvertisement_Ljava_lang_String_Handler")]
		public unsafe virtual void DeleteAdvertisement (string advertisementId)
		{
			const string __id = "deleteAdvertisement.(Ljava/lang/String;)V";
			// `NewString` copies the managed string into a new Java string held as a local
			// reference. The `finally` block deletes that reference even if the Java call throws.
			IntPtr native_advertisementId = JNIEnv.NewString (advertisementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_advertisementId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_advertisementId);
			}
		}


		/// <summary>
		/// Delegate cache for the `findAdsForPlacement` callback.
		/// </summary>
		static Delegate cb_findAdsForPlacement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindAdsForPlacement_Ljava_lang_String_Handler ()
		{
			if (cb_findAdsForPlacement_Ljava_lang_String_ == null)
				cb_findAdsForPlacement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindAdsForPlacement_Ljava_lang_String_);
			return cb_findAdsForPlacement_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming placement id to a managed string, calls the possibly overridden
		/// method, and hands its `FutureResult` back to Java as a new local reference.
		/// </summary>
		static IntPtr n_FindAdsForPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Persistence.FutureResult __ret = __this.FindAdsForPlacement (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up ads for one placement id. The answer comes back as a `FutureResult` wrapper
		/// that takes over the returned local reference.
		/// </summary>
		[Register ("findAdsForPlacement", "(Ljava/lang/String;)Lcom/zenteza/warren/persistence/FutureResult;", "GetFindAdsForPlacement_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult FindAdsForPlacement (string placementId)
		{
			// `findAdsForPlacement` and `findValidAdvertisementForPlacement` share parameter and
			// return types. Only the method name in this key tells them apart, so it must match
			// the Java name exactly.
			const string __id = "findAdsForPlacement.(Ljava/lang/String;)Lcom/zenteza/warren/persistence/FutureResult;";
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}


		/// <summary>
		/// Delegate cache for the `findValidAdvertisementForPlacement` callback.
		/// </summary>
		static Delegate cb_findValidAdvertisementForPlacement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindValidAdvertisementForPlacement_Ljava_lang_String_Handler ()
		{
			if (cb_findValidAdvertisementForPlacement_Ljava_lang_String_ == null)
				cb_findValidAdvertisementForPlacement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindValidAdvertisementForPlacement_Ljava_lang_String_);
			return cb_findValidAdvertisementForPlacement_Ljava_lang_String_;
		}

		static IntPtr n_FindValidAdvertisementForPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Persistence.FutureResult __ret = __this.FindValidAdvertisementForPlacement (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument handling as `FindAdsForPlacement`, but it calls a different Java method.
		/// The placement string is released in the `finally` block after the call.
		/// </summary>
		[Register ("findValidAdvertisementForPlacement", "(Ljava/lang/String;)Lcom/zenteza/warren/persistence/FutureResult;", "GetFindValidAdvertisementForPlacement_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult FindValidAdvertisementForPlacement (string placementId)
		{
			const string __id = "findValidAdvertisementForPlacement.(Ljava/lang/String;)Lcom/zenteza/warren/persistence/FutureResult;";
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}


		/// <summary>
		/// Delegate cache for the `getAdvertisementAssetDirectory` callback.
		/// </summary>
		static Delegate cb_getAdvertisementAssetDirectory_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAdvertisementAssetDirectory_Ljava_lang_String_Handler ()
		{
			if (cb_getAdvertisementAssetDirectory_Ljava_lang_String_ == null)
				cb_getAdvertisementAssetDirectory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAdvertisementAssetDirectory_Ljava_lang_String_);
			return cb_getAdvertisementAssetDirectory_Ljava_lang_String_;
		}

		static IntPtr n_GetAdvertisementAssetDirectory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Persistence.FutureResult __ret = __this.GetAdvertisementAssetDirectory (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the id as a temporary Java string and wraps the Java result in `FutureResult`.
		/// The directory value itself is not read here.
		/// </summary>
		[Register ("getAdvertisementAssetDirectory", "(Ljava/lang/String;)Lcom/zenteza/warren/persistence/FutureResult;", "GetGetAdvertisementAssetDirectory_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult GetAdvertisementAssetDirectory (string id)
		{
			const string __id = "getAdvertisementAssetDirectory.(Ljava/lang/String;)Lcom/zenteza/warren/persistence/FutureResult;";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}


		/// <summary>
		/// Delegate cache for the `getAvailableBidTokens(int)` callback.
		/// </summary>
		static Delegate cb_getAvailableBidTokens_I;
#pragma warning disable 0169
		static Delegate GetGetAvailableBidTokens_IHandler ()
		{
			if (cb_getAvailableBidTokens_I == null)
				cb_getAvailableBidTokens_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetAvailableBidTokens_I);
			return cb_getAvailableBidTokens_I;
		}

		/// <summary>
		/// The `int` parameter arrives as a plain JNI value, so it needs no conversion or ownership
		/// handling before the call.
		/// </summary>
		static IntPtr n_GetAvailableBidTokens_I (IntPtr jnienv, IntPtr native__this, int maxBidTokenSize)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAvailableBidTokens (maxBidTokenSize));
		}
#pragma warning restore 0169

		/// <summary>
		/// The size limit is sent as a JNI `jint` exactly as given. The method creates no
		/// references, so the `finally` block has nothing to release.
		/// </summary>
		[Register ("getAvailableBidTokens", "(I)Lcom/zenteza/warren/persistence/FutureResult;", "GetGetAvailableBidTokens_IHandler")]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult GetAvailableBidTokens (int maxBidTokenSize)
		{
			const string __id = "getAvailableBidTokens.(I)Lcom/zenteza/warren/persistence/FutureResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxBidTokenSize);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		/// <summary>
		/// Delegate cache for the three-argument `getVisionAggregationData` callback.
		/// </summary>
		static Delegate cb_getVisionAggregationData_JILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetVisionAggregationData_JILjava_lang_String_Handler ()
		{
			if (cb_getVisionAggregationData_JILjava_lang_String_ == null)
				cb_getVisionAggregationData_JILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIL_L) n_GetVisionAggregationData_JILjava_lang_String_);
			return cb_getVisionAggregationData_JILjava_lang_String_;
		}

		/// <summary>
		/// `after` and `limit` arrive as plain `long` and `int` values. Only `filter` is a
		/// reference and needs copying into a managed string, which is then the third argument,
		/// `p2`.
		/// </summary>
		static IntPtr n_GetVisionAggregationData_JILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long after, int limit, IntPtr native_filter)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_filter, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Persistence.FutureResult __ret = __this.GetVisionAggregationData (after, limit, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature `(JILjava/lang/String;)` means `long`, `int`, `String` in that order.
		/// </summary>
		[Register ("getVisionAggregationData", "(JILjava/lang/String;)Lcom/zenteza/warren/persistence/FutureResult;", "GetGetVisionAggregationData_JILjava_lang_String_Handler")]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult GetVisionAggregationData (long after, int limit, string filter)
		{
			const string __id = "getVisionAggregationData.(JILjava/lang/String;)Lcom/zenteza/warren/persistence/FutureResult;";
			IntPtr native_filter = JNIEnv.NewString (filter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// `after` fills index 0 as a JNI `jlong` and `limit` fills index 1 as a `jint`,
				// matching the signature order. Swapping them would make Java misread both values.
				__args [0] = new JniArgumentValue (after);
				__args [1] = new JniArgumentValue (limit);
				__args [2] = new JniArgumentValue (native_filter);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filter);
			}
		}


		/// <summary>
		/// Delegate cache for the `getVisionAggregationInfo(long)` callback.
		/// </summary>
		static Delegate cb_getVisionAggregationInfo_J;
#pragma warning disable 0169
		static Delegate GetGetVisionAggregationInfo_JHandler ()
		{
			if (cb_getVisionAggregationInfo_J == null)
				cb_getVisionAggregationInfo_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetVisionAggregationInfo_J);
			return cb_getVisionAggregationInfo_J;
		}

		static IntPtr n_GetVisionAggregationInfo_J (IntPtr jnienv, IntPtr native__this, long after)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVisionAggregationInfo (after));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends `after` as a single JNI `jlong` and wraps whatever Java returns in a
		/// `FutureResult`. No references are created, so none are released.
		/// </summary>
		[Register ("getVisionAggregationInfo", "(J)Lcom/zenteza/warren/persistence/FutureResult;", "GetGetVisionAggregationInfo_JHandler")]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult GetVisionAggregationInfo (long after)
		{
			const string __id = "getVisionAggregationInfo.(J)Lcom/zenteza/warren/persistence/FutureResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (after);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		/// <summary>
		/// Delegate cache for the `init()` callback.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java `init()` with no arguments and no result.
		/// </summary>
		[Register ("init", "()V", "GetInitHandler")]
		public unsafe virtual void Init ()
		{
			const string __id = "init.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}


		/// <summary>
		/// Delegate cache for the two-argument `load` callback. Each `Load` overload has its own
		/// cache and handler, because each has its own JNI signature.
		/// </summary>
		static Delegate cb_load_Ljava_lang_String_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetLoad_Ljava_lang_String_Ljava_lang_Class_Handler ()
		{
			if (cb_load_Ljava_lang_String_Ljava_lang_Class_ == null)
				cb_load_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Load_Ljava_lang_String_Ljava_lang_Class_);
			return cb_load_Ljava_lang_String_Ljava_lang_Class_;
		}

		/// <summary>
		/// Both incoming references are wrapped without ownership: the id as a managed string and
		/// the class as `Java.Lang.Class`. The returned `FutureResult` goes back to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_Load_Ljava_lang_String_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_clazz)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Persistence.FutureResult __ret = __this.Load (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method is generic in `T`. `clazz` names the type to load, since the erased
		/// signature can only carry it as a `Class` object.
		/// </summary>
		[Register ("load", "(Ljava/lang/String;Ljava/lang/Class;)Lcom/zenteza/warren/persistence/FutureResult;", "GetLoad_Ljava_lang_String_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult Load (string id, global::Java.Lang.Class clazz)
		{
			const string __id = "load.(Ljava/lang/String;Ljava/lang/Class;)Lcom/zenteza/warren/persistence/FutureResult;";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				// `clazz` is passed through by its existing handle, so it needs no release. It is
				// kept alive in the `finally` block instead.
				__args [1] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (clazz);
			}
		}


		/// <summary>
		/// Delegate cache for the `load` overload that reports through a `LoadCallback`.
		/// </summary>
		static Delegate cb_load_Ljava_lang_String_Ljava_lang_Class_Lcom_zenteza_warren_persistence_Repository_LoadCallback_;
#pragma warning disable 0169
		static Delegate GetLoad_Ljava_lang_String_Ljava_lang_Class_Lcom_zenteza_warren_persistence_Repository_LoadCallback_Handler ()
		{
			if (cb_load_Ljava_lang_String_Ljava_lang_Class_Lcom_zenteza_warren_persistence_Repository_LoadCallback_ == null)
				cb_load_Ljava_lang_String_Ljava_lang_Class_Lcom_zenteza_warren_persistence_Repository_LoadCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Load_Ljava_lang_String_Ljava_lang_Class_Lcom_zenteza_warren_persistence_Repository_LoadCallback_);
			return cb_load_Ljava_lang_String_Ljava_lang_Class_Lcom_zenteza_warren_persistence_Repository_LoadCallback_;
		}

		static void n_Load_Ljava_lang_String_Ljava_lang_Class_Lcom_zenteza_warren_persistence_Repository_LoadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_clazz, IntPtr native_loadCallback)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			// Asking `GetObject` for the interface type gives the existing managed implementation,
			// or wraps a Java-only callback in `ILoadCallbackInvoker`, as named in the interface's
			// `Register` attribute.
			global::Com.Zenteza.Warren.Persistence.Repository.ILoadCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository.ILoadCallback> (native_loadCallback, JniHandleOwnership.DoNotTransfer);
			__this.Load (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload returns nothing. Any loaded value can reach the caller only through
		/// `loadCallback`'s `OnLoaded`, so the callback must stay usable after this call returns.
		/// </summary>
		[Register ("load", "(Ljava/lang/String;Ljava/lang/Class;Lcom/zenteza/warren/persistence/Repository$LoadCallback;)V", "GetLoad_Ljava_lang_String_Ljava_lang_Class_Lcom_zenteza_warren_persistence_Repository_LoadCallback_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual void Load (string id, global::Java.Lang.Class clazz, global::Com.Zenteza.Warren.Persistence.Repository.ILoadCallback loadCallback)
		{
			const string __id = "load.(Ljava/lang/String;Ljava/lang/Class;Lcom/zenteza/warren/persistence/Repository$LoadCallback;)V";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				// A null callback is passed to Java as a null reference. The id string is the only
				// temporary reference created, and it is the only one deleted in the `finally`
				// block.
				__args [2] = new JniArgumentValue ((loadCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (clazz);
				GC.KeepAlive (loadCallback);
			}
		}


		/// <summary>
		/// Delegate cache for the `loadAll(Class)` callback.
		/// </summary>
		static Delegate cb_loadAll_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetLoadAll_Ljava_lang_Class_Handler ()
		{
			if (cb_loadAll_Ljava_lang_Class_ == null)
				cb_loadAll_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LoadAll_Ljava_lang_Class_);
			return cb_loadAll_Ljava_lang_Class_;
		}

		static IntPtr n_LoadAll_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Persistence.FutureResult __ret = __this.LoadAll (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Loads every stored item of the Java type named by `clazz` and returns the pending result
		/// as a `FutureResult`. No temporary reference is made, so only `clazz` is kept alive.
		/// </summary>
		[Register ("loadAll", "(Ljava/lang/Class;)Lcom/zenteza/warren/persistence/FutureResult;", "GetLoadAll_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult LoadAll (global::Java.Lang.Class clazz)
		{
			const string __id = "loadAll.(Ljava/lang/Class;)Lcom/zenteza/warren/persistence/FutureResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (clazz);
			}
		}


		/// <summary>
		/// Delegate cache for the `loadAllAdAssets(String)` callback.
		/// </summary>
		static Delegate cb_loadAllAdAssets_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadAllAdAssets_Ljava_lang_String_Handler ()
		{
			if (cb_loadAllAdAssets_Ljava_lang_String_ == null)
				cb_loadAllAdAssets_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LoadAllAdAssets_Ljava_lang_String_);
			return cb_loadAllAdAssets_Ljava_lang_String_;
		}

		static IntPtr n_LoadAllAdAssets_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adId)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_adId, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Persistence.FutureResult __ret = __this.LoadAllAdAssets (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes an ad id as a temporary Java string and returns the Java result wrapped as a
		/// `FutureResult`.
		/// </summary>
		[Register ("loadAllAdAssets", "(Ljava/lang/String;)Lcom/zenteza/warren/persistence/FutureResult;", "GetLoadAllAdAssets_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult LoadAllAdAssets (string adId)
		{
			const string __id = "loadAllAdAssets.(Ljava/lang/String;)Lcom/zenteza/warren/persistence/FutureResult;";
			IntPtr native_adId = JNIEnv.NewString (adId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_adId);
			}
		}


		/// <summary>
		/// Delegate cache for the no-argument `loadAllReportToSend` callback.
		/// </summary>
		static Delegate cb_loadAllReportToSend;
#pragma warning disable 0169
		static Delegate GetLoadAllReportToSendHandler ()
		{
			if (cb_loadAllReportToSend == null)
				cb_loadAllReportToSend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadAllReportToSend);
			return cb_loadAllReportToSend;
		}

		static IntPtr n_LoadAllReportToSend (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadAllReportToSend ());
		}
#pragma warning restore 0169

		/// <summary>
		/// No arguments, so a null argument pointer is passed. The returned local reference becomes
		/// owned by the `FutureResult` wrapper.
		/// </summary>
		[Register ("loadAllReportToSend", "()Lcom/zenteza/warren/persistence/FutureResult;", "GetLoadAllReportToSendHandler")]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult LoadAllReportToSend ()
		{
			const string __id = "loadAllReportToSend.()Lcom/zenteza/warren/persistence/FutureResult;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		/// <summary>
		/// Delegate cache for the `loadReadyOrFailedReportToSend` callback.
		/// </summary>
		static Delegate cb_loadReadyOrFailedReportToSend;
#pragma warning disable 0169
		static Delegate GetLoadReadyOrFailedReportToSendHandler ()
		{
			if (cb_loadReadyOrFailedReportToSend == null)
				cb_loadReadyOrFailedReportToSend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadReadyOrFailedReportToSend);
			return cb_loadReadyOrFailedReportToSend;
		}

		static IntPtr n_LoadReadyOrFailedReportToSend (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadReadyOrFailedReportToSend ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call shape as `LoadAllReportToSend`; only the Java method name in `__id` differs.
		/// </summary>
		[Register ("loadReadyOrFailedReportToSend", "()Lcom/zenteza/warren/persistence/FutureResult;", "GetLoadReadyOrFailedReportToSendHandler")]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult LoadReadyOrFailedReportToSend ()
		{
			const string __id = "loadReadyOrFailedReportToSend.()Lcom/zenteza/warren/persistence/FutureResult;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		/// <summary>
		/// Delegate cache for the `loadValidPlacements` callback.
		/// </summary>
		static Delegate cb_loadValidPlacements;
#pragma warning disable 0169
		static Delegate GetLoadValidPlacementsHandler ()
		{
			if (cb_loadValidPlacements == null)
				cb_loadValidPlacements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadValidPlacements);
			return cb_loadValidPlacements;
		}

		static IntPtr n_LoadValidPlacements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadValidPlacements ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a `FutureResult` from Java `loadValidPlacements()`. This is a separate Java
		/// method from the `getValidPlacementIds` getter behind `ValidPlacementIds`.
		/// </summary>
		[Register ("loadValidPlacements", "()Lcom/zenteza/warren/persistence/FutureResult;", "GetLoadValidPlacementsHandler")]
		public unsafe virtual global::Com.Zenteza.Warren.Persistence.FutureResult LoadValidPlacements ()
		{
			const string __id = "loadValidPlacements.()Lcom/zenteza/warren/persistence/FutureResult;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.FutureResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		/// <summary>
		/// Delegate cache for the one-argument `save` callback. The other two `Save` overloads each
		/// have their own cache below.
		/// </summary>
		static Delegate cb_save_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSave_Ljava_lang_Object_Handler ()
		{
			if (cb_save_Ljava_lang_Object_ == null)
				cb_save_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Save_Ljava_lang_Object_);
			return cb_save_Ljava_lang_Object_;
		}

		static void n_Save_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.Save (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stores any Java object through the generic Java `save(T)`. The call returns nothing and
		/// takes no callback.
		/// </summary>
		[Register ("save", "(Ljava/lang/Object;)V", "GetSave_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual void Save (global::Java.Lang.Object item)
		{
			const string __id = "save.(Ljava/lang/Object;)V";
			// Creates a local reference for the item, or zero for null. It is deleted in the
			// `finally` block, and the item is kept alive until the call returns.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				GC.KeepAlive (item);
			}
		}


		/// <summary>
		/// Delegate cache for the `save` overload that takes a `SaveCallback`.
		/// </summary>
		static Delegate cb_save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_;
#pragma warning disable 0169
		static Delegate GetSave_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_Handler ()
		{
			if (cb_save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_ == null)
				cb_save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_);
			return cb_save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_;
		}

		static void n_Save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native__callback)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			// The callback reference is wrapped as an `ISaveCallback`, either the managed
			// implementation itself or an `ISaveCallbackInvoker` around a Java-only object.
			global::Com.Zenteza.Warren.Persistence.Repository.ISaveCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository.ISaveCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Save (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports through `callback` instead of returning a value. A null callback is sent to Java
		/// as null, and what Java does with it is decided on the Java side.
		/// </summary>
		[Register ("save", "(Ljava/lang/Object;Lcom/zenteza/warren/persistence/Repository$SaveCallback;)V", "GetSave_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual void Save (global::Java.Lang.Object item, global::Com.Zenteza.Warren.Persistence.Repository.ISaveCallback callback)
		{
			const string __id = "save.(Ljava/lang/Object;Lcom/zenteza/warren/persistence/Repository$SaveCallback;)V";
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_item);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				GC.KeepAlive (item);
				GC.KeepAlive (callback);
			}
		}


		/// <summary>
		/// Delegate cache for the `save` overload with a trailing `boolean`.
		/// </summary>
		static Delegate cb_save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_Z;
#pragma warning disable 0169
		static Delegate GetSave_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_ZHandler ()
		{
			if (cb_save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_Z == null)
				cb_save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_Save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_Z);
			return cb_save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_Z;
		}

		/// <summary>
		/// JNI delivers the `jboolean` as a managed `bool`, so `waitForResult` is forwarded
		/// unchanged.
		/// </summary>
		static void n_Save_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native__callback, bool waitForResult)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Persistence.Repository.ISaveCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository.ISaveCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Save (p0, p1, waitForResult);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as the two-argument callback overload plus `waitForResult`. The `Z` at the end of
		/// the signature is what selects this Java overload.
		/// </summary>
		[Register ("save", "(Ljava/lang/Object;Lcom/zenteza/warren/persistence/Repository$SaveCallback;Z)V", "GetSave_Ljava_lang_Object_Lcom_zenteza_warren_persistence_Repository_SaveCallback_ZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual void Save (global::Java.Lang.Object item, global::Com.Zenteza.Warren.Persistence.Repository.ISaveCallback callback, bool waitForResult)
		{
			const string __id = "save.(Ljava/lang/Object;Lcom/zenteza/warren/persistence/Repository$SaveCallback;Z)V";
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_item);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Stored as a JNI `jboolean` in the third slot, matching the `Z` in the signature.
				__args [2] = new JniArgumentValue (waitForResult);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				GC.KeepAlive (item);
				GC.KeepAlive (callback);
			}
		}


		/// <summary>
		/// Delegate cache for the `saveAndApplyState` callback.
		/// </summary>
		static Delegate cb_saveAndApplyState_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSaveAndApplyState_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_IHandler ()
		{
			if (cb_saveAndApplyState_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_I == null)
				cb_saveAndApplyState_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_SaveAndApplyState_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_I);
			return cb_saveAndApplyState_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_I;
		}

		static void n_SaveAndApplyState_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_advertisement, IntPtr native_placementId, int state)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The advertisement is wrapped as the bound model class and the placement id is copied
			// into a string. The `int` state is forwarded as is.
			global::Com.Zenteza.Warren.Model.Advertisement p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.Advertisement> (native_advertisement, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			__this.SaveAndApplyState (p0, p1, state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an advertisement, a placement id and an `int` state in one call. The meaning of
		/// the state values is defined on the Java side.
		/// </summary>
		[Register ("saveAndApplyState", "(Lcom/zenteza/warren/model/Advertisement;Ljava/lang/String;I)V", "GetSaveAndApplyState_Lcom_zenteza_warren_model_Advertisement_Ljava_lang_String_IHandler")]
		public unsafe virtual void SaveAndApplyState (global::Com.Zenteza.Warren.Model.Advertisement advertisement, string placementId, int state)
		{
			const string __id = "saveAndApplyState.(Lcom/zenteza/warren/model/Advertisement;Ljava/lang/String;I)V";
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// `Advertisement` is a bound class, so its `Handle` is read directly with no cast.
				// Null becomes a Java null, and the object is kept alive in the `finally` block.
				__args [0] = new JniArgumentValue ((advertisement == null) ? IntPtr.Zero : advertisement.Handle);
				__args [1] = new JniArgumentValue (native_placementId);
				__args [2] = new JniArgumentValue (state);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
				GC.KeepAlive (advertisement);
			}
		}


		/// <summary>
		/// Delegate cache for the `setMockDBHelper` callback.
		/// </summary>
		static Delegate cb_setMockDBHelper_Lcom_zenteza_warren_persistence_DatabaseHelper_;
#pragma warning disable 0169
		static Delegate GetSetMockDBHelper_Lcom_zenteza_warren_persistence_DatabaseHelper_Handler ()
		{
			if (cb_setMockDBHelper_Lcom_zenteza_warren_persistence_DatabaseHelper_ == null)
				cb_setMockDBHelper_Lcom_zenteza_warren_persistence_DatabaseHelper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMockDBHelper_Lcom_zenteza_warren_persistence_DatabaseHelper_);
			return cb_setMockDBHelper_Lcom_zenteza_warren_persistence_DatabaseHelper_;
		}

		static void n_SetMockDBHelper_Lcom_zenteza_warren_persistence_DatabaseHelper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_helper)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Persistence.DatabaseHelper p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.DatabaseHelper> (native_helper, JniHandleOwnership.DoNotTransfer);
			__this.SetMockDBHelper (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a `DatabaseHelper` to Java `setMockDBHelper` by its existing handle. The
		/// `DbHelper` property can also write that field directly.
		/// </summary>
		[Register ("setMockDBHelper", "(Lcom/zenteza/warren/persistence/DatabaseHelper;)V", "GetSetMockDBHelper_Lcom_zenteza_warren_persistence_DatabaseHelper_Handler")]
		public unsafe virtual void SetMockDBHelper (global::Com.Zenteza.Warren.Persistence.DatabaseHelper helper)
		{
			const string __id = "setMockDBHelper.(Lcom/zenteza/warren/persistence/DatabaseHelper;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((helper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) helper).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (helper);
			}
		}


		/// <summary>
		/// Delegate cache for the `setValidPlacements(List)` callback.
		/// </summary>
		static Delegate cb_setValidPlacements_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetValidPlacements_Ljava_util_List_Handler ()
		{
			if (cb_setValidPlacements_Ljava_util_List_ == null)
				cb_setValidPlacements_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValidPlacements_Ljava_util_List_);
			return cb_setValidPlacements_Ljava_util_List_;
		}

		static void n_SetValidPlacements_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placements)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `FromJniHandle` presents the incoming `java.util.List` as a managed
			// `IList<Placement>`. `DoNotTransfer` leaves the reference owned by the Java side.
			global::System.Collections.Generic.IList<global::Com.Zenteza.Warren.Model.Placement> p0 = global::Android.Runtime.JavaList<global::Com.Zenteza.Warren.Model.Placement>.FromJniHandle (native_placements, JniHandleOwnership.DoNotTransfer);
			__this.SetValidPlacements (p0);
		}
#pragma warning restore 0169

		[Register ("setValidPlacements", "(Ljava/util/List;)V", "GetSetValidPlacements_Ljava_util_List_Handler")]
		public unsafe virtual void SetValidPlacements (global::System.Collections.Generic.IList<global::Com.Zenteza.Warren.Model.Placement> placements)
		{
			const string __id = "setValidPlacements.(Ljava/util/List;)V";
			// Turns the managed list into a local reference to a Java list of placements. That
			// reference is deleted in the `finally` block once the call returns.
			IntPtr native_placements = global::Android.Runtime.JavaList<global::Com.Zenteza.Warren.Model.Placement>.ToLocalJniHandle (placements);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placements);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placements);
				GC.KeepAlive (placements);
			}
		}


		/// <summary>
		/// Delegate cache for the `trimVisionData(int)` callback.
		/// </summary>
		static Delegate cb_trimVisionData_I;
#pragma warning disable 0169
		static Delegate GetTrimVisionData_IHandler ()
		{
			if (cb_trimVisionData_I == null)
				cb_trimVisionData_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_TrimVisionData_I);
			return cb_trimVisionData_I;
		}

		static void n_TrimVisionData_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrimVisionData (size);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends `size` unchanged as a JNI `jint`. The method has no reference arguments, so
		/// nothing is released afterwards.
		/// </summary>
		[Register ("trimVisionData", "(I)V", "GetTrimVisionData_IHandler")]
		public unsafe virtual void TrimVisionData (int size)
		{
			const string __id = "trimVisionData.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}


		/// <summary>
		/// Delegate cache for the `updateAndSaveReportState` callback.
		/// </summary>
		static Delegate cb_updateAndSaveReportState_Ljava_lang_String_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetUpdateAndSaveReportState_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_updateAndSaveReportState_Ljava_lang_String_Ljava_lang_String_II == null)
				cb_updateAndSaveReportState_Ljava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_UpdateAndSaveReportState_Ljava_lang_String_Ljava_lang_String_II);
			return cb_updateAndSaveReportState_Ljava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// Converts both string references to managed strings in parameter order. The two `int`
		/// statuses pass through as plain values.
		/// </summary>
		static void n_UpdateAndSaveReportState_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_appId, int statusFrom, int statusTo)
		{
			global::Com.Zenteza.Warren.Persistence.Repository __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_appId, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAndSaveReportState (p0, p1, statusFrom, statusTo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature `(String, String, int, int)`: the placement and app ids come first, then the
		/// from and to status codes.
		/// </summary>
		[Register ("updateAndSaveReportState", "(Ljava/lang/String;Ljava/lang/String;II)V", "GetUpdateAndSaveReportState_Ljava_lang_String_Ljava_lang_String_IIHandler")]
		public unsafe virtual void UpdateAndSaveReportState (string placementId, string appId, int statusFrom, int statusTo)
		{
			const string __id = "updateAndSaveReportState.(Ljava/lang/String;Ljava/lang/String;II)V";
			// Both Java strings are created before the call and both are deleted in the `finally`
			// block after it.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			IntPtr native_appId = JNIEnv.NewString (appId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_appId);
				__args [2] = new JniArgumentValue (statusFrom);
				__args [3] = new JniArgumentValue (statusTo);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_appId);
			}
		}

		/// <summary>
		/// Shared by every `Repository` member. It resolves the Java class once and caches field
		/// and method IDs under the `__id` keys, so each ID is looked up through JNI only on its
		/// first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/Repository", typeof (Repository));

		/// <summary>
		/// Presents a Java object that implements `LoadCallback` but has no managed peer as an
		/// `ILoadCallback`, so C# code can call `OnLoaded` on it.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/persistence/Repository$LoadCallback", DoNotGenerateAcw=true)]
		internal class ILoadCallbackInvoker : global::Java.Lang.Object, ILoadCallback {

			/// <summary>
			/// Member table for the callback interface itself, separate from the one used by
			/// `Repository`.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/Repository$LoadCallback", typeof (ILoadCallbackInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is owned by this
			/// instance and released in `Dispose`.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's class, used only by `Validate` to test whether a handle implements
			/// `LoadCallback`.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class instead of the interface, because that class is also
			/// where `onLoaded` is resolved.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static ILoadCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILoadCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so an object that does not implement the
			/// interface is rejected before any wrapper state exists. The exception message names
			/// the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.persistence.Repository.LoadCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and then zeroes it, so a second `Dispose` does
			/// not delete the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// `GetObjectClass` returns a local reference that lives only for the current JNI
			/// frame. It is promoted to a global reference so it outlives this call, and then the
			/// local one is deleted.
			/// </summary>
			public ILoadCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache used when a managed class implements `ILoadCallback` and Java calls
			/// its `onLoaded`.
			/// </summary>
			static Delegate cb_onLoaded_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetOnLoaded_Ljava_lang_Object_Handler ()
			{
				if (cb_onLoaded_Ljava_lang_Object_ == null)
					cb_onLoaded_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoaded_Ljava_lang_Object_);
				return cb_onLoaded_Ljava_lang_Object_;
			}

			/// <summary>
			/// Finds the managed implementation behind `native__this` and forwards the loaded
			/// object, wrapped without ownership.
			/// </summary>
			static void n_OnLoaded_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Zenteza.Warren.Persistence.Repository.ILoadCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository.ILoadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLoaded (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance on the first call. It is resolved against `class_ref`,
			/// which can differ from one wrapped object to the next.
			/// </summary>
			IntPtr id_onLoaded_Ljava_lang_Object_;
			public unsafe void OnLoaded (global::Java.Lang.Object p0)
			{
				if (id_onLoaded_Ljava_lang_Object_ == IntPtr.Zero)
					id_onLoaded_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLoaded", "(Ljava/lang/Object;)V");
				// `p0` becomes a temporary local reference for the call and is deleted right after
				// `CallVoidMethod` returns.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onLoaded_Ljava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Does the same job for `SaveCallback`. Its two methods each have their own cached method
		/// ID and their own callback handler.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/persistence/Repository$SaveCallback", DoNotGenerateAcw=true)]
		internal class ISaveCallbackInvoker : global::Java.Lang.Object, ISaveCallback {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/Repository$SaveCallback", typeof (ISaveCallbackInvoker));

			IntPtr class_ref;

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

			public static ISaveCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISaveCallback> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose objects do not implement `SaveCallback` before the base
			/// constructor stores them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.persistence.Repository.SaveCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Caches the concrete class as a global reference, as `ILoadCallbackInvoker` does, for
			/// method lookup and for `ThresholdClass`.
			/// </summary>
			public ISaveCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Forwards a Java `onError` call to the managed implementation. The exception is
			/// wrapped as `Java.Lang.Exception` without taking ownership.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Zenteza.Warren.Persistence.Repository.ISaveCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository.ISaveCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// `onError`'s method ID, looked up on first use against this object's class.
			/// </summary>
			IntPtr id_onError_Ljava_lang_Exception_;
			public unsafe void OnError (global::Java.Lang.Exception p0)
			{
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				// The `JValue` is built directly from the exception wrapper's handle. No temporary
				// reference is created here, so none is deleted.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Exception_, __args);
			}

			static Delegate cb_onSaved;
#pragma warning disable 0169
			static Delegate GetOnSavedHandler ()
			{
				if (cb_onSaved == null)
					cb_onSaved = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSaved);
				return cb_onSaved;
			}

			/// <summary>
			/// Forwards a Java `onSaved` call, which has no arguments, to the managed
			/// implementation.
			/// </summary>
			static void n_OnSaved (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.Persistence.Repository.ISaveCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.Repository.ISaveCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSaved ();
			}
#pragma warning restore 0169

			IntPtr id_onSaved;
			public unsafe void OnSaved ()
			{
				if (id_onSaved == IntPtr.Zero)
					id_onSaved = JNIEnv.GetMethodID (class_ref, "onSaved", "()V");
				// No arguments, so `CallVoidMethod` is called without an argument array.
				JNIEnv.CallVoidMethod (Handle, id_onSaved);
			}

		}

		/// <summary>
		/// The third `Register` argument names `ILoadCallbackInvoker` as the wrapper the runtime
		/// uses when a Java `LoadCallback` must be seen as this interface. `T` is erased to
		/// `Object`.
		/// </summary>
		[Register ("com/zenteza/warren/persistence/Repository$LoadCallback", "", "Com.Zenteza.Warren.Persistence.Repository/ILoadCallbackInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public interface ILoadCallback : IJavaObject {

			// The connector points at the handler in `ILoadCallbackInvoker`, which is how Java
			// calls reach a managed class that implements this interface.
			[Register ("onLoaded", "(Ljava/lang/Object;)V", "GetOnLoaded_Ljava_lang_Object_Handler:Com.Zenteza.Warren.Persistence.Repository/ILoadCallbackInvoker, DraleRel")]
			void OnLoaded (global::Java.Lang.Object p0);

		}

		/// <summary>
		/// A save outcome is reported through one of two methods: `OnSaved` or `OnError`. The
		/// invoker type named here wraps Java-only implementations.
		/// </summary>
		[Register ("com/zenteza/warren/persistence/Repository$SaveCallback", "", "Com.Zenteza.Warren.Persistence.Repository/ISaveCallbackInvoker")]
		public interface ISaveCallback : IJavaObject {

			/// <summary>
			/// Receives the Java exception as a bound `Java.Lang.Exception`. Its connector resolves
			/// to the handler in `ISaveCallbackInvoker`.
			/// </summary>
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Zenteza.Warren.Persistence.Repository/ISaveCallbackInvoker, DraleRel")]
			void OnError (global::Java.Lang.Exception p0);

			/// <summary>
			/// No arguments, so it maps to the `()V` signature. Its connector is the
			/// `GetOnSavedHandler` method of the invoker.
			/// </summary>
			[Register ("onSaved", "()V", "GetOnSavedHandler:Com.Zenteza.Warren.Persistence.Repository/ISaveCallbackInvoker, DraleRel")]
			void OnSaved ();

		}
	}
}
