// Stand-in for the Java side of the views that the PresentationFactory hands out with a presenter:
// the view of a local or an MRAID ad.
namespace com.zenteza.warren.ui.view {
	public class LocalAdView : com.zenteza.warren.ui.contract.LocalAdContract.LocalView {
	}

	public class MRAIDAdView : com.zenteza.warren.ui.contract.WebAdContract.WebAdView {
	}
}
