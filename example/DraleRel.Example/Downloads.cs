/*
 * Exercises AssetDownloader with local files: a successful copy, a missing source, and a cancelled
 * download. PrintingListener turns the downloader's reports into events, and the main thread waits
 * on them with 10 s timeouts. For the cancel case, the listener's Hold event keeps the reporting
 * thread inside OnProgress at Started. Meanwhile the main thread counts pending requests, cancels,
 * counts again, and only then releases the hold.
 */
using Com.Zenteza.Warren.Utility;
using System;
using System.IO;
using System.Threading;
using Com.Zenteza.Warren.Downloader;
using Java.Interop;
using Java.Util.Concurrent;

static partial class Jobs {
	/// <summary>A listener that prints what the downloader reports.</summary>
	sealed class PrintingListener : Java.Lang.Object, IAssetDownloadListener {
		/// <summary>
		/// Started is set by the first Started progress. Finished is set by success, by error, or
		/// by a Cancelled progress.
		/// </summary>
		public readonly ManualResetEventSlim Started = new (), Finished = new ();
		/// <summary>
		/// Null means progress is never held.
		/// </summary>
		public ManualResetEventSlim? Hold;

		public void OnProgress (AssetDownloadListenerProgress p0, DownloadRequest p1)
		{
			Console.WriteLine ($"  progress: status {p0.Status}, {p0.ProgressPercent}% of {p0.SizeBytes} bytes");
			if (p0.Status == AssetDownloadListenerProgress.ProgressStatus.Started) {
				Started.Set ();
				// Blocks the thread delivering progress for up to 10 s, or until the main thread
				// sets Hold.
				Hold?.Wait (10000);
			}
			if (p0.Status == AssetDownloadListenerProgress.ProgressStatus.Cancelled)
				Finished.Set ();
		}

		public void OnSuccess (Java.IO.File p0, DownloadRequest p1)
		{
			Console.WriteLine ($"  success: {p0.Path} ({p0.Length ()} bytes)");
			Finished.Set ();
		}

		public void OnError (AssetDownloadListenerDownloadError p0, DownloadRequest p1)
		{
			Console.WriteLine ($"  error: {p0.GetType ().Name} for {p1}");
			Finished.Set ();
		}
	}

	public static void Downloads ()
	{
		Console.WriteLine ($"Asset downloads (verification window {AssetDownloader.VerificationWindow} ms)");
		// Init runs before the progress step of 50 is set and before any Download.
		var downloader = new AssetDownloader (2, null, new SDKExecutors ().UIExecutor);
		downloader.Init ();
		downloader.SetProgressStep (50);

		var dir = Path.Combine (Path.GetTempPath (), "drale-example-downloads");
		Directory.CreateDirectory (dir);
		var source = Path.Combine (dir, "asset.bin");
		// 64 * 1024 gives 65536 zero bytes, and the success message prints that length.
		File.WriteAllBytes (source, new byte [64 * 1024]);

		var ok = new PrintingListener ();
		downloader.Download (new DownloadRequest ("file://" + source, Path.Combine (dir, "copy", "asset.bin")), ok);
		ok.Finished.Wait (10000);
		Console.WriteLine ($"  cache enabled: {downloader.CacheEnabled}, drop cached copy: {downloader.DropCache ("file://" + source)}");

		var missing = new PrintingListener ();
		// A plain path to a file that was never written.
		downloader.Download (new DownloadRequest (Path.Combine (dir, "missing.bin"), Path.Combine (dir, "copy", "missing.bin")), missing);
		missing.Finished.Wait (10000);

		// This listener holds the download at STARTED until it has been cancelled.
		var cancelled = new PrintingListener { Hold = new ManualResetEventSlim () };
		// The same request object is kept so it can be passed to Cancel.
		var request = new DownloadRequest (source, Path.Combine (dir, "copy", "cancelled.bin"));
		downloader.Download (request, cancelled);
		cancelled.Started.Wait (10000);
		// Counted while the listener still holds the download at Started.
		Console.WriteLine ($"  requests not done: {downloader.AllRequests.Count}");
		downloader.Cancel (request);
		Console.WriteLine ($"  requests not done after cancel: {downloader.AllRequests.Count}");
		// Releasing Hold lets OnProgress return, so a later Cancelled report can set Finished.
		cancelled.Hold.Set ();
		cancelled.Finished.Wait (10000);
	}
}
