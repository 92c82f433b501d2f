// Stand-in for the Java side of com.zenteza.warren.persistence.FutureResult: the result of work
// that the Repository runs on its io executor; get() waits for it.
using System.Threading;

namespace com.zenteza.warren.persistence {
	public class FutureResult {
		readonly ManualResetEventSlim done = new ManualResetEventSlim ();
		object? value;
		java.lang.Throwable? error;

		internal void run (System.Func<object?> work)
		{
			try {
				value = work ();
			} catch (java.lang.Throwable t) {
				error = t;
			} catch (System.Exception e) {
				error = new java.lang.RuntimeException (e.Message, e);
			} finally {
				done.Set ();
			}
		}

		public object? get ()
		{
			done.Wait ();
			if (error != null)
				throw error;
			return value;
		}
	}
}
