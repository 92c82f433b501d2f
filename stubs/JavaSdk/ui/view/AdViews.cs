// Stand-in for the Java side of the views that the PresentationFactory hands out with a presenter:
// each shows the ad in the FullAdWidget it was made for.
namespace com.zenteza.warren.ui.view {
	public class LocalAdView : com.zenteza.warren.ui.contract.LocalAdContract.LocalView {
		public readonly object? widget;
		public LocalAdView (object? widget) { this.widget = widget; }
	}

	public class MRAIDAdView : com.zenteza.warren.ui.contract.WebAdContract.WebAdView {
		public readonly object? widget;
		public MRAIDAdView (object? widget) { this.widget = widget; }
	}
}
