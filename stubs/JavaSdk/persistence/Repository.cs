// Stand-in for the Java side of com.zenteza.warren.persistence.Repository: the rows of each model
// table are held in memory by its DatabaseHelper, keyed by the item_id column where the table has
// one; every save and load goes through the DB adapter of the object's class. The work runs on the
// io executor (a FutureResult waits for it) and callbacks are called on the ui executor.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using com.zenteza.warren.model;
using java.util.concurrent;
using Java.Interop;

namespace com.zenteza.warren.persistence {
	public class Repository {
		public DatabaseHelper dbHelper = new DatabaseHelper ();
		readonly Context context;
		readonly ExecutorService ioExecutor;
		readonly ExecutorService uiExecutor;
		readonly object gate = new object ();
		readonly Dictionary<Type, DBAdapter> adapters = new Dictionary<Type, DBAdapter> {
			[typeof (Advertisement)] = new AdvertisementDBAdapter (),
			[typeof (Placement)] = new PlacementDBAdapter (),
			[typeof (AdAsset)] = new AdAssetDBAdapter (),
			[typeof (Report)] = new ReportDBAdapter (),
			[typeof (VisionData)] = new VisionDataDBAdapter (),
		};

		public Repository (Context context, object designer, ExecutorService ioExecutor, ExecutorService uiExecutor)
		{
			this.context = context;
			this.ioExecutor = ioExecutor;
			this.uiExecutor = uiExecutor;
		}

		public Repository (Context context, object designer, ExecutorService ioExecutor, ExecutorService uiExecutor, int version)
			: this (context, designer, ioExecutor, uiExecutor)
		{
		}

		sealed class Job : java.lang.Runnable {
			readonly Action action;
			public Job (Action action) { this.action = action; }
			public void run () => action ();
		}

		FutureResult submit (Func<object?> work)
		{
			var f = new FutureResult ();
			ioExecutor.execute (new Job (() => f.run (() => { lock (gate) return work (); })));
			return f;
		}

		void run (Action work) => submit (() => { work (); return null; }).get ();

		void post (object callback, string name, string sig, params object? [] args)
		{
			uiExecutor.execute (new Job (() => JavaVM.Invoke (callback, name, sig, args)));
		}

		DBAdapter adapter (Type type)
		{
			return adapters.TryGetValue (type, out var a) ? a : throw new java.lang.IllegalArgumentException ("No DBAdapter for " + type.FullName);
		}

		DBAdapter adapter (java.lang.Class clazz) => adapter (clazz.JavaType ?? typeof (object));

		/// <summary>The rows of a model's table, with the values its adapter gives for each.</summary>
		IEnumerable<(string Key, object Item, ContentValues Values)> rows (Type type)
		{
			var a = adapter (type);
			return dbHelper.table (a.tableName ()).ToList ().Select (e => (e.Key, e.Value, a.toContentValues (e.Value)));
		}

		List<object> where (Type type, Func<ContentValues, bool> test) => rows (type).Where (r => test (r.Values)).Select (r => r.Item).ToList<object> ();

		void put (object item)
		{
			if (item == null)
				throw new java.lang.NullPointerException ("item");
			var a = adapter (item.GetType ());
			var table = dbHelper.table (a.tableName ());
			var key = a.toContentValues (item).GetAsString ("item_id")
				?? table.FirstOrDefault (e => ReferenceEquals (e.Value, item)).Key
				?? dbHelper.newRowId ();
			table [key] = item;
		}

		/// <summary>Saves the model that the adapter builds from the item's values as changed.</summary>
		void update (object item, Action<ContentValues> change)
		{
			var a = adapter (item.GetType ());
			var values = a.toContentValues (item);
			change (values);
			remove (item);
			put (a.fromContentValues (values)!);
		}

		void remove (object item)
		{
			var a = adapter (item.GetType ());
			var table = dbHelper.table (a.tableName ());
			var id = a.toContentValues (item).GetAsString ("item_id");
			foreach (var key in table.Where (e => ReferenceEquals (e.Value, item) || e.Key == id).Select (e => e.Key).ToList ())
				table.Remove (key);
		}

		/// <summary>An ad is shown while it is READY and its expire_time (seconds since the epoch), if any, has not passed.</summary>
		static bool valid (ContentValues ad)
		{
			return ad.GetAsInteger ("state") == Advertisement.READY
				&& !(ad.GetAsLong ("expire_time") is long t && t <= DateTimeOffset.UtcNow.ToUnixTimeSeconds ());
		}

		public void init () => run (() => {
			foreach (var a in adapters.Values)
				dbHelper.create (a.tableName ());
		});

		public void setMockDBHelper (DatabaseHelper helper)
		{
			lock (gate)
				dbHelper = helper;
		}

		public void save (object item) => save (item, null, true);

		public void save (object item, object? callback) => save (item, callback, false);

		public void save (object item, object? callback, bool waitForResult)
		{
			var f = submit (() => {
				try {
					put (item);
				} catch (java.lang.Exception e) when (callback != null) {
					post (callback, "onError", "(Ljava/lang/Exception;)V", e);
					return null;
				}
				if (callback != null)
					post (callback, "onSaved", "()V");
				return null;
			});
			if (waitForResult)
				f.get ();
		}

		public FutureResult load (string id, java.lang.Class clazz)
		{
			return submit (() => dbHelper.table (adapter (clazz).tableName ()).TryGetValue (id, out var item) ? item : null);
		}

