/*
 * Exposes a Java placement database adapter to managed code through JNI. Each public method packs
 * its argument into a JNI argument array, invokes the Java method of the same name on the peer
 * through the shared _members table, and wraps the returned handle as a managed object. The static
 * n_ callbacks work in the other direction: they receive raw handles from Java, find the managed
 * wrapper and call the virtual method, so a managed override can answer Java callers. The explicit
 * IDBAdapter members adapt the untyped interface to the Placement-typed methods by casting, and
 * the nested class holds the column names used by the table SQL.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Model
{
	/// <java-name>
	/// com/zenteza/warren/model/PlacementDBAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/warren/model/PlacementDBAdapter", DoNotGenerateAcw=true)]
	public class PlacementDBAdapter : global::Java.Lang.Object, global::Com.Zenteza.Warren.Persistence.IDBAdapter {
		/// <java-name>
		/// CREATE_PLACEMENT_TABLE_QUERY
		/// </java-name>
		[global::Android.Runtime.Register ("CREATE_PLACEMENT_TABLE_QUERY")]
		public const string CreatePlacementTableQuery =  "CREATE TABLE IF NOT EXISTS placement(_id INTEGER PRIMARY KEY AUTOINCREMENT, item_id TEXT UNIQUE, incentivized SHORT, auto_cached SHORT, is_valid SHORT, wakeup_time NUMERIC, header_bidding SHORT, refresh_duration NUMERIC, supported_template_types NUMERIC, ad_size TEXT, autocache_priority NUMERIC)";

		/// <summary>
		/// Reads the JNI class handle held by the static _members, so it is valid once the type's
		/// static fields are initialized.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides report this binding's own Java class and managed type, which the base
		/// class compares with an instance's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer decides whether the new
		/// wrapper takes over the incoming reference.
		/// </summary>
		protected PlacementDBAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PlacementDBAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already set means a Java object is bound to this wrapper, so creating a
			// second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed rather than PlacementDBAdapter, so a managed subclass
				// is created as its own Java class; SetHandle binds the new local reference to
				// this wrapper before FinishCreateInstance runs the "()V" constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate handed to Java for fromContentValues; it stays null until the handler
		/// is first requested.
		/// </summary>
		static Delegate cb_fromContentValues_Landroid_content_ContentValues_;
#pragma warning disable 0169
		static Delegate GetFromContentValues_Landroid_content_ContentValues_Handler ()
		{
			// The delegate is built on first request and the same instance is returned on every
			// later call.
			if (cb_fromContentValues_Landroid_content_ContentValues_ == null)
				cb_fromContentValues_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FromContentValues_Landroid_content_ContentValues_);
			return cb_fromContentValues_Landroid_content_ContentValues_;
		}

		static IntPtr n_FromContentValues_Landroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_values)
		{
			// Both handles belong to the Java caller, so DoNotTransfer wraps them without taking
			// ownership; a zero values handle yields a null ContentValues.
			var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.PlacementDBAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var values = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_values, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference that the Java caller receives as
			// the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.FromContentValues (values));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("fromContentValues", "(Landroid/content/ContentValues;)Lcom/zenteza/warren/model/Placement;", "GetFromContentValues_Landroid_content_ContentValues_Handler")]
		public virtual unsafe global::Com.Zenteza.Warren.Model.Placement FromContentValues (global::Android.Content.ContentValues values)
		{
			const string __id = "fromContentValues.(Landroid/content/ContentValues;)Lcom/zenteza/warren/model/Placement;";
			try {
				// One slot is enough for the single parameter; a null values becomes a zero
				// handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the new Placement
				// wrapper, which then releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Model.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the values wrapper reachable until the Java call has returned, so its
				// handle is not released while Java still reads it.
				GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Cached delegate for the tableName callback, created lazily the same way as the other
		/// handlers.
		/// </summary>
		static Delegate cb_tableName;
#pragma warning disable 0169
		static Delegate GetTableNameHandler ()
		{
			if (cb_tableName == null)
				cb_tableName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TableName);
			return cb_tableName;
		}

		static IntPtr n_TableName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.PlacementDBAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string reference, which Java receives
			// as the result.
			return JNIEnv.NewString (__this.TableName ());
		}
#pragma warning restore 0169

		[Register ("tableName", "()Ljava/lang/String;", "GetTableNameHandler")]
		public virtual unsafe string TableName ()
		{
			const string __id = "tableName.()Ljava/lang/String;";
			try {
				// No arguments are needed, so null is passed in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the toContentValues callback, filled on first request by its
		/// handler.
		/// </summary>
		static Delegate cb_toContentValues_Lcom_zenteza_warren_model_Placement_;
#pragma warning disable 0169
		static Delegate GetToContentValues_Lcom_zenteza_warren_model_Placement_Handler ()
		{
			if (cb_toContentValues_Lcom_zenteza_warren_model_Placement_ == null)
				cb_toContentValues_Lcom_zenteza_warren_model_Placement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToContentValues_Lcom_zenteza_warren_model_Placement_);
			return cb_toContentValues_Lcom_zenteza_warren_model_Placement_;
		}

		static IntPtr n_ToContentValues_Lcom_zenteza_warren_model_Placement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.PlacementDBAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller keeps ownership of the item handle; a zero handle yields a null
			// Placement.
			var item = global::Java.Lang.Object.GetObject<Com.Zenteza.Warren.Model.Placement> (native_item, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.ToContentValues (item));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("toContentValues", "(Lcom/zenteza/warren/model/Placement;)Landroid/content/ContentValues;", "GetToContentValues_Lcom_zenteza_warren_model_Placement_Handler")]
		public virtual unsafe global::Android.Content.ContentValues ToContentValues (global::Com.Zenteza.Warren.Model.Placement item)
		{
			const string __id = "toContentValues.(Lcom/zenteza/warren/model/Placement;)Landroid/content/ContentValues;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent as a zero handle, so the Java method receives null.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : item.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the item wrapper alive across the JNI call so its handle stays valid until
				// Java returns.
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Satisfies the interface's Object-typed signature by returning the Placement result
		/// viewed as a Java.Lang.Object.
		/// </summary>
		global::Java.Lang.Object global::Com.Zenteza.Warren.Persistence.IDBAdapter.FromContentValues (global::Android.Content.ContentValues p0)
		{
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (this.FromContentValues (p0));
		}

		global::Android.Content.ContentValues global::Com.Zenteza.Warren.Persistence.IDBAdapter.ToContentValues (global::Java.Lang.Object p0)
		{
			// The argument is cast to Placement before the typed overload runs, so it must refer
			// to a Java Placement for the cast to succeed.
			return this.ToContentValues (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Zenteza.Warren.Model.Placement> (p0));
		}

		/// <summary>
		/// Shared by every member above: it pairs the Java class name with this managed type and
		/// caches the method IDs used by the Invoke calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/model/PlacementDBAdapter", typeof (PlacementDBAdapter));
		/// <java-name>
		/// com/zenteza/warren/model/PlacementDBAdapter$PlacementColumns
		/// </java-name>
		[global::Android.Runtime.Register ("com/zenteza/warren/model/PlacementDBAdapter$PlacementColumns", DoNotGenerateAcw=true)]
		public abstract class PlacementColumns : global::Java.Lang.Object {
			/// <java-name>
			/// COLUMN_AD_SIZE
			/// </java-name>
			[global::Android.Runtime.Register ("COLUMN_AD_SIZE")]
			public const string ColumnAdSize =  "ad_size";

			/// <java-name>
			/// COLUMN_AUTOCACHED
			/// </java-name>
			[global::Android.Runtime.Register ("COLUMN_AUTOCACHED")]
			public const string ColumnAutocached =  "auto_cached";

			/// <java-name>
			/// COLUMN_AUTOCACHE_PRIORITY
			/// </java-name>
			[global::Android.Runtime.Register ("COLUMN_AUTOCACHE_PRIORITY")]
			public const string ColumnAutocachePriority =  "autocache_priority";

			/// <java-name>
			/// COLUMN_HEADERBIDDING
			/// </java-name>
			[global::Android.Runtime.Register ("COLUMN_HEADERBIDDING")]
			public const string ColumnHeaderbidding =  "header_bidding";

			/// <java-name>
			/// COLUMN_INCENTIVIZED
			/// </java-name>
			[global::Android.Runtime.Register ("COLUMN_INCENTIVIZED")]
			public const string ColumnIncentivized =  "incentivized";

			/// <java-name>
			/// COLUMN_IS_VALID
			/// </java-name>
			[global::Android.Runtime.Register ("COLUMN_IS_VALID")]
			public const string ColumnIsValid =  "is_valid";

			/// <java-name>
			/// COLUMN_REFRESH_DURATION
			/// </java-name>
			[global::Android.Runtime.Register ("COLUMN_REFRESH_DURATION")]
			public const string ColumnRefreshDuration =  "refresh_duration";

			/// <java-name>
			/// COLUMN_SUPPORTED_TEMPLATE_TYPES
			/// </java-name>
			[global::Android.Runtime.Register ("COLUMN_SUPPORTED_TEMPLATE_TYPES")]
			public const string ColumnSupportedTemplateTypes =  "supported_template_types";

			/// <java-name>
			/// COLUMN_WAKEUP_TIME
			/// </java-name>
			[global::Android.Runtime.Register ("COLUMN_WAKEUP_TIME")]
			public const string ColumnWakeupTime =  "wakeup_time";

			/// <java-name>
			/// TABLE_NAME
			/// </java-name>
			[global::Android.Runtime.Register ("TABLE_NAME")]
			public const string TableName =  "placement";

			/// <java-name>
			/// COLUMN_IDENTIFIER
			/// </java-name>
			[global::Android.Runtime.Register ("COLUMN_IDENTIFIER")]
			public const string ColumnIdentifier =  "item_id";

			/// <summary>
			/// The internal constructor means that code outside this assembly cannot subclass this
			/// holder of column-name constants.
			/// </summary>
			internal PlacementColumns ()
			{
			}
		}

		/// <summary>
		/// Marked obsolete with error set to true, so any use is a compile error; it maps to the
		/// same Java name as PlacementColumns, and its private constructor blocks construction and
		/// subclassing.
		/// </summary>
		[Obsolete ("Use the 'PlacementColumns' type. This type will be removed in a future release.", true)]
		[global::Android.Runtime.Register ("com/zenteza/warren/model/PlacementDBAdapter$PlacementColumns", DoNotGenerateAcw=true)]
		public abstract class PlacementColumnsConsts : global::Com.Zenteza.Warren.Model.PlacementDBAdapter.PlacementColumns {
			private PlacementColumnsConsts ()
			{
			}
		}
	}
}
