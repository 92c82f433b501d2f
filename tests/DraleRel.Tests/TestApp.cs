using Android.Content;
using Com.Zenteza.Warren.Persistence;
using Com.Zenteza.Warren.Utility;
using Java.Interop;

namespace DraleRel.Tests {
	/// <summary>What the tests do as the app: start the VM, make a Repository, fill rows of values.</summary>
	static class TestApp {
		sealed class Designer : Java.Lang.Object, IDesigner { }

		internal static Repository NewRepository ()
		{
			JavaVM.Start ();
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
