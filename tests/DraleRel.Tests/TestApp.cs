using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Com.Zenteza.Warren.Persistence;
using Com.Zenteza.Warren.Utility;
using Java.Interop;

namespace DraleRel.Tests {
	/// <summary>What the tests do as the app: start the VM on its main thread, make a Repository, fill rows of values.</summary>
	static class TestApp {
		sealed class Designer : Java.Lang.Object, IDesigner { }

		static readonly BlockingCollection<Action> mainThreadWork = new BlockingCollection<Action> ();

		/// <summary>The app's main thread starts the VM before any test does, then runs what a test hands it.</summary>
		static TestApp ()
		{
			new Thread (() => {
				JavaVM.Start ();
				foreach (var work in mainThreadWork.GetConsumingEnumerable ())
					work ();
			}) { IsBackground = true, Name = "main" }.Start ();
			SpinWait.SpinUntil (() => JavaVM.MainThread != null);
		}

		/// <summary>The host's part: the first call starts the VM on the app's main thread.</summary>
		internal static void Start () { }

		internal static T OnMainThread<T> (Func<T> work)
		{
			var result = new TaskCompletionSource<T> ();
			mainThreadWork.Add (() => result.SetResult (work ()));
			return result.Task.Result;
		}

		internal static Repository NewRepository ()
		{
			Start ();
			var executors = new SDKExecutors ();
			var repository = new Repository (Android.App.Application.Context, new Designer (), executors.IOExecutor, executors.UIExecutor);
			repository.Init ();
			return repository;
		}

		internal static ContentValues Values (params (string Key, object Value) [] pairs)
		{
			var values = new ContentValues ();
			foreach (var (key, value) in pairs)
				values.PutObject (key, value);
			return values;
		}

		internal static IDesigner NewDesigner () => new Designer ();
	}
}
