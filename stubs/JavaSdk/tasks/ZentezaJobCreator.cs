// Stand-in for the Java side of com.zenteza.warren.tasks.ZentezaJobCreator: builds the job whose TAG
// it is given, from the creator's arguments; any other tag is an UnknownTagException.
using com.zenteza.warren.log;
using com.zenteza.warren.persistence;

namespace com.zenteza.warren.tasks {
	public class ZentezaJobCreator : JobCreator {
		readonly Repository repository;
		readonly ZentezaApiClient apiClient;
		readonly object adAnalytics;
		readonly object reconfigCall;
		readonly AdLoader adLoader;
		readonly object zentezaApi;
		readonly LogManager logManager;

		public ZentezaJobCreator (Repository repository, object designer, ZentezaApiClient apiClient, object adAnalytics,
			object reconfigCall, AdLoader adLoader, object zentezaApi, LogManager logManager)
		{
			this.repository = repository;
			this.apiClient = apiClient;
			this.adAnalytics = adAnalytics;
			this.reconfigCall = reconfigCall;
			this.adLoader = adLoader;
			this.zentezaApi = zentezaApi;
			this.logManager = logManager;
		}

		public Job create (string tag)
		{
			if (tag == CleanupJob.TAG)
				return new CleanupJob (repository);
			if (tag == DownloadJob.TAG)
				return new DownloadJob (adLoader, zentezaApi);
			if (tag == AnalyticsJob.TAG)
				return new AnalyticsJob (adAnalytics);
			if (tag == ReconfigJob.TAG)
				return new ReconfigJob (reconfigCall);
			if (tag == SendLogsJob.TAG)
				return new SendLogsJob (logManager);
			if (tag == SendReportsJob.TAG)
				return new SendReportsJob (repository, apiClient);
			throw new UnknownTagException (tag);
		}
	}
}
