// Stand-in for the Java side of com.zenteza.warren.tasks.CleanupJob: drops the cached assets (their
// rows and asset folder) of every ad that the repository no longer stores.
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using com.zenteza.warren.model;
using com.zenteza.warren.persistence;
using Java.Interop;

namespace com.zenteza.warren.tasks {
	public class CleanupJob : Job {
		public const string TAG = "com.zenteza.warren.tasks.CleanupJob";

		readonly Repository repository;

		public CleanupJob (Repository repository)
		{
			this.repository = repository;
		}

		public static JobInfo makeJobInfo () => new JobInfo (TAG);

		static java.lang.Class classOf (string name) => (java.lang.Class) JavaVM.Get (JavaVM.FindClass (name))!;

		public int onRunJob (Bundle bundle, object jobRunner)
		{
			var ads = (List<object>) repository.loadAll (classOf ("com/zenteza/warren/model/Advertisement")).get ()!;
			var assets = (List<object>) repository.loadAll (classOf ("com/zenteza/warren/model/AdAsset")).get ()!;
			var stored = ads.Select (a => new AdvertisementDBAdapter ().toContentValues ((Advertisement) a).GetAsString ("item_id")).ToHashSet ();
			var gone = assets.Select (a => new AdAssetDBAdapter ().toContentValues ((AdAsset) a).GetAsString ("ad_identifier"))
				.Where (id => id != null && !stored.Contains (id)).Distinct ().ToList ();
			foreach (var id in gone)
				repository.deleteAdvertisement (id!);
			return Job.Result.SUCCESS;
		}
	}
}
