/*
 * Exercises the asset downloader on local files, with a C# listener that the Java side calls back.
 * Each test writes a seeded random source file into its own temp folder and issues
 * DownloadRequests. The listener records every progress report and sets Started or Finished, so
 * tests block on those events with a ten-second limit instead of polling. The three tests cover a
 * full copy with progress steps and the cache, errors for a missing file and an ftp URL, and
 * cancelling a running and a queued request on a downloader limited to one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Com.Zenteza.Warren.Downloader;
using Java.Interop;
using Java.Util.Concurrent;
using Xunit;
using Status = Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress.ProgressStatus;

namespace DraleRel.Tests {
	public class DownloadTests {
		/// <summary>A C# listener: records what the downloader reports.</summary>
		sealed class Listener : Java.Lang.Object, IAssetDownloadListener {
			/// <summary>
			/// Filled from the downloader's callback thread and locked on each add; the tests read
			/// it after Finished is set.
			/// </summary>
			public readonly List<(int Status, int Percent, long Size, long Start)> Progress = new ();
			/// <summary>
			/// Finished is set by OnSuccess, OnError or a Cancelled progress report, the three ways
			/// a request ends in these tests.
			/// </summary>
			public readonly ManualResetEventSlim Started = new (), Finished = new ();
			/// <summary>
			/// When set, the Started callback blocks until it is signalled or ten seconds pass,
			/// holding the request in its running state so another can queue behind it.
			/// </summary>
			public ManualResetEventSlim? HoldOnStart;
			public AssetDownloadListenerDownloadError? Error;
			public Java.IO.File? File;
			public DownloadRequest? Request;

			public void OnProgress (AssetDownloadListenerProgress p0, DownloadRequest p1)
			{
				lock (Progress)
					Progress.Add ((p0.Status, p0.ProgressPercent, p0.SizeBytes, p0.TimestampDownloadStart));
				if (p0.Status == Status.Started) {
					Started.Set ();
					// Blocking here holds the download thread inside the Started report; the
					// cancel test relies on this to keep the first request running.
					HoldOnStart?.Wait (10000);
				}
				if (p0.Status == Status.Cancelled)
					Finished.Set ();
			}

			public void OnError (AssetDownloadListenerDownloadError p0, DownloadRequest p1) { Error = p0; Request = p1; Finished.Set (); }
			public void OnSuccess (Java.IO.File p0, DownloadRequest p1) { File = p0; Request = p1; Finished.Set (); }
		}

		/// <summary>
		/// concurrent is passed as the downloader's first argument; the cancel test uses 1 so that,
		/// while the first request is held, the second stays queued.
		/// </summary>
		static AssetDownloader NewDownloader (int concurrent)
		{
			TestApp.Start ();
			return new AssetDownloader (concurrent, null, new Com.Zenteza.Warren.Utility.SDKExecutors ().UIExecutor);
		}

		static string NewFolder ()
		{
			// A fresh GUID-named folder per test keeps runs from sharing source or target files.
			var dir = Path.Combine (Path.GetTempPath (), "drale-downloads-" + Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (dir);
			return dir;
		}

		static string NewSource (string dir, int size)
		{
			var bytes = new byte [size];
			// Seeding Random with the size makes the content the same for every run with that
			// size.
			new Random (size).NextBytes (bytes);
			var path = Path.Combine (dir, "source.bin");
			File.WriteAllBytes (path, bytes);
			return path;
		}

		[Fact]
		public void DownloadCopiesTheSourceReportingProgressThenSuccess ()
		{
			var downloader = NewDownloader (2);
			var dir = NewFolder ();
			var source = NewSource (dir, 100_000);
			var target = Path.Combine (dir, "assets", "copy.bin");
			var listener = new Listener ();
			var request = new DownloadRequest ("file://" + source, target);
			// With a step of 25, the in-progress percents divided by 25 (integer division) come
			// out as 1, 2, 3 in turn, e.g. 25, 50, 75, between Started and Done.
			downloader.SetProgressStep (25);

			downloader.Download (request, listener);

			Assert.True (listener.Finished.Wait (10000));
			Assert.Null (listener.Error);
			Assert.Same (request, listener.Request);
			Assert.Equal (target, listener.File!.Path);
			Assert.Equal (File.ReadAllBytes (source), File.ReadAllBytes (listener.File.Path));
			var statuses = listener.Progress.Select (p => p.Status).ToList ();
			Assert.Equal (Status.Started, statuses.First ());
			Assert.Equal (Status.Done, statuses.Last ());
			Assert.Equal (new [] { 1, 2, 3 }, listener.Progress.Where (p => p.Status == Status.InProgress).Select (p => p.Percent / 25));
			Assert.All (listener.Progress, p => Assert.True (p.Start > 0));
			Assert.Equal (100_000, listener.Progress.Last ().Size);
			// A request that has finished is no longer in AllRequests.
			Assert.Empty (downloader.AllRequests);
			// The wrapper's VerificationWindow equals the Java constant it exposes.
			Assert.Equal (com.zenteza.warren.downloader.AssetDownloader.VERIFICATION_WINDOW, AssetDownloader.VerificationWindow);

			// The finished copy is cached while the cache is enabled: DropCache removes it.
			Assert.True (downloader.CacheEnabled);
			// DropCache removes the cached copy and returns true; the second call finds nothing
			// cached and returns false.
			Assert.True (downloader.DropCache ("file://" + source));
			Assert.False (File.Exists (target));
			Assert.False (downloader.DropCache ("file://" + source));

			// With caching off, the new copy stays on disk but is not cached, so DropCache on that
			// source returns false.
			downloader.CacheEnabled = false;
			var again = new Listener ();
			downloader.Download (new DownloadRequest (source, target), again);
			Assert.True (again.Finished.Wait (10000));
			Assert.True (File.Exists (again.File!.Path));
			Assert.False (downloader.DropCache (source));
		}

		[Fact]
		public void MissingSourceReachesOnErrorAndABadUrlThrowsRequestException ()
		{
			var downloader = NewDownloader (1);
			var dir = NewFolder ();
			var target = Path.Combine (dir, "copy.bin");
			var listener = new Listener ();

			// A missing source fails inside the download, so it is reported through OnError rather
			// than thrown from Download.
			downloader.Download (new DownloadRequest (Path.Combine (dir, "missing.bin"), target), listener);

			Assert.True (listener.Finished.Wait (10000));
			Assert.IsType<AssetDownloadListenerDownloadError> (listener.Error);
			Assert.Null (listener.File);
			// No partial target file is left behind after the error.
			Assert.False (File.Exists (target));

			// An ftp URL is rejected by Download itself with DownloaderRequestException, thrown
			// synchronously rather than reported to the listener.
			Assert.Throws<DownloaderRequestException> (() => downloader.Download (new DownloadRequest ("ftp://127.0.0.1/a.bin", target), new Listener ()));
		}

		[Fact]
		public void CancelStopsRunningAndQueuedRequestsWithoutSuccess ()
		{
			var downloader = NewDownloader (1);
			var dir = NewFolder ();
			var source = NewSource (dir, 50_000);
			var hold = new ManualResetEventSlim ();
			// running keeps the only download slot busy inside its Started callback until hold is
			// set.
			var running = new Listener { HoldOnStart = hold };
			var queued = new Listener ();
			var first = new DownloadRequest (source, Path.Combine (dir, "first.bin"));
			var second = new DownloadRequest (source, Path.Combine (dir, "second.bin"));

			downloader.Download (first, running);
			// Waiting for Started makes sure the first request is running before the second is
			// submitted.
			Assert.True (running.Started.Wait (10000));
			downloader.Download (second, queued);
			// AllRequests lists both requests in submission order.
			Assert.Equal (new [] { first, second }, downloader.AllRequests);

			// Cancelling the queued request reports Cancelled to its listener, which sets
			// Finished; the first request is untouched.
			downloader.Cancel (second);
			Assert.True (queued.Finished.Wait (10000));
			Assert.Equal (new [] { first }, downloader.AllRequests);

			// The first request is cancelled while its callback is still held; hold is set only
			// afterwards, so the download resumes already cancelled.
			downloader.Cancel (first);
			hold.Set ();
			Assert.True (running.Finished.Wait (10000));
			Assert.Empty (downloader.AllRequests);

			// Both listeners end with a Cancelled report and no file, and neither target exists on
			// disk.
			foreach (var l in new [] { running, queued }) {
				Assert.Equal (Status.Cancelled, l.Progress.Last ().Status);
				Assert.Null (l.File);
			}
			Assert.False (File.Exists (Path.Combine (dir, "first.bin")));
			Assert.False (File.Exists (Path.Combine (dir, "second.bin")));
		}
	}
}
