/*
 * Tests the Repository and its DB adapters. One test checks that each adapter turns ContentValues
 * into a model and back unchanged. The others check saving, loading, finding ads by placement,
 * deleting, replacing the valid placements and updating report states. Repository calls either
 * take a callback, which SaveCallback and LoadCallback feed into a TaskCompletionSource, or return
 * a FutureResult read with Get. Java list results are read through JavaList and reduced to sorted
 * item ids for comparison.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.Persistence;
using Java.Interop;
using Xunit;

namespace DraleRel.Tests {
	public class PersistenceTests {

		sealed class SaveCallback : Java.Lang.Object, Repository.ISaveCallback {
			/// <summary>
			/// Completes with null on success or with the Java exception on error; TrySetResult
			/// keeps a second callback from throwing.
			/// </summary>
			public readonly TaskCompletionSource<Java.Lang.Exception?> Done = new TaskCompletionSource<Java.Lang.Exception?> ();
			public void OnSaved () => Done.TrySetResult (null);
			public void OnError (Java.Lang.Exception e) => Done.TrySetResult (e);
		}

		sealed class LoadCallback : Java.Lang.Object, Repository.ILoadCallback {
			public readonly TaskCompletionSource<Java.Lang.Object?> Done = new TaskCompletionSource<Java.Lang.Object?> ();
			public void OnLoaded (Java.Lang.Object? item) => Done.TrySetResult (item);
		}

		/// <summary>
		/// Fails the test if the callback has not arrived within ten seconds, else returns what it
		/// delivered.
		/// </summary>
		static T Wait<T> (TaskCompletionSource<T> done)
		{
			Assert.True (done.Task.Wait (TimeSpan.FromSeconds (10)), "callback not called");
			return done.Task.Result;
		}

		static Advertisement Ad (string id, string placementId) => new AdvertisementDBAdapter ().FromContentValues (TestApp.Values (
			(AdvertisementDBAdapter.AdvertisementColumns.ColumnIdentifier, id),
			(AdvertisementDBAdapter.AdvertisementColumns.ColumnPlacementId, placementId)));

		/// <summary>
		/// Reads the Java list in a FutureResult without taking over its handle, maps each item to
		/// its ContentValues and returns the item_id values sorted, so the repository's order does
		/// not matter.
		/// </summary>
		static string [] Ids<T> (FutureResult result, Func<T, ContentValues> values) where T : Java.Lang.Object
			=> JavaList<T>.FromJniHandle (result.Get ().Handle, JniHandleOwnership.DoNotTransfer)!
				.Select (x => values (x).GetAsString ("item_id")!).OrderBy (x => x).ToArray ();

		[Fact]
		public void DbRows_EachAdapterGivesItsValuesBack ()
		{
			TestApp.Start ();
			// Each case pairs an adapter with a full row; a round trip through FromContentValues
			// and ToContentValues must give equal values.
			var cases = new (IDBAdapter Adapter, ContentValues Values) [] {
				(new AdvertisementDBAdapter (), TestApp.Values (("item_id", "ad-1"), ("placement_id", "P1"), ("expire_time", 1700000000L), ("state", 1))),
				(new PlacementDBAdapter (), TestApp.Values (("item_id", "P1"), ("is_valid", true), ("ad_size", "BANNER"))),
				(new AdAssetDBAdapter (), TestApp.Values (("item_id", "asset-1"), ("ad_identifier", "ad-1"), ("local_path", "/tmp/a"), ("file_size", 42))),
				(new ReportDBAdapter (), TestApp.Values (("item_id", "r-1"), ("placementId", "P1"), ("appId", "app"), ("status", 0))),
				(new VisionDataDBAdapter (), TestApp.Values (("timestamp", 1700000000000L), ("creative", "c"), ("campaign", "k"), ("advertiser", "a"))),
			};
			foreach (var (adapter, values) in cases)
				Assert.Equal (values, adapter.ToContentValues (adapter.FromContentValues (values)));
		}

		[Fact]
		public void Persistence_SavedAdIsLoadedFoundByPlacementAndDeleted ()
		{
			var repository = TestApp.NewRepository ();
			var ad = Ad ("ad-1", "P1");
			var saved = new SaveCallback ();
			repository.Save (ad, saved);
			// A null result means OnSaved, not OnError, was called.
			Assert.Null (Wait (saved.Done));
			repository.Save (Ad ("ad-2", "P2"));
			var adClass = Java.Lang.Class.FromType (typeof (Advertisement));

			// Load gives back the same Java object that was saved, both through the future and
			// through a callback.
			Assert.Same (JavaVM.ToJava (ad), JavaVM.ToJava (repository.Load ("ad-1", adClass).Get ()));
			var loaded = new LoadCallback ();
			repository.Load ("ad-1", adClass, loaded);
			Assert.Same (JavaVM.ToJava (ad), JavaVM.ToJava (Wait (loaded.Done)));

			var adapter = new AdvertisementDBAdapter ();
			// Only ad-1 was saved under P1; ad-2 is under P2.
			Assert.Equal (new [] { "ad-1" }, Ids<Advertisement> (repository.FindAdsForPlacement ("P1"), adapter.ToContentValues));

			repository.Delete (ad);
			// After Delete, loading ad-1 gives null and LoadAll lists only ad-2.
			Assert.Null (repository.Load ("ad-1", adClass).Get ());
			Assert.Equal (new [] { "ad-2" }, Ids<Advertisement> (repository.LoadAll (adClass), adapter.ToContentValues));
		}

		[Fact]
		public void Persistence_ValidPlacementsAreTheLastSetAndReportStatesMoveOnlyForTheirPlacementAndApp ()
		{
			var repository = TestApp.NewRepository ();
			var placements = new PlacementDBAdapter ();
			var p1 = placements.FromContentValues (TestApp.Values (("item_id", "P1")));
			var p2 = placements.FromContentValues (TestApp.Values (("item_id", "P2")));
			repository.SetValidPlacements (new [] { p1, p2 });
			// The second SetValidPlacements replaces the first set, so only P2 is valid, both as
			// placements and as ids.
			repository.SetValidPlacements (new [] { p2 });
			Assert.Equal (new [] { "P2" }, Ids<Placement> (repository.LoadValidPlacements (), placements.ToContentValues));
			Assert.Equal (new [] { "P2" }, JavaList<string>.FromJniHandle (repository.ValidPlacementIds.Get ().Handle, JniHandleOwnership.DoNotTransfer));

			var reports = new ReportDBAdapter ();
			// Each report differs from r-1 in one field: r-2 in its status, r-3 in its placement,
			// r-4 in its app.
			foreach (var (id, placement, app, status) in new [] { ("r-1", "P1", "app", 0), ("r-2", "P1", "app", 2), ("r-3", "P2", "app", 0), ("r-4", "P1", "other-app", 0) })
				repository.Save (reports.FromContentValues (TestApp.Values (("item_id", id), ("placementId", placement), ("appId", app), ("status", status))));
			// Moves reports of P1 and app from status 0 to 1; only r-1 matches all three, so it
			// alone changes.
			repository.UpdateAndSaveReportState ("P1", "app", 0, 1);
			var states = JavaList<Report>.FromJniHandle (repository.LoadAll (Java.Lang.Class.FromType (typeof (Report))).Get ().Handle, JniHandleOwnership.DoNotTransfer)!
				.Select (reports.ToContentValues).ToDictionary (v => v.GetAsString ("item_id")!, v => v.GetAsInteger ("status"));
			Assert.Equal (1, states ["r-1"]);
			Assert.Equal (2, states ["r-2"]);
			Assert.Equal (0, states ["r-3"]);
			Assert.Equal (0, states ["r-4"]);
		}

		[Fact]
		public void Persistence_SavingAnObjectNoAdapterTakes_ReachesOnError ()
		{
			var repository = TestApp.NewRepository ();
			var callback = new SaveCallback ();
			// A Java File has no adapter, so the save ends with an IllegalArgumentException
			// delivered through OnError.
			repository.Save (new Java.IO.File ("/tmp"), callback);
			Assert.IsAssignableFrom<Java.Lang.IllegalArgumentException> (Wait (callback.Done));
		}
	}
}
