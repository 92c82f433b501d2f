// Stand-in for the Java side of com.zenteza.warren.utility.Constants: the extra keys the jobs read.
namespace com.zenteza.warren.utility {
	public static class Constants {
		public const string APP_ID = "appId";
	}
}
