// Stand-in for the Java side of com.zenteza.warren.ui.presenter.MRAIDAdPresenter, the presenter of
// an MRAID (web) ad: it keeps its view and state, reports what happens to its event listener, and
// passes the ad's visibility to the WebViewAPI it was made with.
using com.zenteza.warren.model;
using com.zenteza.warren.persistence;
using com.zenteza.warren.ui.state;
using Java.Interop;

namespace com.zenteza.warren.ui.presenter {
	public class MRAIDAdPresenter : AdPresenter {
		readonly object? webViewAPI;

		public MRAIDAdPresenter (Advertisement? advertisement, Placement? placement, Repository? repository, object? scheduler, object? adAnalytics, object? webViewAPI, OptionsState? state, Java.IO.File? assetDir, object? sessionData, object? omTracker)
			: base (placement, state)
		{
			this.webViewAPI = webViewAPI;
		}

		/// <summary>The ad may close once it has ended (the creative closed it, or it stopped).</summary>
		public bool handleExit () => ended;

		public void setAdVisibility (bool isViewable)
		{
			JavaVM.Invoke (webViewAPI!, "setAdVisibility", "(Z)V", isViewable);
		}
	}
}
