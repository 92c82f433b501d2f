// Stand-in for the Java side of the downloader types (com.zenteza.warren.downloader): the
// Downloader interface and its RequestException, DownloaderCache, the listener's Progress and
// DownloadError, and DownloadRequest.
using System;

namespace com.zenteza.warren.downloader {
	public interface Downloader {
		void download (DownloadRequest request, object listener);
		void cancel (DownloadRequest request);
		void cancelAll ();
		bool cancelAndAwait (DownloadRequest request, long timeout);
		System.Collections.Generic.List<object> getAllRequests ();
		void updatePriority (DownloadRequest request);
		void setProgressStep (int step);
		bool isCacheEnabled ();
		void setCacheEnabled (bool enabled);
		void clearCache ();
		bool dropCache (string url);
		void init ();

		/// <summary>A request the downloader cannot take (its url is neither a file nor http on this machine).</summary>
		public class RequestException : java.lang.Exception {
			public RequestException (string message) : base (message) { }
		}
	}

	/// <summary>The cache the five-argument constructor takes; no job hands one in.</summary>
	public interface DownloaderCache { }

	/// <summary>The listener itself is C# (reached through its connectors); here are the objects it is given.</summary>
	public interface AssetDownloadListener {
		public class Progress {
			public static class ProgressStatus {
				public const int STARTED = 0, IN_PROGRESS = 1, CANCELLED = 3, DONE = 4;
			}

			public int status;
			public int progressPercent;
			public long sizeBytes;
			public long startBytes;
			public long timestampDownloadStart;

			public static Progress copy (Progress progress) => new Progress {
				status = progress.status,
				progressPercent = progress.progressPercent,
				sizeBytes = progress.sizeBytes,
				startBytes = progress.startBytes,
				timestampDownloadStart = progress.timestampDownloadStart,
			};
		}

		/// <summary>That a download failed.</summary>
		public class DownloadError { }
	}

	/// <summary>Where to fetch (a path, a file: url or an http: url on this machine) and where to save.</summary>
	public class DownloadRequest {
		public readonly string url;
		public readonly string path;
		public int priority;

		public DownloadRequest (string url, string path)
		{
			this.url = url;
			this.path = path;
		}

		public override string ToString () => url + " -> " + path;
	}
}
