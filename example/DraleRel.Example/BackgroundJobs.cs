using Android.Content;
using Android.OS;
using Backend;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Analytics;
using Com.Zenteza.Warren.Log;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.Persistence;
using Com.Zenteza.Warren.Tasks;
using Com.Zenteza.Warren.Utility;
using Java.Interop;

static partial class Jobs {
	/// <summary>The app's analytics (it can ping https urls only) and its reconfig call.</summary>
	sealed class AppJobCallbacks : Java.Lang.Object, IAdAnalytics, ReconfigJob.IReconfigCall {
		public string [] Ping (string [] urls)
		{
			Console.WriteLine ($"Background jobs:   the app pings {string.Join (", ", urls)}");
			return urls.Where (u => !u.StartsWith ("https://")).ToArray ();
		}
		public void ReConfigZenteza () => Console.WriteLine ("Background jobs:   the app reconfigures the SDK");
	}

	/// <summary>The tag a JobInfo carries, as a job runner reads it.</summary>
	static string TagOf (JobInfo info) => ((com.zenteza.warren.tasks.JobInfo) JavaVM.ToJava (info)!).jobTag;

	static string ResultName (int result) => result switch {
		JobResult.Success => "SUCCESS", JobResult.Failure => "FAILURE", JobResult.Reschedule => "RESCHEDULE", _ => result.ToString (),
	};

	public static void BackgroundJobs ()
	{
		// The host's part: the back-end stand-in, and the objects only Java makes.
		using var backend = new AdBackend ();
		var context = Android.App.Application.Context;
		var executors = new SDKExecutors ();
		var repository = new Repository (context, new AppDesigner (), executors.IOExecutor, executors.UIExecutor);
		repository.Init ();
		var javaRepository = (com.zenteza.warren.persistence.Repository) JavaVM.ToJava (repository)!;
		var loader = JavaVM.Wrap<AdLoader> (new com.zenteza.warren.AdLoader (javaRepository))!;
		var staticApi = JavaVM.Wrap<IZentezaStaticApi> (new com.zenteza.warren.RepositoryStaticApi (javaRepository))!;
		var client = JavaVM.Wrap<ZentezaApiClient> (new com.zenteza.warren.ZentezaApiClient (backend.Url))!;
		client.Init ();
		var logs = new LogManager (context, JavaVM.Wrap<CacheManager> (new com.zenteza.warren.persistence.CacheManager (context)), client, executors.LoggerExecutor);
		var app = new AppJobCallbacks ();
		var creator = new ZentezaJobCreator (repository, new AppDesigner (), client, app, app, loader, staticApi, logs);
		void Run (string tag, Bundle extras)
		{
			var job = creator.Create (tag);
			Console.WriteLine ($"Background jobs: {job.GetType ().Name} ran: {ResultName (job.OnRunJob (extras, null))}");
		}

		// CleanupJob: the cached assets of an ad no longer stored go.
		var asset = new ContentValues ();
		asset.Put ("item_id", "asset-1");
		asset.Put ("ad_identifier", "old-ad");
		repository.Save (new AdAssetDBAdapter ().FromContentValues (asset));
		var folder = ((Java.IO.File) repository.GetAdvertisementAssetDirectory ("old-ad").Get ()).Path;
		Run (TagOf (CleanupJob.MakeJobInfo ()), new Bundle ());
		Console.WriteLine ($"Background jobs:   old-ad's asset folder is still there: {Directory.Exists (folder)}");

		// DownloadJob: a pending load of its placement runs now.
		var row = new ContentValues ();
		row.Put ("item_id", "later-placement");
		loader.LoadEndless (new PlacementDBAdapter ().FromContentValues (row), 60_000);
		var extras = new Bundle ();
		extras.PutString (com.zenteza.warren.tasks.DownloadJob.PLACEMENT_KEY, "later-placement");
		Run (TagOf (DownloadJob.MakeJobInfo ("later-placement")), extras);
		Console.WriteLine ($"Background jobs:   later-placement still loading: {loader.IsLoading ("later-placement")}");

		// AnalyticsJob: pings through the app's IAdAnalytics; a url it cannot ping asks for a reschedule.
		foreach (var urls in new [] { new [] { "https://track.example/start" }, new [] { "https://track.example/end", "not a url" } }) {
			extras = new Bundle ();
			extras.PutInt (AnalyticsJob.ExtraAction, AnalyticsJob.Action.Ping);
			extras.PutStringArray (com.zenteza.warren.tasks.AnalyticsJob.EXTRA_URLS, urls);
			Run (AnalyticsJob.Tag, extras);
		}

		// ReconfigJob: calls the app's IReconfigCall for its app id; without one it fails.
		extras = new Bundle ();
		extras.PutString (Constants.AppId, "app-1");
		Run (ReconfigJob.Tag, extras);
		Run (ReconfigJob.Tag, new Bundle ());

		// SendLogsJob: the LogManager's logs reach the back end.
		logs.LoggingEnabled = true;
		logs.SaveLog (ZentezaLogger.LoggerLevel.Info, "Example", "a background job ran", null, "1");
		Run (TagOf (SendLogsJob.MakeJobInfo ()), new Bundle ());
		Console.WriteLine ($"Background jobs:   logs received: {backend.WaitFor ("/logs", 1, TimeSpan.FromSeconds (10)).Single ().Body}");

		// SendReportsJob: the ready reports reach the back end and are marked sent.
		var report = new ContentValues ();
		report.Put ("item_id", "report-1");
		report.Put ("placementId", "later-placement");
		report.Put ("appId", "app-1");
		report.Put ("status", com.zenteza.warren.model.Report.READY);
		var reports = new ReportDBAdapter ();
		repository.Save (reports.FromContentValues (report));
		extras = new Bundle ();
		extras.PutBoolean (com.zenteza.warren.tasks.SendReportsJob.SEND_ALL_KEY, false);
		Run (TagOf (SendReportsJob.MakeJobInfo (false)), extras);
		Console.WriteLine ($"Background jobs:   report received: {backend.Received.Single (r => r.Path == "/report_ad").Body}");
		var saved = (Report) repository.Load ("report-1", Java.Lang.Class.FromType (typeof (Report))).Get ();
		Console.WriteLine ($"Background jobs:   report-1 status now: {reports.ToContentValues (saved).GetAsInteger ("status")} (sent is {com.zenteza.warren.model.Report.SENT})");

		// An unknown tag.
		try {
			creator.Create ("unknown");
		} catch (UnknownTagException e) {
			Console.WriteLine ($"Background jobs: Create(\"unknown\") threw {e.GetType ().Name}: {e.Message}");
		}
	}
}
