// Stand-in for the Java side of com.zenteza.warren.AdConfig and its nested AdSize: plain objects an
// app hands to a load.
namespace com.zenteza.warren {
	public class AdConfig {
		public AdConfig () { }

		public class AdSize { }
	}
}
