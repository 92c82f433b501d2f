// Stand-in for the Java side of com.zenteza.warren.error.ZentezaException: the exception that the
// SDK hands to a callback's onError, with a message naming what failed.
namespace com.zenteza.warren.error {
	public class ZentezaException : java.lang.Exception {
		public ZentezaException (string message) : base (message) { }
	}
}
