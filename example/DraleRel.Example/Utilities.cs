/*
 * Exercises the library's file helpers, unzip with and without a filter, its scheduling helpers,
 * an executor thread check, and its Java enums and error codes. The file steps work in a
 * per-process temp folder, which is deleted before scheduling starts.
 */
using System.IO.Compression;
using Com.Iab.Omid.Library.Zenteza.Adsession.Media;
using Com.Zenteza.Warren.Error;
using Com.Zenteza.Warren.Utility;

static partial class Jobs {
	/// <summary>
	/// Adapts a C# Action to Java's IRunnable so scheduler and executor calls can run lambdas.
	/// </summary>
	sealed class Runnable : Java.Lang.Object, Java.Lang.IRunnable {
		readonly Action action;
		public Runnable (Action action) { this.action = action; }
		public void Run () => action ();
	}

	sealed class Filter : Java.Lang.Object, UnzipUtility.IFilter {
		/// <summary>
		/// For the zip below, index.html passes and video.mp4 does not.
		/// </summary>
		public bool Matches (string p0) => p0.EndsWith (".html");
	}

	public static void Utilities ()
	{
		// File utilities
		var dir = Path.Combine (Path.GetTempPath (), "drale-example-" + Environment.ProcessId);
		Directory.CreateDirectory (dir);
		// The map is written and then read back by key.
		FileUtility.WriteMap (Path.Combine (dir, "map"), new Dictionary<string, string> { ["placement"] = "home" });
		Console.WriteLine ($"ReadMap: placement={FileUtility.ReadMap (Path.Combine (dir, "map")) ["placement"]}");
		FileUtility.WriteAllLines (Path.Combine (dir, "lines.txt"), new List<string> { "first", "second" });
		// Serializes a Java File object, which ReadSerializable then prints.
		FileUtility.WriteSerializable (new Java.IO.File (Path.Combine (dir, "ser")), new Java.IO.File ("/ads/1"));
		Console.WriteLine ($"ReadSerializable: {FileUtility.ReadSerializable (new Java.IO.File (Path.Combine (dir, "ser")))}");
		// The inner usings close each entry before the archive itself is disposed.
		using (var zip = ZipFile.Open (Path.Combine (dir, "ad.zip"), ZipArchiveMode.Create)) {
			using (var w = new StreamWriter (zip.CreateEntry ("index.html").Open ())) w.Write ("<html/>");
			using (var w = new StreamWriter (zip.CreateEntry ("video.mp4").Open ())) w.Write ("....");
		}
		Console.WriteLine ($"Unzip: {string.Join (", ", UnzipUtility.Unzip (Path.Combine (dir, "ad.zip"), Path.Combine (dir, "all")).Select (f => f.Name))}");
		Console.WriteLine ($"Unzip with filter: {string.Join (", ", UnzipUtility.Unzip (Path.Combine (dir, "ad.zip"), Path.Combine (dir, "html"), new Filter ()).Select (f => f.Name))}");
		Console.WriteLine ($"Size of folder: {FileUtility.Size (new Java.IO.File (dir))} bytes");
		try {
			// lines.txt is plain text rather than an archive, so Unzip throws the IOException
			// caught below.
			UnzipUtility.Unzip (Path.Combine (dir, "lines.txt"), dir);
		} catch (Java.IO.IOException e) {
			Console.WriteLine ($"Unzip of no zip: {e.GetType ().Name}: {e.Message}");
		}
		// Deletes the whole folder, including the "all" and "html" subfolders.
		FileUtility.Delete (new Java.IO.File (dir));
		Console.WriteLine ($"Deleted: {!Directory.Exists (dir)}");

		// Scheduling
		var scheduler = new HandlerScheduler ();
		var ran = new List<string> ();
		// Both tasks use the same delay of 50 and their own tag. The second is cancelled by its
		// tag right away.
		scheduler.Schedule (new Runnable (() => ran.Add ("kept")), "kept", 50);
		scheduler.Schedule (new Runnable (() => ran.Add ("cancelled")), "cancelled", 50);
		scheduler.Cancel ("cancelled");
		var refreshes = 0;
		var refresh = new RefreshHandler (new Runnable (() => refreshes++), 40);
		refresh.Start ();
		// refreshes is read after Pause, so the printed count depends on timing.
		Thread.Sleep (250);
		refresh.Pause ();
		Console.WriteLine ($"Scheduler ran: {string.Join (", ", ran)}; RefreshHandler ran {refreshes} times");
		var executors = new SDKExecutors ();
		// Starts true, so if the task does not run within the 5000 ms wait the print shows true.
		var onMain = true;
		var done = new ManualResetEventSlim ();
		executors.IOExecutor.Execute (new Runnable (() => { onMain = ThreadUtil.IsMainThread; done.Set (); }));
		done.Wait (5000);
		Console.WriteLine ($"IsMainThread here: {ThreadUtil.IsMainThread}, on the IO executor: {onMain}");

		// Enums and errors
		Console.WriteLine ($"Position.Values: {string.Join (", ", Position.Values ().Select (p => p.ToString ()))}");
		Console.WriteLine ($"PlayerState.ValueOf(\"EXPANDED\") == PlayerState.Expanded: {PlayerState.ValueOf ("EXPANDED") == PlayerState.Expanded}");
		try {
			// "LATEROLL" is not a member, so ValueOf throws the IllegalArgumentException caught
			// below.
			Position.ValueOf ("LATEROLL");
		} catch (Java.Lang.IllegalArgumentException e) {
			Console.WriteLine ($"Position.ValueOf(\"LATEROLL\"): {e.Message}");
		}
		Console.WriteLine ($"new ZentezaError(ConfigFailed).ErrorCode: {new ZentezaError (ZentezaError.ConfigFailed).ErrorCode}");
	}
}
