// Stand-in for the Java side of com.zenteza.warren.downloader.AssetDownloader: copies each
// request's source (a local path, a file: url or an http: url on this machine) to its path, as a
// job on the given executor, at most concurrentDownloads at a time, and tells the C# listener how it
// went. Finished copies are remembered (the cache) while the cache is enabled.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using com.zenteza.warren.utility;
using java.util.concurrent;
using Java.Interop;
using Status = com.zenteza.warren.downloader.AssetDownloadListener.Progress.ProgressStatus;

namespace com.zenteza.warren.downloader {
	public class AssetDownloader : Downloader {
		const string ProgressSig = "(Lcom/zenteza/warren/downloader/AssetDownloadListener$Progress;Lcom/zenteza/warren/downloader/DownloadRequest;)V";
		const string ErrorSig = "(Lcom/zenteza/warren/downloader/AssetDownloadListener$DownloadError;Lcom/zenteza/warren/downloader/DownloadRequest;)V";
		const string SuccessSig = "(Ljava/io/File;Lcom/zenteza/warren/downloader/DownloadRequest;)V";
		static readonly HttpClient http = new HttpClient ();
		public static readonly long VERIFICATION_WINDOW = 24L * 60 * 60 * 1000;

		readonly DownloaderCache cache;
		readonly long timeWindow;
		readonly int concurrentDownloads;
		readonly NetworkProvider networkProvider;
		readonly ExecutorService uiExecutor;
		readonly object gate = new object ();
		readonly List<Job> queue = new List<Job> ();
		readonly List<Job> running = new List<Job> ();
		readonly Dictionary<string, string> cached = new Dictionary<string, string> ();
		int progressStep = 1;
		bool cacheEnabled = true;

		public AssetDownloader (DownloaderCache cache, long timeWindow, int concurrentDownloads, NetworkProvider networkProvider, ExecutorService uiExecutor)
		{
			this.cache = cache;
			this.timeWindow = timeWindow;
			this.concurrentDownloads = concurrentDownloads;
			this.networkProvider = networkProvider;
			this.uiExecutor = uiExecutor;
		}

		public AssetDownloader (int concurrentDownloads, NetworkProvider networkProvider, ExecutorService uiExecutor)
			: this (null, VERIFICATION_WINDOW, concurrentDownloads, networkProvider, uiExecutor) { }

		/// <summary>One request with its listener, run as a runnable on the executor.</summary>
		sealed class Job : java.lang.Runnable {
			public AssetDownloader owner;
			public DownloadRequest request;
			public object listener;
			public volatile bool cancelled, finished;
			public readonly ManualResetEventSlim done = new ManualResetEventSlim ();
			public void run () => owner.Run (this);
		}

		sealed class Report : java.lang.Runnable {
			public Action action;
			public void run () => action ();
		}

		public void download (DownloadRequest request, object listener)
		{
			var uri = Source (request.url);
			if (uri.Scheme != "file" && !((uri.Scheme == "http" || uri.Scheme == "https") && uri.IsLoopback))
				throw new Downloader.RequestException ("Not a file or an http url on this machine: " + request.url);
			lock (gate)
				queue.Insert (queue.Count (j => j.request.priority >= request.priority), new Job { owner = this, request = request, listener = listener });
			Next ();
		}

		static Uri Source (string url) => Uri.TryCreate (url, UriKind.Absolute, out var u) ? u : new Uri (Path.GetFullPath (url));

		/// <summary>Hands queued jobs to the executor while fewer than concurrentDownloads run.</summary>
		void Next ()
		{
			var start = new List<Job> ();
			lock (gate) {
				while (running.Count + start.Count < concurrentDownloads && queue.Count > 0) {
					start.Add (queue [0]);
					queue.RemoveAt (0);
				}
				running.AddRange (start);
			}
			foreach (var j in start)
				uiExecutor.execute (j);
		}

		void Run (Job job)
		{
			try {
				Copy (job);
			} finally {
				lock (gate)
					running.Remove (job);
				job.done.Set ();
				Next ();
			}
		}