		public void load (string id, java.lang.Class clazz, object loadCallback)
		{
			submit (() => {
				var item = dbHelper.table (adapter (clazz).tableName ()).TryGetValue (id, out var found) ? found : null;
				post (loadCallback, "onLoaded", "(Ljava/lang/Object;)V", item);
				return item;
			});
		}

		public FutureResult loadAll (java.lang.Class clazz) => submit (() => where (clazz.JavaType!, _ => true));

		public void delete (object item) => run (() => remove (item));

		public void deleteAdvertisement (string advertisementId) => run (() => {
			foreach (var ad in where (typeof (Advertisement), v => v.GetAsString ("item_id") == advertisementId))
				remove (ad);
			foreach (var asset in where (typeof (AdAsset), v => v.GetAsString ("ad_identifier") == advertisementId))
				remove (asset);
			var dir = new Java.IO.File (context.FilesDir, advertisementId);
			if (dir.Exists ())
				System.IO.Directory.Delete (dir.Path, true);
		});

		public FutureResult findAdsForPlacement (string placementId)
		{
			return submit (() => where (typeof (Advertisement), v => v.GetAsString ("placement_id") == placementId));
		}

		public FutureResult findValidAdvertisementForPlacement (string placementId)
		{
			return submit (() => where (typeof (Advertisement), v => v.GetAsString ("placement_id") == placementId && valid (v)).FirstOrDefault ());
		}

		public void saveAndApplyState (Advertisement advertisement, string placementId, int state) => run (() => update (advertisement, v => {
			v.PutObject ("placement_id", placementId);
			v.PutObject ("state", state);
		}));

		public FutureResult getAdvertisementAssetDirectory (string id)
		{
			return submit (() => {
				var dir = new Java.IO.File (context.FilesDir, id);
				dir.Mkdirs ();
				return dir;
			});
		}

		/// <summary>The bid tokens of the valid ads, as many as fit in maxBidTokenSize characters.</summary>
		public FutureResult getAvailableBidTokens (int maxBidTokenSize)
		{
			return submit (() => {
				var tokens = new List<object> ();
				int size = 0;
				foreach (var r in rows (typeof (Advertisement)).Where (r => valid (r.Values))) {
					var token = r.Values.GetAsString ("bid_token");
					if (token == null || size + token.Length > maxBidTokenSize)
						continue;
					tokens.Add (token);
					size += token.Length;
				}
				return tokens;
			});
		}

		public FutureResult loadAllAdAssets (string adId)
		{
			return submit (() => where (typeof (AdAsset), v => v.GetAsString ("ad_identifier") == adId));
		}

		/// <summary>The given placements become the valid ones (and are saved); every other placement is no longer valid.</summary>
		public void setValidPlacements (List<object> placements) => run (() => {
			var ids = new HashSet<string?> ();
			foreach (var p in placements) {
				ids.Add (adapter (p.GetType ()).toContentValues (p).GetAsString ("item_id"));
				update (p, v => v.PutObject ("is_valid", true));
			}
			foreach (var p in where (typeof (Placement), v => !ids.Contains (v.GetAsString ("item_id"))))
				update (p, v => v.PutObject ("is_valid", false));
		});

		public FutureResult loadValidPlacements ()
		{
			return submit (() => where (typeof (Placement), v => v.GetAsBoolean ("is_valid") == true));
		}

		public FutureResult getValidPlacementIds ()
		{
			return submit (() => rows (typeof (Placement)).Where (r => r.Values.GetAsBoolean ("is_valid") == true)
				.Select (r => (object) r.Values.GetAsString ("item_id")!).ToList ());
		}

		/// <summary>Every stored report is still to be sent.</summary>
		public FutureResult loadAllReportToSend () => submit (() => where (typeof (Report), _ => true));

		public FutureResult loadReadyOrFailedReportToSend ()
		{
			return submit (() => where (typeof (Report), v => v.GetAsInteger ("status") is Report.READY or Report.FAILED));
		}

		public void updateAndSaveReportState (string placementId, string appId, int statusFrom, int statusTo) => run (() => {
			foreach (var r in where (typeof (Report), v => v.GetAsString ("placementId") == placementId && v.GetAsString ("appId") == appId && v.GetAsInteger ("status") == statusFrom))
				update (r, v => v.PutObject ("status", statusTo));
		});

		/// <summary>How many of the vision data rows after the given time hold each value of the filter column, most first.</summary>
		public FutureResult getVisionAggregationData (long after, int limit, string filter)
		{
			return submit (() => {
				var counts = new Dictionary<object, object?> ();
				foreach (var g in rows (typeof (VisionData)).Where (r => r.Values.GetAsLong ("timestamp") > after)
						.GroupBy (r => r.Values.GetAsString (filter)).Where (g => g.Key != null)
						.OrderByDescending (g => g.Count ()).Take (limit))
					counts [g.Key!] = g.Count ();
				return counts;
			});
		}

		/// <summary>The number of vision data rows after the given time.</summary>
		public FutureResult getVisionAggregationInfo (long after)
		{
			return submit (() => rows (typeof (VisionData)).Count (r => r.Values.GetAsLong ("timestamp") > after));
		}

		/// <summary>Keeps the newest size rows of vision data.</summary>
		public void trimVisionData (int size) => run (() => {
			foreach (var r in rows (typeof (VisionData)).OrderByDescending (r => r.Values.GetAsLong ("timestamp") ?? 0).Skip (Math.Max (size, 0)).ToList ())
				remove (r.Item);
		});

		public void clearAllData () => run (() => {
			foreach (var t in dbHelper.all ())
				t.Clear ();
		});
	}
}
