// Stand-in for the Java side of com.zenteza.warren.ui.presenter.LocalAdPresenter, the presenter of a
// video ad: it keeps its view and state, and reports what happens to its event listener.
using System.Globalization;
using com.zenteza.warren.model;
using com.zenteza.warren.persistence;
using com.zenteza.warren.ui.contract;
using com.zenteza.warren.ui.state;

namespace com.zenteza.warren.ui.presenter {
	public class LocalAdPresenter : AdContract.AdvertisementPresenter {
		/// <summary>The share of the video (in percent) after which the ad may be closed.</summary>
		public const int INCENTIVIZED_TRESHOLD = 75;

		readonly Reporter reporter;
		object? view;
		int percent;
		bool muted;

		public LocalAdPresenter (Advertisement? advertisement, Placement? placement, Repository? repository, object? scheduler, object? adAnalytics, object? webViewAPI, OptionsState? state, Java.IO.File? assetDir, object? sessionData)
		{
			reporter = new Reporter (placement);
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

		/// <summary>The ad may close once it has ended or enough of the video has been seen.</summary>
		public bool handleExit () => reporter.ended || percent >= INCENTIVIZED_TRESHOLD;

		public void onVideoStart (int position, float duration) => reporter.next ("videoStart", duration.ToString (CultureInfo.InvariantCulture));

		public void onProgressUpdate (int position, float duration)
		{
			percent = duration > 0 ? (int) System.Math.Min (100, position * 100 / duration) : 0;
			reporter.next ("progress", percent.ToString (CultureInfo.InvariantCulture));
		}

		public void onMute (bool muted)
		{
			this.muted = muted;
			reporter.next ("mute", muted ? "true" : "false");
		}

		public void onDownload () => reporter.next ("download", null);

		public void onPrivacy () => reporter.next ("privacy", null);

		public void reportAction (string action, string? value) => reporter.next (action, value);

		public void onMraidAction (string action)
		{
			reporter.next (action, null);
			if (action == "close")
				reporter.end ("close");
		}

		public void onReceivedError (string errorDesc) => reporter.error (errorDesc);

		/// <summary>A media error ends the ad: true if it was still running.</summary>
		public bool onMediaError (string description)
		{
			reporter.error (description);
			return reporter.end ("error");
		}

		/// <summary>The web view's renderer is gone: the ad ends; true if it was still running.</summary>
		public bool onWebRenderingProcessGone (object? view, bool didCrash)
		{
			reporter.error (didCrash ? "web view renderer crashed" : "web view renderer was killed");
			return reporter.end ("error");
		}

		public void generateSaveState (OptionsState state)
		{
			state.put ("ended", reporter.ended);
			state.put ("percent", percent);
			state.put ("muted", muted);
		}

		public void restoreFromSave (OptionsState state)
		{
			reporter.ended = state.getBoolean ("ended", reporter.ended);
			percent = state.getInt ("percent", percent);
			muted = state.getBoolean ("muted", muted);
		}
	}
}