		void Copy (Job job)
		{
			var request = job.request;
			var progress = new AssetDownloadListener.Progress { status = Status.STARTED, timestampDownloadStart = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () };
			if (job.cancelled) {
				Cancelled (job, progress);
				return;
			}
			Stream from;
			try {
				from = Open (request.url, out progress.sizeBytes);
			} catch (Exception e) when (e is IOException or UnauthorizedAccessException or HttpRequestException) {
				OnError (job);
				return;
			}
			long bytes = 0;
			try {
				using (from) {
					OnProgress (job, progress);
					Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (request.path))!);
					using var to = File.Create (request.path);
					var buffer = new byte [8192];
					int n, step;
					lock (gate)
						step = progressStep;
					while (!job.cancelled && (n = from.Read (buffer, 0, buffer.Length)) > 0) {
						to.Write (buffer, 0, n);
						bytes += n;
						var percent = progress.sizeBytes > 0 ? (int) (bytes * 100 / progress.sizeBytes) : 0;
						if (percent < 100 && percent / step > progress.progressPercent / step) {
							progress.status = Status.IN_PROGRESS;
							progress.progressPercent = percent;
							OnProgress (job, progress);
						}
					}
				}
			} catch (Exception e) when (e is IOException or UnauthorizedAccessException) {
				OnError (job);
				return;
			}
			if (job.cancelled) {
				File.Delete (request.path);
				Cancelled (job, progress);
				return;
			}
			job.finished = true;
			progress.status = Status.DONE;
			progress.progressPercent = 100;
			progress.sizeBytes = bytes;
			OnProgress (job, progress);
			lock (gate)
				if (cacheEnabled)
					cached [request.url] = request.path;
			JavaVM.Invoke (job.listener, "onSuccess", SuccessSig, new Java.IO.File (request.path), request);
		}

		static Stream Open (string url, out long size)
		{
			var uri = Source (url);
			if (uri.Scheme == "file") {
				var s = File.OpenRead (uri.LocalPath);
				size = s.Length;
				return s;
			}
			var response = http.GetAsync (uri, HttpCompletionOption.ResponseHeadersRead).GetAwaiter ().GetResult ();
			response.EnsureSuccessStatusCode ();
			size = response.Content.Headers.ContentLength ?? -1;
			return response.Content.ReadAsStream ();
		}

		void OnProgress (Job job, AssetDownloadListener.Progress progress)
			=> JavaVM.Invoke (job.listener, "onProgress", ProgressSig, AssetDownloadListener.Progress.copy (progress), job.request);

		void OnError (Job job)
		{
			job.finished = true;
			JavaVM.Invoke (job.listener, "onError", ErrorSig, new AssetDownloadListener.DownloadError (), job.request);
		}

		void Cancelled (Job job, AssetDownloadListener.Progress progress)
		{
			progress.status = Status.CANCELLED;
			OnProgress (job, progress);
		}

		public void cancel (DownloadRequest request)
		{
			Job queued;
			lock (gate) {
				foreach (var j in running.Where (j => j.request == request))
					j.cancelled = true;
				queued = queue.FirstOrDefault (j => j.request == request);
				if (queued == null)
					return;
				queue.Remove (queued);
			}
			queued.cancelled = true;
			uiExecutor.execute (new Report { action = () => {
				Cancelled (queued, new AssetDownloadListener.Progress ());
				queued.done.Set ();
			} });
		}

		public void cancelAll ()
		{
			foreach (var r in getAllRequests ())
				cancel ((DownloadRequest) r);
		}

		/// <summary>Cancels the request and waits up to timeout ms for it to stop; false if it is still going.</summary>
		public bool cancelAndAwait (DownloadRequest request, long timeout)
		{
			Job job;
			lock (gate)
				job = running.Concat (queue).FirstOrDefault (j => j.request == request);
			cancel (request);
			return job == null || job.done.Wait (TimeSpan.FromMilliseconds (timeout));
		}

		/// <summary>The requests not done yet: those running, then those queued.</summary>
		public List<object> getAllRequests ()
		{
			lock (gate)
				return running.Concat (queue).Where (j => !j.cancelled && !j.finished).Select (j => (object) j.request).ToList ();
		}

		/// <summary>Moves a queued request to its place by its priority (highest first).</summary>
		public void updatePriority (DownloadRequest request)
		{
			lock (gate) {
				var job = queue.FirstOrDefault (j => j.request == request);
				if (job == null)
					return;
				queue.Remove (job);
				queue.Insert (queue.Count (j => j.request.priority >= request.priority), job);
			}
		}

		public void setProgressStep (int step)
		{
			lock (gate)
				progressStep = step;
		}

		public bool isCacheEnabled ()
		{
			lock (gate)
				return cacheEnabled;
		}

		public void setCacheEnabled (bool enabled)
		{
			lock (gate)
				cacheEnabled = enabled;
		}

		/// <summary>Removes the cached copy of a url: deletes the file and forgets it. False if there was none.</summary>
		public bool dropCache (string url)
		{
			string path;
			lock (gate) {
				if (url == null || !cached.Remove (url, out path))
					return false;
			}
			File.Delete (path);
			return true;
		}

		public void clearCache ()
		{
			List<string> urls;
			lock (gate)
				urls = cached.Keys.ToList ();
			foreach (var url in urls)
				dropCache (url);
		}

		/// <summary>Forgets the cached copies whose files are gone.</summary>
		public void init ()
		{
			lock (gate)
				foreach (var e in cached.Where (e => !File.Exists (e.Value)).ToList ())
					cached.Remove (e.Key);
		}
	}
}
