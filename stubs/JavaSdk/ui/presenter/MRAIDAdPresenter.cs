// Stand-in for the Java side of com.zenteza.warren.ui.presenter.MRAIDAdPresenter, the presenter of
// an MRAID (web) ad: it keeps its view and state, reports what happens to its event listener, and
// passes the ad's visibility to the WebViewAPI it was made with.
using com.zenteza.warren.model;
using com.zenteza.warren.persistence;
using com.zenteza.warren.ui.contract;
using com.zenteza.warren.ui.state;
using Java.Interop;

namespace com.zenteza.warren.ui.presenter {
	public class MRAIDAdPresenter : AdContract.AdvertisementPresenter {
		readonly Reporter reporter;
		readonly object? webViewAPI;
		object? view;

		public MRAIDAdPresenter (Advertisement? advertisement, Placement? placement, Repository? repository, object? scheduler, object? adAnalytics, object? webViewAPI, OptionsState? state, Java.IO.File? assetDir, object? sessionData, object? omTracker)
		{
			reporter = new Reporter (placement);
			this.webViewAPI = webViewAPI;
			if (state != null)
				restoreFromSave (state);
		}

		public void setEventListener (object? listener) => reporter.listener = listener;

		public void attach (object? adView, OptionsState? state)
		{
			view = adView;
			if (state != null)
				restoreFromSave (state);
		}

		public void detach (int flag)
		{
			view = null;
			reporter.end ("detach");
		}

		public void start () => reporter.next ("start", null);

		public void stop (int stopReason) => reporter.end ("stop");

		/// <summary>The ad may close once it has ended (the creative closed it, or it stopped).</summary>
		public bool handleExit () => reporter.ended;

		public void setAdVisibility (bool isViewable)
		{
			JavaVM.Invoke (webViewAPI!, "setAdVisibility", "(Z)V", isViewable);
		}

		public void reportAction (string action, string? value) => reporter.next (action, value);

		public void onMraidAction (string action)
		{
			reporter.next (action, null);
			if (action == "close")
				reporter.end ("close");
		}

		public void onReceivedError (string errorDesc) => reporter.error (errorDesc);

		/// <summary>The web view's renderer is gone: the ad ends; true if it was still running.</summary>
		public bool onWebRenderingProcessGone (object? view, bool didCrash)
		{
			reporter.error (didCrash ? "web view renderer crashed" : "web view renderer was killed");
			return reporter.end ("error");
		}

		public void generateSaveState (OptionsState state) => state.put ("ended", reporter.ended);

		public void restoreFromSave (OptionsState state) => reporter.ended = state.getBoolean ("ended", reporter.ended);
	}
}
