// Stand-in for the Java side of com.zenteza.warren.persistence.CacheManager: made by the host for an
// app's context; the logging job only hands it on to LogManager.
using Android.Content;

namespace com.zenteza.warren.persistence {
	public class CacheManager {
		public CacheManager (Context context) { }
	}
}
