// Stand-in for the Java side of com.zenteza.warren.log.LogManager: keeps SDK log entries in memory
// while logging is enabled (each with the custom data of the moment, at most maxEntries, oldest
// dropped first) and sends them through the api client to the back end on the given executor.
using System.Collections.Generic;
using Android.Content;
using com.zenteza.warren.persistence;
using java.util.concurrent;

namespace com.zenteza.warren.log {
	public class LogManager {
		public const bool DEFAULT_CRASH_COLLECT_ENABLED = false;
		public const int DEFAULT_CRASH_SEND_BATCH_MAX = 5;
		public const bool DEFAULT_LOGGING_ENABLED = false;
		public static string sDefaultCollectFilter = "com.zenteza.warren";

		readonly Context context;
		readonly CacheManager cacheManager;
		readonly ZentezaApiClient apiClient;
		readonly Executor executor;
		readonly object gate = new object ();
		readonly List<Dictionary<string, object>> entries = new List<Dictionary<string, object>> ();
		readonly Dictionary<string, string> customData = new Dictionary<string, string> ();
		int maxEntries = int.MaxValue;
		bool loggingEnabled = DEFAULT_LOGGING_ENABLED;
		bool crashReportEnabled = DEFAULT_CRASH_COLLECT_ENABLED;
		string collectFilter = sDefaultCollectFilter;
		int crashBatchMax = DEFAULT_CRASH_SEND_BATCH_MAX;

		public LogManager (Context context, CacheManager cacheManager, ZentezaApiClient apiClient, Executor executor)
		{
			this.context = context;
			this.cacheManager = cacheManager;
			this.apiClient = apiClient;
			this.executor = executor;
		}

		public bool isLoggingEnabled () { lock (gate) return loggingEnabled; }
		public void setLoggingEnabled (bool isEnabled) { lock (gate) loggingEnabled = isEnabled; }
		public void addCustomData (string key, string value) { lock (gate) customData [key] = value; }
		public void removeCustomData (string key) { lock (gate) customData.Remove (key); }
		public bool isCrashReportEnabled () { lock (gate) return crashReportEnabled; }

		public void updateCrashReportConfig (bool enabled, string collectFilter, int batchMax)
		{
			lock (gate) {
				crashReportEnabled = enabled;
				this.collectFilter = string.IsNullOrEmpty (collectFilter) ? sDefaultCollectFilter : collectFilter;
				crashBatchMax = batchMax;
			}
		}

		public void setMaxEntries (int maxEntries)
		{
			lock (gate) {
				this.maxEntries = maxEntries;
				Trim ();
			}
		}

		public void saveLog (ZentezaLogger.LoggerLevel level, string context, string message, string exClass, string threadId)
		{
			lock (gate) {
				if (!loggingEnabled)
					return;
				entries.Add (new Dictionary<string, object> {
					["level"] = level?.name (),
					["context"] = context,
					["message"] = message,
					["exception_class"] = exClass,
					["thread_id"] = threadId,
					["custom_data"] = new Dictionary<string, string> (customData),
				});
				Trim ();
			}
		}

		/// <summary>Hands the kept entries to the executor, which posts them to the back end; they are dropped here.</summary>
		public void sendSdkLogs ()
		{
			List<Dictionary<string, object>> batch;
			lock (gate) {
				if (entries.Count == 0)
					return;
				batch = new List<Dictionary<string, object>> (entries);
				entries.Clear ();
			}
			executor.execute (new Send { apiClient = apiClient, batch = batch });
		}

		void Trim ()
		{
			if (entries.Count > maxEntries)
				entries.RemoveRange (0, entries.Count - System.Math.Max (maxEntries, 0));
		}

		sealed class Send : java.lang.Runnable {
			public ZentezaApiClient apiClient;
			public List<Dictionary<string, object>> batch;

			public void run ()
			{
				try {
					apiClient.sendLogs (batch);
				} catch (java.io.IOException) {
					// The back end could not be reached: the batch is lost, as it was dropped when sent.
				}
			}
		}
	}
}
