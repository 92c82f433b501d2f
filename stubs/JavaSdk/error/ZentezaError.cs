// Stand-in for the Java side of com.zenteza.warren.error.ZentezaError: an error carrying its code.
namespace com.zenteza.warren.error {
	public class ZentezaError : java.lang.Error {
		readonly int code;
		public ZentezaError (int code) : base ("Zenteza error " + code) { this.code = code; }
		public int getErrorCode () => code;
	}
}
