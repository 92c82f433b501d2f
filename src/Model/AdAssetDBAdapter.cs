/*
 * Exposes a Java database adapter to .NET that turns AdAsset objects into ContentValues rows for
 * the adAsset table, turns rows back into AdAsset objects, and reports that table's name. Each
 * public method forwards through JNI to the Java implementation, using a JniPeerMembers instance
 * that all instances share and that holds the class and method lookups. Calls also run the other
 * way: each Register attribute names a handler whose delegate lets Java reach a managed override
 * of fromContentValues, tableName or toContentValues. The column-name constants match the columns
 * in the CREATE statement, which makes item_id unique and also the pair of local_path and
 * ad_identifier.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Model
{
  /// <summary>
  /// <para>Implementation of DBAdapter for AdAsset. </para>
  /// </summary>
  /// <java-name>
  /// com/zenteza/warren/model/AdAssetDBAdapter
  /// </java-name>
  [global::Android.Runtime.Register ("com/zenteza/warren/model/AdAssetDBAdapter", DoNotGenerateAcw=true)]
  public class AdAssetDBAdapter : global::Java.Lang.Object, global::Com.Zenteza.Warren.Persistence.IDBAdapter {
    /// <summary>
    /// <para>Create the table query for supported db schema. </para>
    /// </summary>
    /// <java-name>
    /// CREATE_ASSET_TABLE_QUERY
    /// </java-name>
    [global::Android.Runtime.Register ("CREATE_ASSET_TABLE_QUERY")]
    public const string CreateAssetTableQuery = "CREATE TABLE IF NOT EXISTS adAsset ( _id INTEGER PRIMARY KEY AUTOINCREMENT, item_id TEXT UNIQUE, paren_id TEXT , ad_identifier TEXT NOT NULL, server_path TEXT, local_path TEXT NOT NULL, file_status SHORT, file_type SHORT, file_size INT, retry_count SHORT, retry_error SHORT, unique ( local_path, ad_identifier ));";

    /// <summary>
    /// <para>Columns in the db table. </para>
    /// </summary>
    /// <java-name>
    /// com/zenteza/warren/model/AdAssetDBAdapter$AdAssetColumns
    /// </java-name>
    [global::Android.Runtime.Register ("com/zenteza/warren/model/AdAssetDBAdapter$AdAssetColumns", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'AdAssetColumns' type. This type will be removed in a future release.", true)]
    public abstract class AdAssetColumnsConsts : global::Com.Zenteza.Warren.Model.AdAssetDBAdapter.AdAssetColumns {
      /// <summary>
      /// The private constructor means no code outside this type can instantiate or subclass it,
      /// and the Obsolete attribute's error flag makes any reference fail to compile, so
      /// AdAssetColumns is the type to use.
      /// </summary>
      private AdAssetColumnsConsts ()
      {
      }
    }

    /// <summary>
    /// <para>Columns in the db table. </para>
    /// </summary>
    /// <java-name>
    /// com/zenteza/warren/model/AdAssetDBAdapter$AdAssetColumns
    /// </java-name>
    [global::Android.Runtime.Register ("com/zenteza/warren/model/AdAssetDBAdapter$AdAssetColumns", DoNotGenerateAcw=true)]
    public abstract class AdAssetColumns : global::Java.Lang.Object {
      /// <summary>
      /// <para>String to send as unique key where required </para>
      /// </summary>
      /// <java-name>
      /// COLUMN_IDENTIFIER
      /// </java-name>
      [global::Android.Runtime.Register ("COLUMN_IDENTIFIER")]
      public const string ColumnIdentifier = "item_id";
      /// <summary>
      /// <para>Serverside id responsible for ad targeting eventId, placementId, etc </para>
      /// </summary>
      /// <java-name>
      /// COLUMN_AD_ID
      /// </java-name>
      [global::Android.Runtime.Register ("COLUMN_AD_ID")]
      public const string ColumnAdId = "ad_identifier";
      /// <summary>
      /// <para>Serverside key of the asset. </para>
      /// </summary>
      /// <java-name>
      /// COLUMN_SERVER_PATH
      /// </java-name>
      [global::Android.Runtime.Register ("COLUMN_SERVER_PATH")]
      public const string ColumnServerPath = "server_path";
      /// <summary>
      /// <para>Local path in the cache of the AssetFile. </para>
      /// </summary>
      /// <java-name>
      /// COLUMN_LOCAL_PATH
      /// </java-name>
      [global::Android.Runtime.Register ("COLUMN_LOCAL_PATH")]
      public const string ColumnLocalPath = "local_path";
      /// <summary>
      /// <para>Link between parent and child asset.Typically root asset will have a null value. </para>
      /// </summary>
      /// <java-name>
      /// COLUMN_PARENT_ID
      /// </java-name>
      [global::Android.Runtime.Register ("COLUMN_PARENT_ID")]
      public const string ColumnParentId = "paren_id";
      /// <summary>
      /// <para>One of @link AdAsset.FileStatus </para>
      /// </summary>
      /// <java-name>
      /// COLUMN_FILE_STATUS
      /// </java-name>
      [global::Android.Runtime.Register ("COLUMN_FILE_STATUS")]
      public const string ColumnFileStatus = "file_status";
      /// <summary>
      /// <para>One of @link AdAsset.FileType </para>
      /// </summary>
      /// <java-name>
      /// COLUMN_FILE_TYPE
      /// </java-name>
      [global::Android.Runtime.Register ("COLUMN_FILE_TYPE")]
      public const string ColumnFileType = "file_type";
      /// <summary>
      /// <para>The size in Bytes. </para>
      /// </summary>
      /// <java-name>
      /// COLUMN_FILE_SIZE
      /// </java-name>
      [global::Android.Runtime.Register ("COLUMN_FILE_SIZE")]
      public const string ColumnFileSize = "file_size";
      /// <summary>
      /// <para>Retry count in case of downloads failure or MRaid open errors. </para>
      /// </summary>
      /// <java-name>
      /// COLUMN_RETRY_COUNT
      /// </java-name>
      [global::Android.Runtime.Register ("COLUMN_RETRY_COUNT")]
      public const string ColumnRetryCount = "retry_count";
      /// <summary>
      /// <para>Last error code in trying to download file / render MRaid </para>
      /// </summary>
      /// <java-name>
      /// COLUMN_RETRY_ERROR
      /// </java-name>
      [global::Android.Runtime.Register ("COLUMN_RETRY_ERROR")]
      public const string ColumnRetryError = "retry_error";
      /// <summary>
      /// <para>Table name for Advertisement Asset database. </para>
      /// </summary>
      /// <java-name>
      /// TABLE_NAME
      /// </java-name>
      [global::Android.Runtime.Register ("TABLE_NAME")]
      public const string TableName = "adAsset";

      /// <summary>
      /// The internal constructor limits subclassing of AdAssetColumns to this assembly; its
      /// members are constants and are read through the type, not through an instance.
      /// </summary>
      internal AdAssetColumns ()
      {
      }
    }

    /// <summary>
    /// Gives the runtime the JNI handle of the Java class that this binding level represents, which
    /// it compares with an instance's real type when choosing how to dispatch calls.
    /// </summary>
    protected override global::System.IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// The managed counterpart of ThresholdClass; it is the type registered in _members below.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// One static instance caches the Java class reference and the method IDs, keyed by the JNI
    /// name-and-signature strings used in the calls below, so each lookup happens once for all
    /// instances.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/warren/model/AdAssetDBAdapter", typeof (global::Com.Zenteza.Warren.Model.AdAssetDBAdapter));
    /// <summary>
    /// Declared with new to hide the inherited class_ref, so code that uses this type gets this
    /// class's handle and not the base class's.
    /// </summary>
    internal static new global::System.IntPtr class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Wraps a Java object that already exists; transfer tells the wrapper whether it now owns
    /// javaReference or must leave it to the caller.
    /// </summary>
    protected AdAssetDBAdapter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='AdAssetDBAdapter']/constructor[@name='AdAssetDBAdapter' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public unsafe AdAssetDBAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero Handle means the instance is already bound to a Java object, as when Java
      // itself created it, so making a second Java object here would orphan the first.
      if (Handle != IntPtr.Zero)
        return;

      try {
        // Starts creating the Java object with the no-argument ()V constructor; GetType() is
        // passed so that a managed subclass gets its own Java counterpart.
        var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
        // Takes ownership of the local reference, so the wrapper now manages the Java object's
        // lifetime.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
      } finally {
      }
    }

    /// <summary>
    /// Cached on the first request and then reused, so the marshalling delegate is built only once
    /// for the process.
    /// </summary>
    static Delegate cb_fromContentValues_Landroid_content_ContentValues_;
#pragma warning disable 0169
    /// <summary>
    /// The Register attribute names this handler; the runtime calls it when a managed subclass
    /// overrides FromContentValues, so that Java calls to fromContentValues reach the override.
    /// </summary>
    static Delegate GetFromContentValues_Landroid_content_ContentValues_Handler ()
    {
      if (cb_fromContentValues_Landroid_content_ContentValues_ == null)
        cb_fromContentValues_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromContentValues_Landroid_content_ContentValues_);
      return cb_fromContentValues_Landroid_content_ContentValues_;
    }

    /// <summary>
    /// The native entry point Java calls. It wraps the raw handles without taking ownership, since
    /// Java still owns them, then calls the virtual method and returns its result as a new local
    /// reference.
    /// </summary>
    static global::System.IntPtr n_FromContentValues_Landroid_content_ContentValues_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_values)
    {
      global::Com.Zenteza.Warren.Model.AdAssetDBAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.AdAssetDBAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Android.Content.ContentValues values = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_values, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FromContentValues (values));
      return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='AdAssetDBAdapter']/method[@name='fromContentValues' and count(parameter)=1 and parameter[1][@type='android.content.ContentValues']]"
    [Register ("fromContentValues", "(Landroid/content/ContentValues;)Lcom/zenteza/warren/model/AdAsset;", "GetFromContentValues_Landroid_content_ContentValues_Handler")]
    public virtual unsafe global::Com.Zenteza.Warren.Model.AdAsset FromContentValues (global::Android.Content.ContentValues values)
    {
      // Packs the one argument into a stack buffer in the form the JNI call expects.
      try {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        // A null values argument becomes a null Java reference, so the Java method decides what
        // null means.
        __args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fromContentValues.(Landroid/content/ContentValues;)Lcom/zenteza/warren/model/AdAsset;", this, __args);
        // Wraps the returned AdAsset and takes ownership of the local reference JNI gave back.
        return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.AdAsset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps values reachable until the Java call ends, so its Java object is not collected
        // while Java still uses the handle taken above.
        global::System.GC.KeepAlive (values);
      }
    }

    /// <summary>
    /// Same lazy, one-time caching as the fromContentValues delegate, here for tableName.
    /// </summary>
    static Delegate cb_tableName;
#pragma warning disable 0169
    static Delegate GetTableNameHandler ()
    {
      if (cb_tableName == null)
        cb_tableName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TableName);
      return cb_tableName;
    }

    /// <summary>
    /// Converts the managed override's string into a new Java string, because Java expects a
    /// jstring handle, not a .NET string.
    /// </summary>
    static global::System.IntPtr n_TableName (global::System.IntPtr jnienv, global::System.IntPtr native__this)
    {
      global::Com.Zenteza.Warren.Model.AdAssetDBAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.AdAssetDBAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.NewString (__this.TableName ());
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='AdAssetDBAdapter']/method[@name='tableName' and count(parameter)=0]"
    [Register ("tableName", "()Ljava/lang/String;", "GetTableNameHandler")]
    public virtual unsafe string TableName ()
    {
      try {
        // No arguments are passed, so null stands in for the argument buffer.
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("tableName.()Ljava/lang/String;", this, null);
        // Copies the Java string into a .NET string and releases the local reference.
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Caches the delegate for toContentValues in the same lazy, one-time way.
    /// </summary>
    static Delegate cb_toContentValues_Lcom_zenteza_warren_model_AdAsset_;
#pragma warning disable 0169
    static Delegate GetToContentValues_Lcom_zenteza_warren_model_AdAsset_Handler ()
    {
      if (cb_toContentValues_Lcom_zenteza_warren_model_AdAsset_ == null)
        cb_toContentValues_Lcom_zenteza_warren_model_AdAsset_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToContentValues_Lcom_zenteza_warren_model_AdAsset_);
      return cb_toContentValues_Lcom_zenteza_warren_model_AdAsset_;
    }

    /// <summary>
    /// Mirrors the fromContentValues entry point with the types swapped: it gets an AdAsset handle
    /// and returns a ContentValues handle.
    /// </summary>
    static global::System.IntPtr n_ToContentValues_Lcom_zenteza_warren_model_AdAsset_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_item)
    {
      global::Com.Zenteza.Warren.Model.AdAssetDBAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.AdAssetDBAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Zenteza.Warren.Model.AdAsset item = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.AdAsset> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToContentValues (item));
      return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='AdAssetDBAdapter']/method[@name='toContentValues' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.model.AdAsset']]"
    [Register ("toContentValues", "(Lcom/zenteza/warren/model/AdAsset;)Landroid/content/ContentValues;", "GetToContentValues_Lcom_zenteza_warren_model_AdAsset_Handler")]
    public virtual unsafe global::Android.Content.ContentValues ToContentValues (global::Com.Zenteza.Warren.Model.AdAsset item)
    {
      try {
        // Same one-slot argument buffer as FromContentValues; a null item is passed to Java as a
        // null reference.
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toContentValues.(Lcom/zenteza/warren/model/AdAsset;)Landroid/content/ContentValues;", this, __args);
        // Wraps the ContentValues that Java built and takes ownership of its local reference.
        return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps item alive until the Java call ends, for the same reason values is kept alive in
        // FromContentValues.
        global::System.GC.KeepAlive (item);
      }
    }

    // Explicit interface implementation: Com.Zenteza.Warren.Persistence.IDBAdapter.FromContentValues(ContentValues) -> Java.Lang.Object
    global::Java.Lang.Object global::Com.Zenteza.Warren.Persistence.IDBAdapter.FromContentValues (global::Android.Content.ContentValues p0)
    {
      // The interface declares its return type as Java.Lang.Object, so the AdAsset result is cast
      // up with JavaCast to satisfy that signature.
      return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (FromContentValues (p0));
    }

    // Explicit interface implementation: Com.Zenteza.Warren.Persistence.IDBAdapter.ToContentValues(Java.Lang.Object) -> ContentValues
    global::Android.Content.ContentValues global::Com.Zenteza.Warren.Persistence.IDBAdapter.ToContentValues (global::Java.Lang.Object p0)
    {
      // The interface passes a plain Java.Lang.Object, so it is cast to AdAsset before forwarding;
      // if the object passed in is of another Java class, the cast throws.
      return ToContentValues (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Zenteza.Warren.Model.AdAsset> (p0));
    }

  }
}
