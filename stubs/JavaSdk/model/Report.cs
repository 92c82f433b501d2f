// Stand-in for the Java side of com.zenteza.warren.model.Report: a model that keeps its column values,
// as its DB adapter reads and writes them.
namespace com.zenteza.warren.model {
	public class Report : Row {
		/// <summary>Values of the status column: a report ready to send, one whose sending failed, and one sent.</summary>
		public const int READY = 1;
		public const int FAILED = 2;
		public const int SENT = 3;
	}
}
