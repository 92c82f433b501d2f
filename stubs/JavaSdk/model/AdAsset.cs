// Stand-in for the Java side of com.zenteza.warren.model.AdAsset: a model that keeps its column values,
// as its DB adapter reads and writes them.
using System.Collections.Generic;

namespace com.zenteza.warren.model {
	public class AdAsset {
		internal readonly Dictionary<string, object?> columns = new Dictionary<string, object?> ();
	}
}
