// Stand-in for the Java side of com.zenteza.warren.tasks.SendLogsJob: sends the LogManager's logs.
using Android.OS;
using com.zenteza.warren.log;

namespace com.zenteza.warren.tasks {
	public class SendLogsJob : Job {
		public const string TAG = "com.zenteza.warren.tasks.SendLogsJob";

		readonly LogManager logManager;

		public SendLogsJob (LogManager logManager)
		{
			this.logManager = logManager;
		}

		public static JobInfo makeJobInfo () => new JobInfo (TAG);

		public int onRunJob (Bundle bundle, object jobRunner)
		{
			logManager.sendSdkLogs ();
			return Job.Result.SUCCESS;
		}
	}
}
