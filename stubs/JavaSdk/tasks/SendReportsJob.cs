// Stand-in for the Java side of com.zenteza.warren.tasks.SendReportsJob: posts the repository's
// reports to send (all of them, or the ready and failed ones) through the api client, and moves each
// to SENT, or to FAILED when the back end did not take it (the job then asks to be run again).
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using com.zenteza.warren.model;
using com.zenteza.warren.persistence;

namespace com.zenteza.warren.tasks {
	public class SendReportsJob : Job {
		public const string TAG = "com.zenteza.warren.tasks.SendReportsJob";
		public const string SEND_ALL_KEY = "send_all";

		readonly Repository repository;
		readonly ZentezaApiClient apiClient;

		public SendReportsJob (Repository repository, ZentezaApiClient apiClient)
		{
			this.repository = repository;
			this.apiClient = apiClient;
		}

		public static JobInfo makeJobInfo (bool sendAllReports)
		{
			var info = new JobInfo (TAG);
			info.extras.PutBoolean (SEND_ALL_KEY, sendAllReports);
			return info;
		}

		public int onRunJob (Bundle bundle, object jobRunner)
		{
			if (bundle == null || !bundle.ContainsKey (SEND_ALL_KEY))
				return Job.Result.FAILURE;
			var reports = (List<object>) (bundle.GetBoolean (SEND_ALL_KEY) ? repository.loadAllReportToSend () : repository.loadReadyOrFailedReportToSend ()).get ()!;
			var result = Job.Result.SUCCESS;
			foreach (Report report in reports) {
				var values = new ReportDBAdapter ().toContentValues (report);
				bool sent;
				try {
					sent = apiClient.reportAd (values.KeySet ().ToDictionary (k => k, k => values.Get (k))).isSuccessful ();
				} catch (java.io.IOException) {
					sent = false;
				}
				repository.updateAndSaveReportState (values.GetAsString ("placementId"), values.GetAsString ("appId"),
					values.GetAsInteger ("status") ?? 0, sent ? Report.SENT : Report.FAILED);
				if (!sent)
					result = Job.Result.RESCHEDULE;
			}
			return result;
		}
	}
}
