// Stand-in for the Java side of com.zenteza.warren.model.Placement: a model that keeps its column values,
// as its DB adapter reads and writes them.
using System.Collections.Generic;

namespace com.zenteza.warren.model {
	public class Placement {
		internal readonly Dictionary<string, object?> columns = new Dictionary<string, object?> ();
	}
}
