// Stand-in for the Java side of com.zenteza.warren.model.Advertisement: a model that keeps its column values,
// as its DB adapter reads and writes them.
namespace com.zenteza.warren.model {
	public class Advertisement : Row {
		/// <summary>The value of the state column of an ad that may be played.</summary>
		public const int READY = 1;
	}
}
