// Stand-in for the Java side of com.zenteza.warren.tasks.ReconfigJob: for the app id of its extras,
// calls back the ReconfigCall it was given.
using Android.OS;
using com.zenteza.warren.utility;
using Java.Interop;

namespace com.zenteza.warren.tasks {
	public class ReconfigJob : Job {
		public const string TAG = "com.zenteza.warren.tasks.ReconfigJob";

		readonly object reconfigCall;

		public ReconfigJob (object reconfigCall)
		{
			this.reconfigCall = reconfigCall;
		}

		public static JobInfo makeJobInfo (string appID)
		{
			var info = new JobInfo (TAG);
			info.extras.PutString (Constants.APP_ID, appID);
			return info;
		}

		public int onRunJob (Bundle bundle, object jobRunner)
		{
			if (bundle?.GetString (Constants.APP_ID) == null)
				return Job.Result.FAILURE;
			JavaVM.Invoke (reconfigCall, "reConfigZenteza", "()V");
			return Job.Result.SUCCESS;
		}
	}
}
