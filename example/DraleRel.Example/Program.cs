// The host's part: start the in-process Java VM on this (the app's main) thread. Each job then uses
// the library as an app would and prints what came back.
Java.Interop.JavaVM.Start ();
Jobs.Utilities ();
Jobs.Persistence ();
Jobs.Downloads ();
Jobs.AdLoading ();
Jobs.Presentation ();
Jobs.ApiAndLogs ();
Jobs.BackgroundJobs ();
Console.WriteLine ("done");
