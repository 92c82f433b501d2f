// Stand-in for the Java side of com.zenteza.warren.utility.NetworkProvider: the class that the
// AssetDownloader constructors name. No job hands one in (a null provider means always connected).
namespace com.zenteza.warren.utility {
	public class NetworkProvider { }
}
