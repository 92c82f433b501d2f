// Stand-in for the Java side of com.zenteza.warren.tasks.DownloadJob: runs now the pending loads of
// the placement its extras name, through the AdLoader.
using Android.OS;

namespace com.zenteza.warren.tasks {
	public class DownloadJob : Job {
		public const string TAG = "com.zenteza.warren.tasks.DownloadJob";
		public const string PLACEMENT_KEY = "placement";

		readonly AdLoader adLoader;

		public DownloadJob (AdLoader adLoader, object zentezaApi)
		{
			this.adLoader = adLoader;
		}

		public static JobInfo makeJobInfo (string placementID)
		{
			var info = new JobInfo (TAG);
			info.extras.PutString (PLACEMENT_KEY, placementID);
			return info;
		}

		public int onRunJob (Bundle bundle, object jobRunner)
		{
			var placement = bundle?.GetString (PLACEMENT_KEY);
			if (placement == null)
				return Job.Result.FAILURE;
			adLoader.loadPendingInternal (placement);
			return Job.Result.SUCCESS;
		}
	}
}
