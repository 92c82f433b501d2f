/*
 * Round-trips models through their DB adapters, then saves and loads them through a Repository in
 * both its future-returning and callback forms. Each callback class pairs a ManualResetEventSlim
 * with a result field that is written before the event is set. The run also updates a report's
 * state, saves an object that is not a model, and deletes the ad before loading it again.
 */
using Com.Zenteza.Warren.Utility;
using System;
using System.Threading;
using Android.Content;
using Android.Runtime;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.Persistence;
using Java.Interop;

static partial class Jobs {
	/// <summary>
	/// An empty IDesigner implementation, needed only as a Repository constructor argument.
	/// </summary>
	sealed class AppDesigner : Java.Lang.Object, IDesigner { }

	/// <summary>
	/// Either outcome sets Done, so a Wait ends on success and on error alike.
	/// </summary>
	sealed class SaveCallback : Java.Lang.Object, Repository.ISaveCallback {
		public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
		public string Outcome = "";
		public void OnSaved () { Outcome = "saved"; Done.Set (); }
		public void OnError (Java.Lang.Exception e) { Outcome = "error: " + e.Message; Done.Set (); }
	}

	/// <summary>
	/// Item may be null, because OnLoaded accepts a null item.
	/// </summary>
	sealed class LoadCallback : Java.Lang.Object, Repository.ILoadCallback {
		public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
		public Java.Lang.Object? Item;
		public void OnLoaded (Java.Lang.Object? item) { Item = item; Done.Set (); }
	}

	public static void Persistence ()
	{
		// DB rows: a row of values becomes a model and back, through each adapter.
		var ads = new AdvertisementDBAdapter ();
		var row = new ContentValues ();
		row.Put ("item_id", "ad-1");
		row.Put ("placement_id", "P1");
		var ad = ads.FromContentValues (row);
		Console.WriteLine ($"DB rows: table {ads.TableName ()}, values back: {ads.ToContentValues (ad)}");
		// Typed as IDBAdapter, so FromContentValues returns a plain Java object, and JavaCast is
		// needed to get a Placement.
		IDBAdapter placements = new PlacementDBAdapter ();
		var placementRow = new ContentValues ();
		placementRow.Put ("item_id", "P1");
		var placement = placements.FromContentValues (placementRow).JavaCast<Placement> ();
		Console.WriteLine ($"DB rows: table {placements.TableName ()}, values back: {placements.ToContentValues (placement)}");

		// Persistence: a repository over the app's context, saving and loading through the adapters.
		var executors = new SDKExecutors ();
		var repository = new Repository (Android.App.Application.Context, new AppDesigner (), executors.IOExecutor, executors.UIExecutor);
		repository.Init ();
		var saved = new SaveCallback ();
		// The save is asynchronous. Waiting on Done makes sure the row is stored before the loads
		// below.
		repository.Save (ad, saved);
		saved.Done.Wait ();
		Console.WriteLine ($"Persistence: save: {saved.Outcome}");
		var adClass = Java.Lang.Class.FromType (typeof (Advertisement));
		// Get blocks on the future that Load returns.
		var loaded = repository.Load ("ad-1", adClass).Get ();
		Console.WriteLine ($"Persistence: load ad-1: {ads.ToContentValues (loaded.JavaCast<Advertisement> ())}");
		var callback = new LoadCallback ();
		repository.Load ("ad-1", adClass, callback);
		callback.Done.Wait ();
		// Compares the Java peers of the loaded item and the saved ad, printing whether the
		// repository handed back the same instance.
		Console.WriteLine ($"Persistence: load ad-1 with a callback, same object: {ReferenceEquals (JavaVM.ToJava (callback.Item), JavaVM.ToJava (ad))}");
		// DoNotTransfer wraps the list's handle without taking ownership of the reference.
		var found = JavaList<Advertisement>.FromJniHandle (repository.FindAdsForPlacement ("P1").Get ().Handle, JniHandleOwnership.DoNotTransfer)!;
		Console.WriteLine ($"Persistence: ads for P1: {found.Count}");
		repository.SetValidPlacements (new [] { placement });
		Console.WriteLine ($"Persistence: valid placements: {string.Join (", ", JavaList<string>.FromJniHandle (repository.ValidPlacementIds.Get ().Handle, JniHandleOwnership.DoNotTransfer)!)}");
		var reports = new ReportDBAdapter ();
		var reportRow = new ContentValues ();
		reportRow.Put ("item_id", "r-1");
		reportRow.Put ("placementId", "P1");
		reportRow.Put ("appId", "app");
		reportRow.Put ("status", 0);
		repository.Save (reports.FromContentValues (reportRow));
		// Report r-1 was saved with status 0 for placement P1 and app "app". It is reloaded below
		// to print its status after this call with 0 and 1.
		repository.UpdateAndSaveReportState ("P1", "app", 0, 1);
		var report = repository.Load ("r-1", Java.Lang.Class.FromType (typeof (Report))).Get ().JavaCast<Report> ();
		Console.WriteLine ($"Persistence: report r-1 status after update: {reports.ToContentValues (report).GetAsInteger ("status")}");
		var failed = new SaveCallback ();
		// A Java.IO.File is not one of the adapter models, and the callback's error text is
		// printed.
		repository.Save (new Java.IO.File ("/tmp"), failed);
		failed.Done.Wait ();
		Console.WriteLine ($"Persistence: save of a File: {failed.Outcome}");
		repository.Delete (ad);
		// The null-coalescing operator prints "null" when Load yields nothing.
		Console.WriteLine ($"Persistence: after delete, load ad-1: {repository.Load ("ad-1", adClass).Get ()?.ToString () ?? "null"}");
	}
}
