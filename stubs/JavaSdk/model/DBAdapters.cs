// Stand-in for the Java side of the five DB adapters of com.zenteza.warren.model: each puts its
// model's values under its table's column names, builds the model back from such a row, and names
// its table.
using System.Collections.Generic;
using Android.Content;
using com.zenteza.warren.persistence;

namespace com.zenteza.warren.model {
	static class Row {
		internal static T read<T> (T model, Dictionary<string, object?> columns, ContentValues values, string [] names)
		{
			foreach (var n in names)
				if (values.ContainsKey (n))
					columns [n] = values.Get (n);
			return model;
		}

		internal static ContentValues write (Dictionary<string, object?> columns, string [] names)
		{
			var values = new ContentValues ();
			foreach (var n in names)
				if (columns.TryGetValue (n, out var v))
					values.PutObject (n, v);
			return values;
		}
	}

	public class AdvertisementDBAdapter : DBAdapter {
		static readonly string [] COLUMNS = {
			"item_id", "ad_config", "ad_type", "expire_time", "delay", "show_close_delay",
			"show_close_incentivized", "countdown", "video_height", "video_width", "cta_overlay_enabled",
			"cta_click_area", "retry_count", "requires_non_market_install", "app_id", "campaign",
			"video_url", "md5", "postroll_bundle_url", "cta_destination_url", "cta_url", "ad_token",
			"video_identifier", "mute_urls", "unmute_urls", "close_urls", "postroll_click_urls",
			"postroll_view_urls", "click_urls", "video_click_urls", "template_url", "TEMPLATE_ID",
			"TEMPLATE_TYPE", "ad_market_id", "bid_token", "checkpoints", "template_settings", "mraid_files",
			"cacheable_assets", "state", "placement_id", "tt_download", "asset_download_timestamp",
			"asset_download_duration", "ad_request_start_time", "column_enable_om_sdk",
			"column_om_sdk_extra_vast"
		};

		public Advertisement fromContentValues (ContentValues values)
		{
			var m = new Advertisement ();
			return Row.read (m, m.columns, values, COLUMNS);
		}

		public ContentValues toContentValues (Advertisement item) => Row.write (item.columns, COLUMNS);

		public string tableName () => "advertisement";

		object? DBAdapter.fromContentValues (ContentValues values) => fromContentValues (values);
		ContentValues DBAdapter.toContentValues (object item) => toContentValues ((Advertisement) item);
	}

	public class PlacementDBAdapter : DBAdapter {
		static readonly string [] COLUMNS = {
			"item_id", "incentivized", "auto_cached", "is_valid", "wakeup_time", "header_bidding",
			"refresh_duration", "supported_template_types", "ad_size", "autocache_priority"
		};

		public Placement fromContentValues (ContentValues values)
		{
			var m = new Placement ();
			return Row.read (m, m.columns, values, COLUMNS);
		}

		public ContentValues toContentValues (Placement item) => Row.write (item.columns, COLUMNS);

		public string tableName () => "placement";

		object? DBAdapter.fromContentValues (ContentValues values) => fromContentValues (values);
		ContentValues DBAdapter.toContentValues (object item) => toContentValues ((Placement) item);
	}

	public class AdAssetDBAdapter : DBAdapter {
		static readonly string [] COLUMNS = {
			"item_id", "paren_id", "ad_identifier", "server_path", "local_path", "file_status", "file_type",
			"file_size", "retry_count", "retry_error"
		};

		public AdAsset fromContentValues (ContentValues values)
		{
			var m = new AdAsset ();
			return Row.read (m, m.columns, values, COLUMNS);
		}

		public ContentValues toContentValues (AdAsset item) => Row.write (item.columns, COLUMNS);

		public string tableName () => "adAsset";

		object? DBAdapter.fromContentValues (ContentValues values) => fromContentValues (values);
		ContentValues DBAdapter.toContentValues (object item) => toContentValues ((AdAsset) item);
	}

	public class ReportDBAdapter : DBAdapter {
		static readonly string [] COLUMNS = {
			"item_id", "appId", "placementId", "adToken", "incentivized", "header_bidding", "adStartTime",
			"url", "ad_duration", "tt_download", "campaign", "videoViewed", "ad_type", "template_id",
			"was_CTAC_licked", "clicked_through", "errors", "user_actions", "user_id", "ordinal",
			"videoLength", "status", "ad_size", "init_timestamp", "asset_download_duration"
		};

		public Report fromContentValues (ContentValues values)
		{
			var m = new Report ();
			return Row.read (m, m.columns, values, COLUMNS);
		}

		public ContentValues toContentValues (Report item) => Row.write (item.columns, COLUMNS);

		public string tableName () => "report";

		object? DBAdapter.fromContentValues (ContentValues values) => fromContentValues (values);
		ContentValues DBAdapter.toContentValues (object item) => toContentValues ((Report) item);
	}

	public class VisionDataDBAdapter : DBAdapter {
		static readonly string [] COLUMNS = {
			"timestamp", "creative", "campaign", "advertiser"
		};

		public VisionData fromContentValues (ContentValues values)
		{
			var m = new VisionData ();
			return Row.read (m, m.columns, values, COLUMNS);
		}

		public ContentValues toContentValues (VisionData item) => Row.write (item.columns, COLUMNS);

		public string tableName () => "vision_data";

		object? DBAdapter.fromContentValues (ContentValues values) => fromContentValues (values);
		ContentValues DBAdapter.toContentValues (object item) => toContentValues ((VisionData) item);
	}
}
