// Stand-in for the Java side of com.zenteza.warren.model.VisionData: a model that keeps its column values,
// as its DB adapter reads and writes them.
namespace com.zenteza.warren.model {
	public class VisionData : Row {
	}
}
