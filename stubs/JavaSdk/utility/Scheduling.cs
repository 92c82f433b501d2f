// Stand-in for the Java side of the SDK's scheduling utilities: Scheduler/HandlerScheduler,
// RefreshHandler, Executors/SDKExecutors and ThreadUtil. Work runs on .NET threads.
using System.Collections.Generic;
using System.Threading;
using Java.Interop;

namespace com.zenteza.warren.utility {
	public interface Scheduler {
		void cancel (string tag);
		void cancelAll ();
		void schedule (object runnable, string tag, long delay);
		void schedule (object runnable, long delay);
	}

	/// <summary>Runs each runnable once after its delay, unless its tag is cancelled first.</summary>
	public class HandlerScheduler : Scheduler {
		readonly List<(string? Tag, CancellationTokenSource Cancel)> pending = new List<(string?, CancellationTokenSource)> ();

		public HandlerScheduler () { }

		public void schedule (object runnable, string? tag, long delay)
		{
			var cancel = new CancellationTokenSource ();
			lock (pending)
				pending.Add ((tag, cancel));
			new Thread (() => {
				if (cancel.Token.WaitHandle.WaitOne ((int) delay))
					return;
				lock (pending) {
					if (!pending.Remove ((tag, cancel)))
						return;
				}
				JavaVM.Invoke (runnable, "run", "()V");
			}) { IsBackground = true }.Start ();
		}

		public void schedule (object runnable, long delay) => schedule (runnable, null, delay);

		public void cancel (string? tag)
		{
			lock (pending)
				foreach (var p in pending.FindAll (p => p.Tag == tag)) {
					p.Cancel.Cancel ();
					pending.Remove (p);
				}
		}

		public void cancelAll ()
		{
			lock (pending) {
				foreach (var p in pending)
					p.Cancel.Cancel ();
				pending.Clear ();
			}
		}
	}

	/// <summary>Runs its runnable every interval between start() and pause() or clean().</summary>
	public class RefreshHandler {
		readonly object runnable;
		readonly long refreshInterval;
		CancellationTokenSource? running;

		public RefreshHandler (object runnable, long refreshInterval)
		{
			this.runnable = runnable;
			this.refreshInterval = refreshInterval;
		}

		public void start ()
		{
			var cancel = new CancellationTokenSource ();
			lock (this) {
				running?.Cancel ();
				running = cancel;
			}
			new Thread (() => {
				while (!cancel.Token.WaitHandle.WaitOne ((int) refreshInterval))
					JavaVM.Invoke (runnable, "run", "()V");
			}) { IsBackground = true }.Start ();
		}

		public void pause ()
		{
			lock (this) {
				running?.Cancel ();
				running = null;
			}
		}

		public void clean () => pause ();
	}

	public interface Executors {
		java.util.concurrent.ExecutorService getApiExecutor ();
		java.util.concurrent.ExecutorService getBackgroundExecutor ();
		java.util.concurrent.ExecutorService getIOExecutor ();
		java.util.concurrent.ExecutorService getJobExecutor ();
		java.util.concurrent.ExecutorService getLoggerExecutor ();
		java.util.concurrent.ExecutorService getUIExecutor ();
	}

	/// <summary>The SDK's six executors, one per kind of work.</summary>
	public class SDKExecutors : Executors {
		readonly java.util.concurrent.ExecutorService api = new java.util.concurrent.ThreadPoolExecutor ();
		readonly java.util.concurrent.ExecutorService background = new java.util.concurrent.ThreadPoolExecutor ();
		readonly java.util.concurrent.ExecutorService io = new java.util.concurrent.ThreadPoolExecutor ();
		readonly java.util.concurrent.ExecutorService job = new java.util.concurrent.ThreadPoolExecutor ();
		readonly java.util.concurrent.ExecutorService logger = new java.util.concurrent.ThreadPoolExecutor ();
		readonly java.util.concurrent.ExecutorService ui = new java.util.concurrent.ThreadPoolExecutor ();

		public SDKExecutors () { }
		public java.util.concurrent.ExecutorService getApiExecutor () => api;
		public java.util.concurrent.ExecutorService getBackgroundExecutor () => background;
		public java.util.concurrent.ExecutorService getIOExecutor () => io;
		public java.util.concurrent.ExecutorService getJobExecutor () => job;
		public java.util.concurrent.ExecutorService getLoggerExecutor () => logger;
		public java.util.concurrent.ExecutorService getUIExecutor () => ui;
	}

	public class ThreadUtil {
		public ThreadUtil () { }
		public static bool isMainThread () => Thread.CurrentThread == JavaVM.MainThread;
	}
}
