/*
 * Binds a Java adapter that turns VisionData objects into Android ContentValues and back and names
 * the table they belong to. Each public method forwards through JNI to the Java method of the same
 * signature; each static n_ handler is the reverse path, letting Java call a managed override,
 * with its delegate built once by the Get…Handler method named in the Register attribute.
 * Constants give the vision_data table schema and column names, and the explicit IDBAdapter
 * members adapt the typed methods to the interface's Java.Lang.Object signatures.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Model
{
    [Register("com/zenteza/warren/model/VisionDataDBAdapter", DoNotGenerateAcw = true)]
    public class VisionDataDBAdapter : global::Java.Lang.Object, global::Com.Zenteza.Warren.Persistence.IDBAdapter
    {

        [Register("CREATE_VISION_TABLE_QUERY")]
        public const string CreateVisionTableQuery = @"CREATE TABLE IF NOT EXISTS vision_data(_id INTEGER PRIMARY KEY AUTOINCREMENT, timestamp NUMERIC, creative TEXT, campaign TEXT, advertiser TEXT )";
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/warren/model/VisionDataDBAdapter", typeof(VisionDataDBAdapter));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected VisionDataDBAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='VisionDataDBAdapter']/constructor[@name='VisionDataDBAdapter' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe VisionDataDBAdapter() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle already attached means the Java object exists for this peer, so creating a
            // second one here would leave the first unbound.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try
            {
                // Three steps in a fixed order: allocate the Java object for this runtime type,
                // bind it to this peer while taking over the local reference, then run the
                // no-argument Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached callback delegate, null until the handler method below first builds it.
        /// </summary>
        static Delegate? cb_fromContentValues_Landroid_content_ContentValues_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the JNI-callable wrapper around n_FromContentValues on first request and returns
        /// the same delegate on every later call.
        /// </summary>
        static Delegate GetFromContentValues_Landroid_content_ContentValues_Handler()
        {
            if (cb_fromContentValues_Landroid_content_ContentValues_ == null)
                cb_fromContentValues_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FromContentValues_Landroid_content_ContentValues_);
            return cb_fromContentValues_Landroid_content_ContentValues_;
        }

        /// <summary>
        /// Java-to-managed entry: both incoming references belong to the Java caller, so they are
        /// wrapped with DoNotTransfer; the virtual call lets a managed override run, and its result
        /// goes back as a new local reference the caller owns. A null ContentValues reaches the
        /// method as null.
        /// </summary>
        static IntPtr n_FromContentValues_Landroid_content_ContentValues_(IntPtr jnienv, IntPtr native__this, IntPtr native_values)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.VisionDataDBAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var values = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues>(native_values, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.FromContentValues(values));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='VisionDataDBAdapter']/method[@name='fromContentValues' and count(parameter)=1 and parameter[1][@type='android.content.ContentValues']]"
        [Register("fromContentValues", "(Landroid/content/ContentValues;)Lcom/zenteza/warren/model/VisionData;", "GetFromContentValues_Landroid_content_ContentValues_Handler")]
        public virtual unsafe global::Com.Zenteza.Warren.Model.VisionData? FromContentValues(global::Android.Content.ContentValues? values)
        {
            // The key the peer-members table uses to look up and cache the Java method ID: method
            // name, a dot, then the JNI signature.
            const string __id = "fromContentValues.(Landroid/content/ContentValues;)Lcom/zenteza/warren/model/VisionData;";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null argument travels to Java as a null reference (IntPtr.Zero).
                __args[0] = new JniArgumentValue((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object)values).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned local reference is handed to the wrapper; a null Java result comes
                // back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.VisionData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the argument's peer reachable until the Java call has returned, so its
                // handle stays valid during the call.
                GC.KeepAlive(values);
            }
        }

        static Delegate? cb_tableName;
#pragma warning disable 0169
        static Delegate GetTableNameHandler()
        {
            if (cb_tableName == null)
                cb_tableName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_TableName);
            return cb_tableName;
        }

        /// <summary>
        /// Java-to-managed path for tableName: runs the possibly overridden managed TableName and
        /// returns its result to Java as a newly created Java string.
        /// </summary>
        static IntPtr n_TableName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.VisionDataDBAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.TableName());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='VisionDataDBAdapter']/method[@name='tableName' and count(parameter)=0]"
        [Register("tableName", "()Ljava/lang/String;", "GetTableNameHandler")]
        public virtual unsafe string? TableName()
        {
            const string __id = "tableName.()Ljava/lang/String;";

            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the Java string into a managed string and releases the local reference it
                // came in.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the toContentValues callback, filled on first use by the method
        /// below.
        /// </summary>
        static Delegate? cb_toContentValues_Lcom_zenteza_warren_model_VisionData_;
#pragma warning disable 0169
        static Delegate GetToContentValues_Lcom_zenteza_warren_model_VisionData_Handler()
        {
            if (cb_toContentValues_Lcom_zenteza_warren_model_VisionData_ == null)
                cb_toContentValues_Lcom_zenteza_warren_model_VisionData_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToContentValues_Lcom_zenteza_warren_model_VisionData_);
            return cb_toContentValues_Lcom_zenteza_warren_model_VisionData_;
        }

        /// <summary>
        /// Reverse path of ToContentValues: wraps the caller's references without owning them,
        /// calls the managed method, and returns the ContentValues as a new local reference.
        /// </summary>
        static IntPtr n_ToContentValues_Lcom_zenteza_warren_model_VisionData_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.VisionDataDBAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var item = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.VisionData>(native_item, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.ToContentValues(item));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='VisionDataDBAdapter']/method[@name='toContentValues' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.model.VisionData']]"
        [Register("toContentValues", "(Lcom/zenteza/warren/model/VisionData;)Landroid/content/ContentValues;", "GetToContentValues_Lcom_zenteza_warren_model_VisionData_Handler")]
        public virtual unsafe global::Android.Content.ContentValues? ToContentValues(global::Com.Zenteza.Warren.Model.VisionData? item)
        {
            const string __id = "toContentValues.(Lcom/zenteza/warren/model/VisionData;)Landroid/content/ContentValues;";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // Same argument pattern as FromContentValues: one stack slot, with null sent as
                // IntPtr.Zero.
                __args[0] = new JniArgumentValue((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object)item).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Holds the item's peer alive across the Java call.
                GC.KeepAlive(item);
            }
        }

        // Explicit IDBAdapter interface implementation
        global::Java.Lang.Object global::Com.Zenteza.Warren.Persistence.IDBAdapter.FromContentValues(global::Android.Content.ContentValues? p0) => global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object>(FromContentValues(p0))!;

        // Explicit IDBAdapter interface implementation
        global::Android.Content.ContentValues global::Com.Zenteza.Warren.Persistence.IDBAdapter.ToContentValues(global::Java.Lang.Object? p0) => ToContentValues(global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Zenteza.Warren.Model.VisionData>(p0))!;

        /// <summary>
        /// Maps to the same Java nested class as VisionDataColumns; the Obsolete attribute's true
        /// flag makes any use a compile error, and the private constructor keeps it from being
        /// instantiated or subclassed elsewhere.
        /// </summary>
        [Register("com/zenteza/warren/model/VisionDataDBAdapter$VisionDataColumns", DoNotGenerateAcw = true)]
        [global::System.ObsoleteAttribute("Use the 'VisionDataColumns' type. This type will be removed in a future release.", true)]
        public abstract class VisionDataColumnsConsts : VisionDataDBAdapter.VisionDataColumns
        {
            private VisionDataColumnsConsts()
            {
            }
        }

        /// <summary>
        /// Holds only constants for the nested Java class; being abstract with an internal
        /// constructor, it cannot be instantiated, and code outside this assembly cannot derive
        /// from it.
        /// </summary>
        [Register("com/zenteza/warren/model/VisionDataDBAdapter$VisionDataColumns", DoNotGenerateAcw = true)]
        public abstract class VisionDataColumns : Java.Lang.Object
        {
            [Register("COLUMN_ADVERTISER")]
            public const global::System.String ColumnAdvertiser = "advertiser";
            [Register("COLUMN_CAMPAIGN")]
            public const global::System.String ColumnCampaign = "campaign";
            [Register("COLUMN_CREATIVE")]
            public const global::System.String ColumnCreative = "creative";
            [Register("COLUMN_IDENTIFIER")]
            public const global::System.String ColumnIdentifier = "item_id";
            [Register("COLUMN_TIMESTAMP")]
            public const global::System.String ColumnTimestamp = "timestamp";
            /// <summary>
            /// Matches the table created by CreateVisionTableQuery; the instance method TableName()
            /// instead asks the Java object at run time.
            /// </summary>
            [Register("TABLE_NAME")]
            public const global::System.String TableName = "vision_data";

            internal VisionDataColumns()
            {
            }
        }
    }
}
