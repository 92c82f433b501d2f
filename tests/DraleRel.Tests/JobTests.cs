/*
 * Checks the background jobs made by the job creator. Each test builds a host from a Java-made
 * repository, loader, static API and client over a local AdBackend, plus a C# App standing in for
 * the app's analytics and reconfig callback. A job is made from the tag on its Java JobInfo and
 * run with OnRunJob and a Bundle carrying its extras. One test runs each job type once and checks
 * its effect on the repository, loader, App or backend. The others show that an unknown tag
 * throws, and that bundles missing a job's extras give Failure and change nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Backend;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Analytics;
using Com.Zenteza.Warren.Log;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.Persistence;
using Com.Zenteza.Warren.Tasks;
using Com.Zenteza.Warren.Utility;
using Java.Interop;
using Xunit;
using JavaTasks = com.zenteza.warren.tasks;
using JavaReport = com.zenteza.warren.model.Report;

namespace DraleRel.Tests {
	public class JobTests {
		static readonly TimeSpan Wait = TimeSpan.FromSeconds (10);

		/// <summary>The app's analytics and reconfig call: they record what the jobs hand them.</summary>
		sealed class App : Java.Lang.Object, IAdAnalytics, ReconfigJob.IReconfigCall {
			/// <summary>
			/// Collects every URL pinged across all runs, in order.
			/// </summary>
			public readonly List<string> Pinged = new List<string> ();
			public int Reconfigs;
			public string [] Ping (string [] urls)
			{
				Pinged.AddRange (urls);
				return urls.Where (u => !u.StartsWith ("https://")).ToArray ();
			}
			/// <summary>
			/// Counts calls so the tests can check the reconfig job ran exactly once, or not at
			/// all.
			/// </summary>
			public void ReConfigZenteza () => Reconfigs++;
		}

		sealed record Host (ZentezaJobCreator Creator, Repository Repository, AdLoader Loader, LogManager Logs, App App);

		/// <summary>The host's part: the objects only Java makes, and the creator built over them.</summary>
		static Host NewHost (AdBackend backend)
		{
			var context = Android.App.Application.Context;
			// Each host gets its own repository, whose Java peer is handed to the loader and
			// static API that only Java constructs.
			var repository = TestApp.NewRepository ();
			var javaRepository = (com.zenteza.warren.persistence.Repository) JavaVM.ToJava (repository)!;
			var loader = JavaVM.Wrap<AdLoader> (new com.zenteza.warren.AdLoader (javaRepository))!;
			var staticApi = JavaVM.Wrap<IZentezaStaticApi> (new com.zenteza.warren.RepositoryStaticApi (javaRepository))!;
			var client = JavaVM.Wrap<ZentezaApiClient> (new com.zenteza.warren.ZentezaApiClient (backend.Url))!;
			client.Init ();
			var logs = new LogManager (context, JavaVM.Wrap<CacheManager> (new com.zenteza.warren.persistence.CacheManager (context)), client, new Com.Zenteza.Warren.Utility.SDKExecutors ().LoggerExecutor);
			var app = new App ();
			// The same App object is passed twice, as the analytics and as the reconfig call.
			var creator = new ZentezaJobCreator (repository, TestApp.NewDesigner (), client, app, app, loader, staticApi, logs);
			return new Host (creator, repository, loader, logs, app);
		}

		/// <summary>
		/// The tag is a field of the Java JobInfo, so the wrapper is converted back to read jobTag.
		/// </summary>
		static string TagOf (JobInfo info) => ((JavaTasks.JobInfo) JavaVM.ToJava (info)!).jobTag;

		/// <summary>
		/// Maps each stored report's item_id to its status, read through the report adapter's
		/// ContentValues; two reports with the same id would make ToDictionary throw.
		/// </summary>
		static Dictionary<string, int?> ReportStates (Repository repository)
		{
			var reports = new ReportDBAdapter ();
			return JavaList<Report>.FromJniHandle (repository.LoadAll (Java.Lang.Class.FromType (typeof (Report))).Get ().Handle, JniHandleOwnership.DoNotTransfer)!
				.Select (reports.ToContentValues).ToDictionary (v => v.GetAsString ("item_id")!, v => v.GetAsInteger ("status"));
		}

		[Fact]
		public void BackgroundJobs_TheCreatorMakesEachJobAndEachDoesItsWork ()
		{
			using var backend = new AdBackend ();
			var (creator, repository, loader, logs, app) = NewHost (backend);
			var urls = new [] { "https://track.example/start", "https://track.example/end" };

			// CleanupJob drops the cached assets of the ads no longer stored.
			var assets = new AdAssetDBAdapter ();
			// Only kept-ad has an ad row; asset-2 points at gone-ad, which has none, so cleanup
			// drops that asset and its folder.
			repository.Save (new AdvertisementDBAdapter ().FromContentValues (TestApp.Values (("item_id", "kept-ad"))));
			repository.Save (assets.FromContentValues (TestApp.Values (("item_id", "asset-1"), ("ad_identifier", "kept-ad"))));
			repository.Save (assets.FromContentValues (TestApp.Values (("item_id", "asset-2"), ("ad_identifier", "gone-ad"))));
			// Both folder paths are taken before the job runs so they can be checked after it.
			var kept = ((Java.IO.File) repository.GetAdvertisementAssetDirectory ("kept-ad").Get ()).Path;
			var gone = ((Java.IO.File) repository.GetAdvertisementAssetDirectory ("gone-ad").Get ()).Path;
			Assert.Equal (JobResult.Success, creator.Create (TagOf (CleanupJob.MakeJobInfo ())).OnRunJob (new Bundle (), null));
			Assert.True (Directory.Exists (kept));
			Assert.False (Directory.Exists (gone));
			Assert.Null (repository.Load ("asset-2", Java.Lang.Class.FromType (typeof (AdAsset))).Get ());

			// DownloadJob runs the pending load of its placement now.
			loader.LoadEndless (new PlacementDBAdapter ().FromContentValues (TestApp.Values (("item_id", "P1"))), 60_000);
			var bundle = new Bundle ();
			// The placement id travels in the bundle under the Java PLACEMENT_KEY.
			bundle.PutString (JavaTasks.DownloadJob.PLACEMENT_KEY, "P1");
			Assert.Equal (JobResult.Success, creator.Create (TagOf (DownloadJob.MakeJobInfo ("P1"))).OnRunJob (bundle, null));
			Assert.False (loader.IsLoading ("P1"));

			// AnalyticsJob pings its urls through the app's IAdAnalytics; a url it could not ping asks for a reschedule.
			bundle = new Bundle ();
			bundle.PutInt (AnalyticsJob.ExtraAction, AnalyticsJob.Action.Ping);
			bundle.PutStringArray (JavaTasks.AnalyticsJob.EXTRA_URLS, urls);
			// The same job object runs twice, each run taking its URLs from the bundle as it is
			// then.
			var analytics = creator.Create (TagOf (AnalyticsJob.MakeJob (AnalyticsJob.Action.Ping, "", urls)));
			Assert.Equal (JobResult.Success, analytics.OnRunJob (bundle, null));
			Assert.Equal (urls, app.Pinged);
			// PutStringArray replaces the earlier URLs; App.Ping returns "not a url" as not
			// pinged, so this run gives Reschedule.
			bundle.PutStringArray (JavaTasks.AnalyticsJob.EXTRA_URLS, new [] { "not a url" });
			Assert.Equal (JobResult.Reschedule, analytics.OnRunJob (bundle, null));

			// ReconfigJob calls the app's IReconfigCall.
			bundle = new Bundle ();
			bundle.PutString (Constants.AppId, "app-1");
			Assert.Equal (JobResult.Success, creator.Create (TagOf (ReconfigJob.MakeJobInfo ("app-1"))).OnRunJob (bundle, null));
			Assert.Equal (1, app.Reconfigs);

			// SendLogsJob sends the LogManager's logs to the back end.
			logs.LoggingEnabled = true;
			logs.SaveLog (ZentezaLogger.LoggerLevel.Info, "JobTests", "logged", null, "1");
			Assert.Equal (JobResult.Success, creator.Create (TagOf (SendLogsJob.MakeJobInfo ())).OnRunJob (new Bundle (), null));
			var sentLogs = Assert.Single (backend.WaitFor ("/logs", 1, Wait));
			Assert.Equal ("logged", Assert.Single (JsonDocument.Parse (sentLogs.Body).RootElement.EnumerateArray ()).GetProperty ("message").GetString ());

			// SendReportsJob sends the ready reports (not all) to the back end and marks them sent.
			var reports = new ReportDBAdapter ();
			// r-ready is saved READY and r-new with status 0; with SEND_ALL_KEY false only r-ready
			// is sent, as checked below.
			foreach (var (id, status) in new [] { ("r-ready", JavaReport.READY), ("r-new", 0) })
				repository.Save (reports.FromContentValues (TestApp.Values (("item_id", id), ("placementId", "P1"), ("appId", "app-1"), ("status", status))));
			bundle = new Bundle ();
			bundle.PutBoolean (JavaTasks.SendReportsJob.SEND_ALL_KEY, false);
			Assert.Equal (JobResult.Success, creator.Create (TagOf (SendReportsJob.MakeJobInfo (false))).OnRunJob (bundle, null));
			// Exactly one /report_ad request was made, and its body names r-ready.
			var sentReport = Assert.Single (backend.Received, r => r.Path == "/report_ad");
			Assert.Equal ("r-ready", JsonDocument.Parse (sentReport.Body).RootElement.GetProperty ("item_id").GetString ());
			var states = ReportStates (repository);
			// r-ready moves to SENT while r-new keeps 0.
			Assert.Equal ((JavaReport.SENT, 0), (states ["r-ready"], states ["r-new"]));
		}

		[Fact]
		public void BackgroundJobs_AnUnknownTagIsAnUnknownTagException ()
		{
			using var backend = new AdBackend ();
			var host = NewHost (backend);
			// Create throws for a tag it does not know, with the tag itself as the message.
			var e = Assert.Throws<UnknownTagException> (() => host.Creator.Create ("unknown"));
			Assert.Equal ("unknown", e.Message);
		}

		[Fact]
		public void BackgroundJobs_ABundleWithoutTheJobsExtrasFails ()
		{
			using var backend = new AdBackend ();
			var (creator, repository, loader, _, app) = NewHost (backend);
			// A pending load and a READY report give the failing jobs something to act on, so the
			// test can show they left both unchanged.
			loader.LoadEndless (new PlacementDBAdapter ().FromContentValues (TestApp.Values (("item_id", "P1"))), 60_000);
			repository.Save (new ReportDBAdapter ().FromContentValues (TestApp.Values (("item_id", "r-1"), ("status", JavaReport.READY))));
			// noUrls has the Ping action but no URL array, unlike the empty bundles in the list
			// below.
			var noUrls = new Bundle ();
			noUrls.PutInt (AnalyticsJob.ExtraAction, AnalyticsJob.Action.Ping);
			// Each pair is a job tag and a bundle lacking what that job reads; all five runs
			// return Failure.
			foreach (var (tag, bundle) in new [] {
					(TagOf (DownloadJob.MakeJobInfo ("P1")), new Bundle ()), (AnalyticsJob.Tag, new Bundle ()), (AnalyticsJob.Tag, noUrls),
					(ReconfigJob.Tag, new Bundle ()), (TagOf (SendReportsJob.MakeJobInfo (true)), new Bundle ()) })
				Assert.Equal (JobResult.Failure, creator.Create (tag).OnRunJob (bundle, null));
			// None of the failed runs had an effect: the load is still pending, nothing was pinged
			// or reconfigured, no report was sent and r-1 is still READY.
			Assert.True (loader.IsLoading ("P1"));
			Assert.Empty (app.Pinged);
			Assert.Equal (0, app.Reconfigs);
			Assert.DoesNotContain (backend.Received, r => r.Path == "/report_ad");
			Assert.Equal (JavaReport.READY, ReportStates (repository) ["r-1"]);
		}
	}
}
