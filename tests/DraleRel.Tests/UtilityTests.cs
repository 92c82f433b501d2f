/*
 * Tests utility bindings for file storage, zip extraction, delayed and repeating scheduling,
 * background executors and Java enums. Each test works in its own temporary folder, so tests share
 * no files. Timing tests use real delays and sleeps, with margins wide enough that an extra or
 * missing run changes the count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Com.Iab.Omid.Library.Zenteza.Adsession.Media;
using Com.Zenteza.Warren.Utility;
using Xunit;

namespace DraleRel.Tests {
	public class UtilityTests {
		/// <summary>
		/// xUnit creates a new instance for each test, so TestApp.Start runs before every test.
		/// </summary>
		public UtilityTests () => TestApp.Start ();

		static string NewFolder ()
		{
			// The GUID in "N" form is 32 hex digits with no dashes, which makes each folder name
			// unique.
			var dir = Path.Combine (Path.GetTempPath (), "drale-test-" + Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (dir);
			return dir;
		}

		/// <summary>
		/// Run may be called on scheduler or executor threads while the test thread reads Runs, so
		/// the count is raised with Interlocked before the optional action runs.
		/// </summary>
		sealed class Runnable : Java.Lang.Object, Java.Lang.IRunnable {
			readonly System.Action? action;
			public int Runs;
			public Runnable (System.Action? action = null) { this.action = action; }
			public void Run () { Interlocked.Increment (ref Runs); action?.Invoke (); }
		}

		/// <summary>
		/// Records every path it is asked about, so the test can check that both entries were
		/// offered and in what order. Only paths starting with "keep/" pass.
		/// </summary>
		sealed class PrefixFilter : Java.Lang.Object, UnzipUtility.IFilter {
			public readonly List<string> Asked = new List<string> ();
			public bool Matches (string p0) { Asked.Add (p0); return p0.StartsWith ("keep/"); }
		}

		[Fact]
		public void FileUtilitiesWriteReadSizeAndDelete ()
		{
			var dir = NewFolder ();
			var mapPath = Path.Combine (dir, "map");
			FileUtility.WriteMap (mapPath, new Dictionary<string, string> { ["a"] = "1", ["b"] = "two" });
			Assert.Equal ("two", FileUtility.ReadMap (mapPath) ["b"]);
			Assert.Equal (2, FileUtility.ReadMap (mapPath).Count);

			var linesPath = Path.Combine (dir, "lines");
			FileUtility.WriteAllLines (linesPath, new List<string> { "x", "y" });
			Assert.Equal (new [] { "x", "y" }, File.ReadAllLines (linesPath));

			var ser = new Java.IO.File (Path.Combine (dir, "ser"));
			FileUtility.WriteSerializable (ser, new Java.IO.File ("/some/path"));
			Assert.Equal (new Java.IO.File ("/some/path"), FileUtility.ReadSerializable (ser));

			// The folder holds only the three files written above and no subfolders, so summing
			// the top-level file lengths gives the expected total.
			var expected = Directory.GetFiles (dir).Sum (f => new FileInfo (f).Length);
			Assert.Equal (expected, FileUtility.Size (new Java.IO.File (dir)));
			FileUtility.Delete (new Java.IO.File (dir));
			Assert.False (Directory.Exists (dir));
		}

		[Fact]
		public void UnzipExtractsAllOrOnlyWhatTheCSharpFilterAccepts ()
		{
			var dir = NewFolder ();
			var zip = Path.Combine (dir, "a.zip");
			using (var z = ZipFile.Open (zip, ZipArchiveMode.Create)) {
				using (var w = new StreamWriter (z.CreateEntry ("keep/one.txt").Open ())) w.Write ("one");
				using (var w = new StreamWriter (z.CreateEntry ("drop.txt").Open ())) w.Write ("drop");
			}
			// Both entries are extracted, and entry paths become subfolders, as the next assert
			// shows by reading all/keep/one.txt.
			var all = UnzipUtility.Unzip (zip, Path.Combine (dir, "all"));
			Assert.Equal (2, all.Count);
			Assert.Equal ("one", File.ReadAllText (Path.Combine (dir, "all", "keep", "one.txt")));

			var filter = new PrefixFilter ();
			var some = UnzipUtility.Unzip (zip, Path.Combine (dir, "some"), filter);
			// Only keep/one.txt passes the filter, and the returned item's Name is the bare file
			// name without its folder.
			Assert.Equal ("one.txt", Assert.Single (some).Name);
			Assert.Equal (new [] { "keep/one.txt", "drop.txt" }, filter.Asked);
		}

		[Fact]
		public void UnzipOfAFileThatIsNoZipIsAJavaIOException ()
		{
			var dir = NewFolder ();
			var notZip = Path.Combine (dir, "no.zip");
			File.WriteAllText (notZip, "not a zip");
			Assert.ThrowsAny<Java.IO.IOException> (() => UnzipUtility.Unzip (notZip, dir));
		}

		/// <summary>
		/// SpinUntil polls for up to 10000 ms, and the assert fails if the condition never becomes
		/// true.
		/// </summary>
		static void WaitUntil (Func<bool> done) => Assert.True (SpinWait.SpinUntil (done, 10000));

		[Fact]
		public void SchedulerRunsOnceAfterItsDelayUnlessCancelled ()
		{
			var scheduler = new HandlerScheduler ();
			var kept = new Runnable ();
			var cancelled = new Runnable ();
			var rest = new Runnable ();
			// Only the first two tasks have a tag. The untagged task can be stopped only by
			// CancelAll. The 700 ms sleep outlasts the 500 ms delays, so a cancel that failed
			// would show up as a run.
			scheduler.Schedule (kept, "kept", 20);
			scheduler.Schedule (cancelled, "cancelled", 500);
			scheduler.Schedule (rest, 500);
			scheduler.Cancel ("cancelled");
			WaitUntil (() => kept.Runs > 0);
			scheduler.CancelAll ();
			Thread.Sleep (700);
			Assert.Equal (1, kept.Runs);
			Assert.Equal (0, cancelled.Runs);
			Assert.Equal (0, rest.Runs);
		}

		[Fact]
		public void RefreshHandlerRepeatsUntilPaused ()
		{
			var runnable = new Runnable ();
			var handler = new RefreshHandler (runnable, 30);
			handler.Start ();
			WaitUntil (() => runnable.Runs >= 2);
			handler.Pause ();
			// The 50 ms sleep lets any run already in progress finish before the count is taken.
			// The 150 ms window then spans five 30 ms periods.
			Thread.Sleep (50);
			var runs = runnable.Runs;
			Thread.Sleep (150);
			Assert.Equal (runs, runnable.Runs);
		}

		[Fact]
		public void ExecutorsRunWorkOffTheMainThread ()
		{
			// Confirms that IsMainThread is true on the main thread, so a false result later means
			// the work ran on another thread.
			Assert.True (TestApp.OnMainThread (() => ThreadUtil.IsMainThread));

			bool? onMain = null;
			using var done = new ManualResetEventSlim ();
			new SDKExecutors ().ApiExecutor.Execute (new Runnable (() => { onMain = ThreadUtil.IsMainThread; done.Set (); }));
			Assert.True (done.Wait (5000));
			Assert.False (onMain);
		}

		[Fact]
		public void EnumsComeFromTheJavaSideAndUnknownNamesAreJavaExceptions ()
		{
			// Values come back in declared order. ValueOf needs the exact upper-case name, and a
			// lower-case unknown name throws a Java IllegalArgumentException.
			Assert.Equal (new [] { "PREROLL", "MIDROLL", "POSTROLL", "STANDALONE" }, Position.Values ().Select (p => p.ToString ()));
			Assert.Equal (Position.Midroll, Position.ValueOf ("MIDROLL"));
			Assert.Equal (PlayerState.Fullscreen, PlayerState.Values () [4]);
			Assert.Equal (PlayerState.Normal, PlayerState.ValueOf ("NORMAL"));
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => PlayerState.ValueOf ("nope"));
		}
	}
}
