// Stand-in for the Java side of com.zenteza.warren.model.Report: a model that keeps its column values,
// as its DB adapter reads and writes them.
using System.Collections.Generic;

namespace com.zenteza.warren.model {
	public class Report {
		/// <summary>Values of the status column: a report ready to send, one whose sending failed, and one sent.</summary>
		public const int READY = 1;
		public const int FAILED = 2;
		public const int SENT = 3;

		internal readonly Dictionary<string, object?> columns = new Dictionary<string, object?> ();
	}
}
