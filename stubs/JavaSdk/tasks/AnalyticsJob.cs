// Stand-in for the Java side of com.zenteza.warren.tasks.AnalyticsJob: with action PING it pings the
// urls of its extras through the AdAnalytics it was given, and asks to be run again when some fail.
using Android.OS;
using Java.Interop;

namespace com.zenteza.warren.tasks {
	public class AnalyticsJob : Job {
		public const string TAG = "com.zenteza.warren.tasks.AnalyticsJob";
		public const string EXTRA_ACTION = "action_extra";
		public const string EXTRA_BODY = "extra_body";
		public const string EXTRA_URLS = "extra_urls";

		readonly object adAnalytics;

		public AnalyticsJob (object adAnalytics)
		{
			this.adAnalytics = adAnalytics;
		}

		public static JobInfo makeJob (int action, string body, string [] urls)
		{
			var info = new JobInfo (TAG);
			info.extras.PutInt (EXTRA_ACTION, action);
			info.extras.PutString (EXTRA_BODY, body);
			info.extras.PutStringArray (EXTRA_URLS, urls);
			return info;
		}

		public int onRunJob (Bundle bundle, object jobRunner)
		{
			if (bundle == null || !bundle.ContainsKey (EXTRA_ACTION) || bundle.GetInt (EXTRA_ACTION) != Action.PING)
				return Job.Result.FAILURE;
			var urls = bundle.GetStringArray (EXTRA_URLS);
			if (urls == null)
				return Job.Result.FAILURE;
			var failed = (string []?) JavaVM.Invoke (adAnalytics, "ping", "([Ljava/lang/String;)[Ljava/lang/String;", new object [] { urls });
			return failed is { Length: > 0 } ? Job.Result.RESCHEDULE : Job.Result.SUCCESS;
		}

		public static class Action {
			public const int RI = 0;
			public const int PING = 1;
		}
	}
}
