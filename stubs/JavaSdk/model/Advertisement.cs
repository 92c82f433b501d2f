// Stand-in for the Java side of com.zenteza.warren.model.Advertisement: a model that keeps its column values,
// as its DB adapter reads and writes them.
using System.Collections.Generic;

namespace com.zenteza.warren.model {
	public class Advertisement {
		/// <summary>The value of the state column of an ad that may be played.</summary>
		public const int READY = 1;

		internal readonly Dictionary<string, object?> columns = new Dictionary<string, object?> ();
	}
}
