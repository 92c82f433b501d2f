/*
 * Wraps a Java class that turns advertisement objects into Android ContentValues rows and back,
 * and reports the name of their table. Calls from C# to FromContentValues, ToContentValues and
 * TableName go through JNI to the Java methods, using the method table held in _members. Calls
 * from Java go the other way through the static n_ callbacks. Their delegates are built lazily by
 * the Get…Handler methods named in each Register attribute, so an override in a C# subclass is
 * what Java ends up running. AdvertisementColumns holds the column names,
 * CreateAdvertisementTableQuery builds the table from them, and the explicit IDBAdapter members
 * cast between the generic Java.Lang.Object and Advertisement.
 */
using Android.Content;
using Android.Runtime;
using Com.Zenteza.Warren.Persistence;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Zenteza.Warren.Model
{
    [global::Android.Runtime.Register("com/zenteza/warren/model/AdvertisementDBAdapter", DoNotGenerateAcw = true)]
    public class AdvertisementDBAdapter : global::Java.Lang.Object, global::Com.Zenteza.Warren.Persistence.IDBAdapter
    {
        /// <summary>
        /// Holds the Java-to-C# callback for fromContentValues. It stays null until
        /// GetFromContentValues_Landroid_content_ContentValues_Handler first runs, and that same
        /// delegate is returned on every later request.
        /// </summary>
        static Delegate cb_fromContentValues_Landroid_content_ContentValues_;

        /// <summary>
        /// Same lazy cache, here for the tableName callback built in GetTableNameHandler.
        /// </summary>
        static Delegate cb_tableName;

        /// <summary>
        /// Same lazy cache, here for the toContentValues callback.
        /// </summary>
        static Delegate cb_toContentValues_Lcom_zenteza_warren_model_Advertisement_;

        /// <summary>
        /// JNI class handle of the Java class, read from the shared _members table rather than
        /// looked up again.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands _members to the Java.Lang.Object base, so inherited members resolve against this
        /// Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class this wrapper is declared against. It returns the same handle as
        /// class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// C# type paired with ThresholdClass, taken from _members as well.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes over
        /// the given reference; TransferLocalRef, for example, lets it release the local reference
        /// once it has its own.
        /// </summary>
        protected AdvertisementDBAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AdvertisementDBAdapter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Handle that is already set means the Java object was created before this body ran.
            // Creating a second one here would leave the first without a wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // These three steps must run in this order: the Java object is started for
                // GetType(), so a C# subclass gets its own peer; its local reference becomes this
                // wrapper's Handle; then construction is finished with the no-argument "()V"
                // signature.
                JniObjectReference _result = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(_result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the callback Java uses to reach FromContentValues. It is created on the first
        /// call and cached in the field after that.
        /// </summary>
        private static Delegate GetFromContentValues_Landroid_content_ContentValues_Handler()
        {
            if (cb_fromContentValues_Landroid_content_ContentValues_ == null)
                cb_fromContentValues_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_FromContentValues_Landroid_content_ContentValues_);
            return cb_fromContentValues_Landroid_content_ContentValues_;
        }

        /// <summary>
        /// Java entry point. It wraps the incoming this and values handles with DoNotTransfer,
        /// because the Java caller still owns them. It calls the virtual FromContentValues, so a C#
        /// override runs, and returns a new local reference to the result for Java to consume.
        /// </summary>
        static IntPtr n_FromContentValues_Landroid_content_ContentValues_(IntPtr jnienv, IntPtr native__this, IntPtr native_values)
        {
            AdvertisementDBAdapter __this = global::Java.Lang.Object.GetObject<AdvertisementDBAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.ContentValues values = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues>(native_values, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.FromContentValues(values));
            return __ret;
        }

        /// <summary>
        /// Calls Java fromContentValues through JNI, passing a null values as a zero handle. The
        /// returned wrapper takes over the result's local reference through TransferLocalRef.
        /// </summary>
        [Register("fromContentValues", "(Landroid/content/ContentValues;)Lcom/zenteza/warren/model/Advertisement;", "GetFromContentValues_Landroid_content_ContentValues_Handler")]
        public virtual unsafe global::Com.Zenteza.Warren.Model.Advertisement FromContentValues(global::Android.Content.ContentValues values)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object)values).Handle);
                JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod("fromContentValues.(Landroid/content/ContentValues;)Lcom/zenteza/warren/model/Advertisement;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.Advertisement>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps values reachable until the JNI call has returned, so its Java object
                // cannot be released while Java is still reading it.
                global::System.GC.KeepAlive(values);
            }
        }

        /// <summary>
        /// Returns the tableName callback, creating it only on first use.
        /// </summary>
        private static Delegate GetTableNameHandler()
        {
            if (cb_tableName == null)
                cb_tableName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_TableName);
            return cb_tableName;
        }

        /// <summary>
        /// Copies the C# string into a new Java string that is handed back to the Java caller.
        /// </summary>
        static IntPtr n_TableName(IntPtr jnienv, IntPtr native__this)
        {
            AdvertisementDBAdapter __this = global::Java.Lang.Object.GetObject<AdvertisementDBAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.TableName());
        }

        /// <summary>
        /// Calls Java tableName and copies the result into a C# string. TransferLocalRef lets the
        /// local reference be released once it has been read.
        /// </summary>
        [Register("tableName", "()Ljava/lang/String;", "GetTableNameHandler")]
        public virtual unsafe string TableName()
        {
            try
            {
                JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod("tableName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the toContentValues callback, creating it only on first use.
        /// </summary>
        private static Delegate GetToContentValues_Lcom_zenteza_warren_model_Advertisement_Handler()
        {
            if (cb_toContentValues_Lcom_zenteza_warren_model_Advertisement_ == null)
                cb_toContentValues_Lcom_zenteza_warren_model_Advertisement_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_ToContentValues_Lcom_zenteza_warren_model_Advertisement_);
            return cb_toContentValues_Lcom_zenteza_warren_model_Advertisement_;
        }

        /// <summary>
        /// Java entry point for toContentValues. It wraps both handles without taking them over,
        /// runs the possibly overridden ToContentValues, and returns a new local reference to the
        /// ContentValues.
        /// </summary>
        static IntPtr n_ToContentValues_Lcom_zenteza_warren_model_Advertisement_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            AdvertisementDBAdapter __this = global::Java.Lang.Object.GetObject<AdvertisementDBAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Zenteza.Warren.Model.Advertisement item = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.Advertisement>(native_item, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.ToContentValues(item));
            return __ret;
        }

        /// <summary>
        /// Calls Java toContentValues with item, sending a null item as a zero handle. The
        /// ContentValues wrapper that comes back owns the result's local reference.
        /// </summary>
        [Register("toContentValues", "(Lcom/zenteza/warren/model/Advertisement;)Landroid/content/ContentValues;", "GetToContentValues_Lcom_zenteza_warren_model_Advertisement_Handler")]
        public virtual unsafe global::Android.Content.ContentValues ToContentValues(global::Com.Zenteza.Warren.Model.Advertisement item)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((item == null) ? IntPtr.Zero : item.Handle);
                JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod("toContentValues.(Lcom/zenteza/warren/model/Advertisement;)Landroid/content/ContentValues;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps item alive until the JNI call has finished with its handle.
                global::System.GC.KeepAlive(item);
            }
        }


        /// <summary>
        /// Column names as C# constants mirroring the Java fields named in each Register attribute.
        /// Being abstract with an internal constructor, the class can't be created, or subclassed
        /// from outside this assembly.
        /// </summary>
        [global::Android.Runtime.Register("com/zenteza/warren/model/AdvertisementDBAdapter$AdvertisementColumns", DoNotGenerateAcw = true)]
        public abstract class AdvertisementColumns : global::Java.Lang.Object
        {
            [global::Android.Runtime.Register("COLUMN_AD_CONFIG")]
            public const string ColumnAdConfig = "ad_config";

            [global::Android.Runtime.Register("COLUMN_AD_MARKET_ID")]
            public const string ColumnAdMarketId = "ad_market_id";

            /// <summary>
            /// The constant is named TIMESTAMP, but its value is "ad_request_start_time". That
            /// value is the one the CREATE statement uses.
            /// </summary>
            [global::Android.Runtime.Register("COLUMN_AD_REQUEST_START_TIMESTAMP")]
            public const string ColumnAdRequestStartTimestamp = "ad_request_start_time";

            [global::Android.Runtime.Register("COLUMN_AD_TOKEN")]
            public const string ColumnAdToken = "ad_token";

            [global::Android.Runtime.Register("COLUMN_AD_TYPE")]
            public const string ColumnAdType = "ad_type";

            [global::Android.Runtime.Register("COLUMN_APP_ID")]
            public const string ColumnAppId = "app_id";

            /// <summary>
            /// Stored as NUMERIC in the table text, like the other duration and timestamp columns.
            /// </summary>
            [global::Android.Runtime.Register("COLUMN_ASSET_DOWNLOAD_DURATION")]
            public const string ColumnAssetDownloadDuration = "asset_download_duration";

            [global::Android.Runtime.Register("COLUMN_ASSET_DOWNLOAD_TIMESTAMP")]
            public const string ColumnAssetDownloadTimestamp = "asset_download_timestamp";

            [global::Android.Runtime.Register("COLUMN_BID_TOKEN")]
            public const string ColumnBidToken = "bid_token";

            [global::Android.Runtime.Register("COLUMN_CACHEABLE_ASSETS")]
            public const string ColumnCacheableAssets = "cacheable_assets";

            [global::Android.Runtime.Register("COLUMN_CAMPAIGN")]
            public const string ColumnCampaign = "campaign";

            [global::Android.Runtime.Register("COLUMN_CHEKPOINTS")]
            public const string ColumnChekpoints = "checkpoints";

            [global::Android.Runtime.Register("COLUMN_CLICK_URLS")]
            public const string ColumnClickUrls = "click_urls";

            [global::Android.Runtime.Register("COLUMN_CLOSE_URLS")]
            public const string ColumnCloseUrls = "close_urls";

            [global::Android.Runtime.Register("COLUMN_COUNTDOWN")]
            public const string ColumnCountdown = "countdown";

            [global::Android.Runtime.Register("COLUMN_CTA_CLICK_AREA")]
            public const string ColumnCtaClickArea = "cta_click_area";

            [global::Android.Runtime.Register("COLUMN_CTA_DESTINATION_URL")]
            public const string ColumnCtaDestinationUrl = "cta_destination_url";

            /// <summary>
            /// Declared SHORT in the table text. SQLite's type-affinity rules give a type name
            /// without INT, TEXT, BLOB or REAL parts NUMERIC affinity.
            /// </summary>
            [global::Android.Runtime.Register("COLUMN_CTA_OVERLAY_ENABLED")]
            public const string ColumnCtaOverlayEnabled = "cta_overlay_enabled";

            [global::Android.Runtime.Register("COLUMN_CTA_URL")]
            public const string ColumnCtaUrl = "cta_url";

            [global::Android.Runtime.Register("COLUMN_DELAY")]
            public const string ColumnDelay = "delay";

            /// <summary>
            /// Like COLUMN_OM_SDK_EXTRA_VAST and unlike the other columns, this value carries a
            /// "column_" prefix, and the table text uses the same prefixed name.
            /// </summary>
            [global::Android.Runtime.Register("COLUMN_ENABLE_OM_SDK")]
            public const string ColumnEnableOmSdk = "column_enable_om_sdk";

            [global::Android.Runtime.Register("COLUMN_EXPIRE_TIME")]
            public const string ColumnExpireTime = "expire_time";

            [global::Android.Runtime.Register("COLUMN_MD5")]
            public const string ColumnMd5 = "md5";

            [global::Android.Runtime.Register("COLUMN_MRAID_FILES")]
            public const string ColumnMraidFiles = "mraid_files";

            [global::Android.Runtime.Register("COLUMN_MUTE_URLS")]
            public const string ColumnMuteUrls = "mute_urls";

            [global::Android.Runtime.Register("COLUMN_OM_SDK_EXTRA_VAST")]
            public const string ColumnOmSdkExtraVast = "column_om_sdk_extra_vast";

            [global::Android.Runtime.Register("COLUMN_PLACEMENT_ID")]
            public const string ColumnPlacementId = "placement_id";

            [global::Android.Runtime.Register("COLUMN_POSTROLL_BUNDLE_URL")]
            public const string ColumnPostrollBundleUrl = "postroll_bundle_url";

            [global::Android.Runtime.Register("COLUMN_POSTROLL_CLICK_URLS")]
            public const string ColumnPostrollClickUrls = "postroll_click_urls";

            [global::Android.Runtime.Register("COLUMN_POSTROLL_VIEW_URLS")]
            public const string ColumnPostrollViewUrls = "postroll_view_urls";

            /// <summary>
            /// Also a SHORT column, so SQLite stores it with NUMERIC affinity.
            /// </summary>
            [global::Android.Runtime.Register("COLUMN_REQUIRES_NON_MARKET_INSTALL")]
            public const string ColumnRequiresNonMarketInstall = "requires_non_market_install";

            [global::Android.Runtime.Register("COLUMN_RETRY_COUNT")]
            public const string ColumnRetryCount = "retry_count";

            [global::Android.Runtime.Register("COLUMN_SHOW_CLOSE_DELAY")]
            public const string ColumnShowCloseDelay = "show_close_delay";

            /// <summary>
            /// The Java name is spelled "INCENTIVISED", while the stored value uses "incentivized";
            /// queries must use the value.
            /// </summary>
            [global::Android.Runtime.Register("COLUMN_SHOW_CLOSE_INCENTIVISED")]
            public const string ColumnShowCloseIncentivised = "show_close_incentivized";

            [global::Android.Runtime.Register("COLUMN_STATE")]
            public const string ColumnState = "state";

            /// <summary>
            /// This value is upper case, unlike most columns, and the CREATE statement declares it
            /// in the same case.
            /// </summary>
            [global::Android.Runtime.Register("COLUMN_TEMPLATE_ID")]
            public const string ColumnTemplateId = "TEMPLATE_ID";

            [global::Android.Runtime.Register("COLUMN_TEMPLATE_SETTINGS")]
            public const string ColumnTemplateSettings = "template_settings";

            /// <summary>
            /// Upper case as well, matching TEMPLATE_TYPE in the table text.
            /// </summary>
            [global::Android.Runtime.Register("COLUMN_TEMPLATE_TYPE")]
            public const string ColumnTemplateType = "TEMPLATE_TYPE";

            [global::Android.Runtime.Register("COLUMN_TEMPLATE_URL")]
            public const string ColumnTemplateUrl = "template_url";

            [global::Android.Runtime.Register("COLUMN_TT_DOWNLOAD")]
            public const string ColumnTtDownload = "tt_download";

            [global::Android.Runtime.Register("COLUMN_UNMUTE_URLS")]
            public const string ColumnUnmuteUrls = "unmute_urls";

            [global::Android.Runtime.Register("COLUMN_VIDEO_CLICK_URLS")]
            public const string ColumnVideoClickUrls = "video_click_urls";

            [global::Android.Runtime.Register("COLUMN_VIDEO_HEIGHT")]
            public const string ColumnVideoHeight = "video_height";

            [global::Android.Runtime.Register("COLUMN_VIDEO_IDENTIFIER")]
            public const string ColumnVideoIdentifier = "video_identifier";

            [global::Android.Runtime.Register("COLUMN_VIDEO_URL")]
            public const string ColumnVideoUrl = "video_url";

            [global::Android.Runtime.Register("COLUMN_VIDEO_WIDTH")]
            public const string ColumnVideoWidth = "video_width";

            /// <summary>
            /// Same text as the table named in CreateAdvertisementTableQuery. What the Java
            /// tableName method returns is not fixed by this class.
            /// </summary>
            [global::Android.Runtime.Register("TABLE_NAME")]
            public const string TableName = "advertisement";

            /// <summary>
            /// item_id is declared TEXT UNIQUE, so inserting a second row with the same value
            /// breaks the constraint. This key is separate from the integer _id primary key.
            /// </summary>
            [global::Android.Runtime.Register("COLUMN_IDENTIFIER")]
            public const string ColumnIdentifier = "item_id";

            /// <summary>
            /// Internal, so only this assembly can subclass it, as AdvertisementColumnsConsts below
            /// does.
            /// </summary>
            internal AdvertisementColumns() {}
        }

        /// <summary>
        /// Marked Obsolete with error set to true, so any use fails to compile. It maps to the same
        /// Java class as AdvertisementColumns, and its private constructor stops further
        /// subclassing.
        /// </summary>
        [global::Android.Runtime.Register("com/zenteza/warren/model/AdvertisementDBAdapter$AdvertisementColumns", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'AdvertisementColumns' type. This type will be removed in a future release.", true)]
        public abstract class AdvertisementColumnsConsts : global::Com.Zenteza.Warren.Model.AdvertisementDBAdapter.AdvertisementColumns
        {
            private AdvertisementColumnsConsts() {}
        }

        /// <summary>
        /// SQL that creates the advertisement table. IF NOT EXISTS makes running it again harmless,
        /// and _id is an autoincrementing integer key beside the UNIQUE item_id. The column names
        /// match the AdvertisementColumns values, including the upper-case TEMPLATE_ID and
        /// TEMPLATE_TYPE.
        /// </summary>
        [global::Android.Runtime.Register("CREATE_ADVERTISEMENT_TABLE_QUERY")]
        public const string CreateAdvertisementTableQuery = "CREATE TABLE IF NOT EXISTS advertisement(_id INTEGER PRIMARY KEY AUTOINCREMENT,  item_id TEXT UNIQUE, ad_config TEXT,ad_type INT, expire_time NUMERIC, delay NUMERIC, show_close_delay INT, show_close_incentivized INT, countdown INT, video_height INT, video_width INT, cta_overlay_enabled SHORT, cta_click_area NUMERIC, retry_count INT, requires_non_market_install SHORT, app_id TEXT, campaign TEXT, video_url TEXT, md5 TEXT, postroll_bundle_url TEXT, cta_destination_url TEXT, cta_url TEXT, ad_token TEXT, video_identifier TEXT, mute_urls TEXT, unmute_urls TEXT, close_urls TEXT, postroll_click_urls TEXT, postroll_view_urls TEXT, click_urls TEXT, video_click_urls TEXT, template_url TEXT, TEMPLATE_ID TEXT, TEMPLATE_TYPE TEXT, ad_market_id TEXT,bid_token TEXT,  checkpoints TEXT, template_settings TEXT, mraid_files TEXT, cacheable_assets TEXT, state INT, placement_id TEXT, tt_download NUMERIC,asset_download_timestamp NUMERIC,asset_download_duration NUMERIC,ad_request_start_time NUMERIC,column_enable_om_sdk SHORT,column_om_sdk_extra_vast TEXT)";

        /// <summary>
        /// Meets the generic IDBAdapter signature by calling the typed FromContentValues, then
        /// JavaCasts the Advertisement to Java.Lang.Object.
        /// </summary>
        Java.Lang.Object IDBAdapter.FromContentValues(ContentValues p0)
        {
            return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object>(FromContentValues(p0));
        }

        /// <summary>
        /// JavaCasts the incoming object to Advertisement before forwarding. An object whose Java
        /// class isn't Advertisement makes the cast throw instead of reaching Java.
        /// </summary>
        ContentValues IDBAdapter.ToContentValues(Java.Lang.Object p0)
        {
            return ToContentValues(global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Zenteza.Warren.Model.Advertisement>(p0));
        }

        /// <summary>
        /// Shared JNI member table for the Java class. Every property and method above reads it,
        /// and as a static initializer it is set once when the type is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/warren/model/AdvertisementDBAdapter", typeof(AdvertisementDBAdapter));
    }
}
