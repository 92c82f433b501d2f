/*
 * Managed peer for a Java class that converts `Report` objects to and from Android `ContentValues`
 * rows for the SQLite `report` table. It also exposes that table's create statement and column
 * names. Each public virtual method forwards to the Java method through JNI, using the shared
 * `_members` table to look up the method. The `n_*` callbacks and their handler getters run the
 * other way, so that Java callers reach a managed subclass's overrides. The explicit `IDBAdapter`
 * members adapt the interface's untyped signatures by casting to and from `Report`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Model
{
    /// <summary>
    /// `DoNotGenerateAcw` means no Java wrapper class is emitted for this type; it binds to the
    /// Java class named here.
    /// </summary>
    [Register("com/zenteza/warren/model/ReportDBAdapter", DoNotGenerateAcw = true)]
    public class ReportDBAdapter : Java.Lang.Object, Com.Zenteza.Warren.Persistence.IDBAdapter
    {
        /// <summary>
        /// `IF NOT EXISTS` makes repeated execution harmless. `item_id` is `UNIQUE`, so two reports
        /// with the same identifier cannot both be stored. The column names here must stay in step
        /// with the `ReportColumns` constants.
        /// </summary>
        [Register("CREATE_REPORT_TABLE_QUERY")]
        public const string CreateReportTableQuery = @"CREATE TABLE IF NOT EXISTS report(_id INTEGER PRIMARY KEY AUTOINCREMENT, item_id TEXT UNIQUE,appId TEXT, placementId TEXT, adToken TEXT, incentivized SHORT, header_bidding SHORT, adStartTime NUMERIC, url TEXT, ad_duration NUMERIC, tt_download NUMERIC, campaign TEXT, videoViewed NUMERIC, ad_type TEXT, template_id TEXT, was_CTAC_licked SHORT, clicked_through TEXT, errors TEXT, user_actions TEXT, user_id TEXT, ordinal INT, videoLength NUMERIC, status INT, ad_size TEXT, init_timestamp NUMERIC, asset_download_duration NUMERIC)";

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='ReportDBAdapter']/constructor[@name='ReportDBAdapter' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe ReportDBAdapter() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle already exists when a subclass or the runtime has attached this peer to a
            // Java object. Creating another one here would orphan that object.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try
            {
                // Passing `GetType()` means a managed subclass gets its own Java peer class
                // instantiated instead of the base class.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // Takes ownership of the returned local reference, making it this object's handle.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor only once the handle is set, so callbacks
                // made during construction can find this peer.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached callback delegate, built on first request and reused for every later
        /// registration.
        /// </summary>
        static Delegate? cb_fromContentValues_Landroid_content_ContentValues_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the `Register` attribute on `FromContentValues`; the runtime asks it for the
        /// native callback when a subclass overrides that method.
        /// </summary>
        static Delegate GetFromContentValues_Landroid_content_ContentValues_Handler()
        {
            if (cb_fromContentValues_Landroid_content_ContentValues_ == null)
                cb_fromContentValues_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FromContentValues_Landroid_content_ContentValues_);
            return cb_fromContentValues_Landroid_content_ContentValues_;
        }

        /// <summary>
        /// Entry point for calls from Java. It wraps the raw `this` and argument handles without
        /// taking ownership. It then calls the virtual method, so a managed override runs, and
        /// returns a fresh local reference to the result.
        /// </summary>
        static IntPtr n_FromContentValues_Landroid_content_ContentValues_(IntPtr jnienv, IntPtr native__this, IntPtr native_values)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.ReportDBAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var values = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues>(native_values, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.FromContentValues(values));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='ReportDBAdapter']/method[@name='fromContentValues' and count(parameter)=1 and parameter[1][@type='android.content.ContentValues']]"
        [Register("fromContentValues", "(Landroid/content/ContentValues;)Lcom/zenteza/warren/model/Report;", "GetFromContentValues_Landroid_content_ContentValues_Handler")]
        public virtual unsafe global::Com.Zenteza.Warren.Model.Report? FromContentValues(global::Android.Content.ContentValues? values)
        {
            // Method name plus JNI signature; `_members` uses this key to find and cache the Java
            // method ID.
            const string __id = "fromContentValues.(Landroid/content/ContentValues;)Lcom/zenteza/warren/model/Report;";

            try
            {
                // A single-slot argument buffer on the stack avoids a heap allocation per call.
                var __args = stackalloc JniArgumentValue[1];
                // A null `values` is passed to Java as a null reference rather than failing here.
                __args[0] = new JniArgumentValue((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object)values).Handle);
                // Virtual dispatch, so an override in a Java subclass is honored.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // `TransferLocalRef` lets the wrapper take and release the local reference
                // returned by Java.
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.Report>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps `values` and its Java peer reachable until the Java call has finished
                // using its raw handle.
                GC.KeepAlive(values);
            }
        }

        /// <summary>
        /// Cached callback delegate for `tableName`, created lazily like the others.
        /// </summary>
        static Delegate? cb_tableName;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from the `Register` attribute on `TableName()`.
        /// </summary>
        static Delegate GetTableNameHandler()
        {
            if (cb_tableName == null)
                cb_tableName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_TableName);
            return cb_tableName;
        }

        /// <summary>
        /// Java-side entry point: resolves the managed peer and returns its table name as a new
        /// Java string.
        /// </summary>
        static IntPtr n_TableName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.ReportDBAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // `NewString` copies the managed string into a Java string handed back to the caller.
            return JNIEnv.NewString(__this.TableName());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='ReportDBAdapter']/method[@name='tableName' and count(parameter)=0]"
        [Register("tableName", "()Ljava/lang/String;", "GetTableNameHandler")]
        public virtual unsafe string? TableName()
        {
            // Key of name and signature used to look up the Java `tableName` method.
            const string __id = "tableName.()Ljava/lang/String;";

            try
            {
                // No arguments are needed, so a null argument pointer is passed.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the Java string to a managed string and frees the local reference. The
                // result is whatever the Java method returns, independent of the
                // `ReportColumns.TableName` constant.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached callback delegate for `toContentValues`.
        /// </summary>
        static Delegate? cb_toContentValues_Lcom_zenteza_warren_model_Report_;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from the `Register` attribute on `ToContentValues`.
        /// </summary>
        static Delegate GetToContentValues_Lcom_zenteza_warren_model_Report_Handler()
        {
            if (cb_toContentValues_Lcom_zenteza_warren_model_Report_ == null)
                cb_toContentValues_Lcom_zenteza_warren_model_Report_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToContentValues_Lcom_zenteza_warren_model_Report_);
            return cb_toContentValues_Lcom_zenteza_warren_model_Report_;
        }

        /// <summary>
        /// Called from Java. It wraps the `Report` argument without taking ownership and calls the
        /// virtual managed method. It returns the resulting `ContentValues` as a new local
        /// reference.
        /// </summary>
        static IntPtr n_ToContentValues_Lcom_zenteza_warren_model_Report_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.ReportDBAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var item = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.Report>(native_item, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.ToContentValues(item));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='ReportDBAdapter']/method[@name='toContentValues' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.model.Report']]"
        [Register("toContentValues", "(Lcom/zenteza/warren/model/Report;)Landroid/content/ContentValues;", "GetToContentValues_Lcom_zenteza_warren_model_Report_Handler")]
        public virtual unsafe global::Android.Content.ContentValues? ToContentValues(global::Com.Zenteza.Warren.Model.Report? item)
        {
            // Key of name and signature for the Java `toContentValues` method.
            const string __id = "toContentValues.(Lcom/zenteza/warren/model/Report;)Landroid/content/ContentValues;";

            try
            {
                // One stack-allocated argument slot for the report.
                var __args = stackalloc JniArgumentValue[1];
                // A null report becomes a Java null reference.
                __args[0] = new JniArgumentValue((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object)item).Handle);
                // Virtual dispatch, matching `FromContentValues`.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned `ContentValues`, taking ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Prevents `item` from being collected while Java still reads its handle.
                GC.KeepAlive(item);
            }
        }

        // Explicit IDBAdapter interface implementation
        global::Java.Lang.Object global::Com.Zenteza.Warren.Persistence.IDBAdapter.FromContentValues(global::Android.Content.ContentValues? p0) => global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object>(FromContentValues(p0))!;

        // Explicit IDBAdapter interface implementation
        global::Android.Content.ContentValues global::Com.Zenteza.Warren.Persistence.IDBAdapter.ToContentValues(global::Java.Lang.Object? p0) => ToContentValues(global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Zenteza.Warren.Model.Report>(p0))!;
        /// <summary>
        /// Shared by all instances: maps this managed type to the Java class and caches the method
        /// IDs looked up by the `__id` keys.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/warren/model/ReportDBAdapter", typeof(ReportDBAdapter));

        /// <summary>
        /// Gives the `Java.Lang.Object` base this class's member table, so calls resolve against
        /// `ReportDBAdapter`.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that the binding base compares against the instance's actual class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of `ThresholdClass`, compared with the runtime type of the instance.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object. `transfer` says whether this peer
        /// takes ownership of `javaReference`.
        /// </summary>
        protected ReportDBAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// `new` hides the inherited member, so code in this assembly gets this class's Java class
        /// handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Marked obsolete with `error` set to true, so any reference fails to compile. The private
        /// constructor prevents instances and outside subclasses.
        /// </summary>
        [Register("com/zenteza/warren/model/ReportDBAdapter$ReportColumns", DoNotGenerateAcw = true)]
        [global::System.ObsoleteAttribute("Use the 'ReportColumns' type. This type will be removed in a future release.", true)]
        public abstract class ReportColumnsConsts : ReportDBAdapter.ReportColumns
        {
            private ReportColumnsConsts()
            {
            }
        }

        /// <summary>
        /// Column-name constants; as `const` values they are copied into calling code at compile
        /// time.
        /// </summary>
        [Register("com/zenteza/warren/model/ReportDBAdapter$ReportColumns", DoNotGenerateAcw = true)]
        public abstract class ReportColumns : Java.Lang.Object
        {
            [Register("COLUMN_AD_DURATION")]
            public const global::System.String ColumnAdDuration = "ad_duration";
            [Register("COLUMN_AD_SIZE")]
            public const global::System.String ColumnAdSize = "ad_size";
            [Register("COLUMN_AD_START_TIME")]
            public const global::System.String ColumnAdStartTime = "adStartTime";
            [Register("COLUMN_AD_TOKEN")]
            public const global::System.String ColumnAdToken = "adToken";
            [Register("COLUMN_AD_TYPE")]
            public const global::System.String ColumnAdType = "ad_type";
            [Register("COLUMN_APP_ID")]
            public const global::System.String ColumnAppId = "appId";
            [Register("COLUMN_ASSET_DOWNLOAD_DURATION")]
            public const global::System.String ColumnAssetDownloadDuration = "asset_download_duration";
            [Register("COLUMN_CAMPAIGN")]
            public const global::System.String ColumnCampaign = "campaign";
            [Register("COLUMN_CLICKED_THROUGH")]
            public const global::System.String ColumnClickedThrough = "clicked_through";
            [Register("COLUMN_ERRORS")]
            public const global::System.String ColumnErrors = "errors";
            [Register("COLUMN_HEADERBIDDING")]
            public const global::System.String ColumnHeaderbidding = "header_bidding";
            /// <summary>
            /// Maps to `item_id`, the `UNIQUE` column in the create statement.
            /// </summary>
            [Register("COLUMN_IDENTIFIER")]
            public const global::System.String ColumnIdentifier = "item_id";
            [Register("COLUMN_INCENTIVIZED")]
            public const global::System.String ColumnIncentivized = "incentivized";
            [Register("COLUMN_INIT_TIMESTAMP")]
            public const global::System.String ColumnInitTimestamp = "init_timestamp";
            [Register("COLUMN_ORDINAL")]
            public const global::System.String ColumnOrdinal = "ordinal";
            [Register("COLUMN_PLACEMENT_ID")]
            public const global::System.String ColumnPlacementId = "placementId";
            /// <summary>
            /// Stored in the `status` column, declared `INT`.
            /// </summary>
            [Register("COLUMN_REPORT_STATUS")]
            public const global::System.String ColumnReportStatus = "status";
            [Register("COLUMN_TEMPATE_ID")]
            public const global::System.String ColumnTempateId = "template_id";
            [Register("COLUMN_TT_DOWNLOAD")]
            public const global::System.String ColumnTtDownload = "tt_download";
            [Register("COLUMN_URL")]
            public const global::System.String ColumnUrl = "url";
            [Register("COLUMN_USER_ACTIONS")]
            public const global::System.String ColumnUserActions = "user_actions";
            [Register("COLUMN_USER_ID")]
            public const global::System.String ColumnUserId = "user_id";
            [Register("COLUMN_VIDEO_LENGTH")]
            public const global::System.String ColumnVideoLength = "videoLength";
            [Register("COLUMN_VIDEO_VIEWED")]
            public const global::System.String ColumnVideoViewed = "videoViewed";
            /// <summary>
            /// Matches the `was_CTAC_licked` column exactly as it is spelled in the create
            /// statement.
            /// </summary>
            [Register("COLUMN_WAS_CTA_CLICKED")]
            public const global::System.String ColumnWasCtaClicked = "was_CTAC_licked";
            /// <summary>
            /// Same table name as used in `CreateReportTableQuery`.
            /// </summary>
            [Register("TABLE_NAME")]
            public const global::System.String TableName = "report";

            /// <summary>
            /// Internal, so only this assembly can derive from `ReportColumns`.
            /// </summary>
            internal ReportColumns()
            {
            }
        }
    }
}
