// Stand-in for the Java side of com.zenteza.warren.tasks: the Job and JobCreator interfaces, a job's
// result codes, JobInfo (a job's tag and the extras it runs with) and UnknownTagException.
using Android.OS;

namespace com.zenteza.warren.tasks {
	public interface Job {
		int onRunJob (Bundle bundle, object jobRunner);

		public static class Result {
			public const int SUCCESS = 0;
			public const int FAILURE = 1;
			public const int RESCHEDULE = 2;
		}
	}

	public interface JobCreator {
		Job create (string tag);
	}

	public class JobInfo {
		public readonly string jobTag;
		public readonly Bundle extras = new Bundle ();

		public JobInfo (string jobTag)
		{
			this.jobTag = jobTag;
		}
	}

	public class UnknownTagException : java.lang.Exception {
		public UnknownTagException (string message) : base (message) { }
	}
}
