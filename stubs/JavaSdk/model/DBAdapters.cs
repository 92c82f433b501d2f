// Stand-in for the Java side of the five DB adapters of com.zenteza.warren.model: each puts its
// model's values under its table's column names, builds the model back from such a row, and names
// its table.
using System.Collections.Generic;
using Android.Content;
using com.zenteza.warren.persistence;

namespace com.zenteza.warren.model {
	/// <summary>A model: the values of its table's columns.</summary>
	public abstract class Row {
		internal readonly Dictionary<string, object?> columns = new Dictionary<string, object?> ();
	}

	/// <summary>What the five adapters share: their table and its column names.</summary>
	public abstract class Adapter<T> : DBAdapter where T : Row, new () {
		readonly string table;
		readonly string [] names;

		protected Adapter (string table, params string [] names)
		{
			this.table = table;
			this.names = names;
		}

		public T fromContentValues (ContentValues values)
		{
			var model = new T ();
			foreach (var n in names)
				if (values.ContainsKey (n))
					model.columns [n] = values.Get (n);
			return model;
		}

		public ContentValues toContentValues (T item)
		{
			var values = new ContentValues ();
			foreach (var n in names)
				if (item.columns.TryGetValue (n, out var v))
					values.PutObject (n, v);
			return values;
		}

		public string tableName () => table;

		object? DBAdapter.fromContentValues (ContentValues values) => fromContentValues (values);
		ContentValues DBAdapter.toContentValues (object item) => toContentValues ((T) item);
	}

	public class AdvertisementDBAdapter : Adapter<Advertisement> {
		public AdvertisementDBAdapter () : base ("advertisement",
				"item_id", "ad_config", "ad_type", "expire_time", "delay", "show_close_delay",
				"show_close_incentivized", "countdown", "video_height", "video_width", "cta_overlay_enabled",
				"cta_click_area", "retry_count", "requires_non_market_install", "app_id", "campaign",
				"video_url", "md5", "postroll_bundle_url", "cta_destination_url", "cta_url", "ad_token",
				"video_identifier", "mute_urls", "unmute_urls", "close_urls", "postroll_click_urls",
				"postroll_view_urls", "click_urls", "video_click_urls", "template_url", "TEMPLATE_ID",
				"TEMPLATE_TYPE", "ad_market_id", "bid_token", "checkpoints", "template_settings", "mraid_files",
				"cacheable_assets", "state", "placement_id", "tt_download", "asset_download_timestamp",
				"asset_download_duration", "ad_request_start_time", "column_enable_om_sdk",
				"column_om_sdk_extra_vast")
		{
		}
	}

	public class PlacementDBAdapter : Adapter<Placement> {
		public PlacementDBAdapter () : base ("placement",
				"item_id", "incentivized", "auto_cached", "is_valid", "wakeup_time", "header_bidding",
				"refresh_duration", "supported_template_types", "ad_size", "autocache_priority")
		{
		}
	}

	public class AdAssetDBAdapter : Adapter<AdAsset> {
		public AdAssetDBAdapter () : base ("adAsset",
				"item_id", "paren_id", "ad_identifier", "server_path", "local_path", "file_status", "file_type",
				"file_size", "retry_count", "retry_error")
		{
		}
	}

	public class ReportDBAdapter : Adapter<Report> {
		public ReportDBAdapter () : base ("report",
				"item_id", "appId", "placementId", "adToken", "incentivized", "header_bidding", "adStartTime",
				"url", "ad_duration", "tt_download", "campaign", "videoViewed", "ad_type", "template_id",
				"was_CTAC_licked", "clicked_through", "errors", "user_actions", "user_id", "ordinal",
				"videoLength", "status", "ad_size", "init_timestamp", "asset_download_duration")
		{
		}
	}

	public class VisionDataDBAdapter : Adapter<VisionData> {
		public VisionDataDBAdapter () : base ("vision_data",
				"timestamp", "creative", "campaign", "advertiser")
		{
		}
	}
}
