/*
 * Exposes to C# a Java interface whose methods turn a Java object into ContentValues, turn
 * ContentValues back into an object, and return a table-name string. A raw JNI handle becomes an
 * IDBAdapterInvoker. The invoker checks the handle in Validate, keeps a global reference to the
 * object's runtime class, and resolves each Java method ID on its first call before invoking it
 * through JNIEnv. Calls from Java onto a managed implementation go the other way: the static n_
 * methods wrap the incoming handles, call the managed method, and return the result as a JNI
 * handle. Each Get...Handler method creates the delegate for its n_ method once and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Persistence {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.persistence']/interface[@name='DBAdapter']"
	[Register ("com/zenteza/warren/persistence/DBAdapter", "", "Com.Zenteza.Warren.Persistence.IDBAdapterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IDBAdapter : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.persistence']/interface[@name='DBAdapter']/method[@name='fromContentValues' and count(parameter)=1 and parameter[1][@type='android.content.ContentValues']]"
		[Register ("fromContentValues", "(Landroid/content/ContentValues;)Ljava/lang/Object;", "GetFromContentValues_Landroid_content_ContentValues_Handler:Com.Zenteza.Warren.Persistence.IDBAdapterInvoker, DraleRel")]
		global::Java.Lang.Object FromContentValues (global::Android.Content.ContentValues p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.persistence']/interface[@name='DBAdapter']/method[@name='tableName' and count(parameter)=0]"
		[Register ("tableName", "()Ljava/lang/String;", "GetTableNameHandler:Com.Zenteza.Warren.Persistence.IDBAdapterInvoker, DraleRel")]
		string TableName ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.persistence']/interface[@name='DBAdapter']/method[@name='toContentValues' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("toContentValues", "(Ljava/lang/Object;)Landroid/content/ContentValues;", "GetToContentValues_Ljava_lang_Object_Handler:Com.Zenteza.Warren.Persistence.IDBAdapterInvoker, DraleRel")]
		global::Android.Content.ContentValues ToContentValues (global::Java.Lang.Object p0);
	}

	[global::Android.Runtime.Register ("com/zenteza/warren/persistence/DBAdapter", DoNotGenerateAcw=true)]
	internal partial class IDBAdapterInvoker : global::Java.Lang.Object, IDBAdapter {
		/// <summary>
		/// Shared by every invoker instance; resolves the interface's Java type by its JNI name,
		/// and JniPeerMembers and ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/DBAdapter", typeof (IDBAdapterInvoker));

		static IntPtr java_class_ref {
			// Handle of the interface class itself, used only by Validate for the instance-of
			// test; it is not the same as class_ref, which is the concrete runtime class of the
			// wrapped object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the per-instance runtime class rather than the interface class, so method
			// lookups in this invoker resolve against the implementing class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker: created in the constructor and deleted in
		/// Dispose. A local reference would stop being valid once the constructor's JNI frame ends,
		/// but the method-ID lookups below use it on later calls.
		/// </summary>
		IntPtr class_ref;

		public static IDBAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDBAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle to an object that does not implement
		/// the interface throws InvalidCastException, naming the object's actual class, before any
		/// wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.persistence.DBAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the zeroing together keep a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDBAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; it is promoted to a global one and the
			// local one is deleted at once so it does not stay in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_fromContentValues_Landroid_content_ContentValues_;
#pragma warning disable 0169
		static Delegate GetFromContentValues_Landroid_content_ContentValues_Handler ()
		{
			// Built on the first request and then reused, so every later registration gets the
			// same delegate instance.
			if (cb_fromContentValues_Landroid_content_ContentValues_ == null)
				cb_fromContentValues_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromContentValues_Landroid_content_ContentValues_);
			return cb_fromContentValues_Landroid_content_ContentValues_;
		}

		static IntPtr n_FromContentValues_Landroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer, because these handles belong to the Java caller's frame and the
			// wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDBAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a local JNI handle, which becomes the
			// Java method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromContentValues (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_fromContentValues_Landroid_content_ContentValues_;
		public unsafe global::Java.Lang.Object FromContentValues (global::Android.Content.ContentValues p0)
		{
			// Zero means the method ID is not resolved yet; it is looked up once against class_ref
			// and cached for every later call on this invoker.
			if (id_fromContentValues_Landroid_content_ContentValues_ == IntPtr.Zero)
				id_fromContentValues_Landroid_content_ContentValues_ = JNIEnv.GetMethodID (class_ref, "fromContentValues", "(Landroid/content/ContentValues;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// A null argument goes over as a zero handle, which Java receives as null; otherwise
			// the existing handle is passed and no new reference is created.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef gives the local reference returned by CallObjectMethod to the new
			// wrapper, which becomes responsible for releasing it.
			var __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_fromContentValues_Landroid_content_ContentValues_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_tableName;
#pragma warning disable 0169
		static Delegate GetTableNameHandler ()
		{
			if (cb_tableName == null)
				cb_tableName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TableName);
			return cb_tableName;
		}

		static IntPtr n_TableName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDBAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string whose handle is the return value
			// seen by Java.
			return JNIEnv.NewString (__this.TableName ());
		}
#pragma warning restore 0169

		IntPtr id_tableName;
		public unsafe string TableName ()
		{
			if (id_tableName == IntPtr.Zero)
				id_tableName = JNIEnv.GetMethodID (class_ref, "tableName", "()Ljava/lang/String;");
			// GetString with TransferLocalRef reads the returned Java string into a managed string
			// and takes over the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_tableName), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toContentValues_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetToContentValues_Ljava_lang_Object_Handler ()
		{
			if (cb_toContentValues_Ljava_lang_Object_ == null)
				cb_toContentValues_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToContentValues_Ljava_lang_Object_);
			return cb_toContentValues_Ljava_lang_Object_;
		}

		static IntPtr n_ToContentValues_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Persistence.IDBAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ToContentValues (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_toContentValues_Ljava_lang_Object_;
		public unsafe global::Android.Content.ContentValues ToContentValues (global::Java.Lang.Object p0)
		{
			if (id_toContentValues_Ljava_lang_Object_ == IntPtr.Zero)
				id_toContentValues_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "toContentValues", "(Ljava/lang/Object;)Landroid/content/ContentValues;");
			// Unlike FromContentValues, the argument goes through ToLocalJniHandle, which creates
			// a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toContentValues_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			// Released after the result has been wrapped, because the Java call no longer needs
			// the argument reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
