// Stand-in for the Java side of com.zenteza.warren.ui.presenter.LocalAdPresenter, the presenter of a
// video ad: it keeps its view and state, and reports what happens to its event listener.
using System.Globalization;
using com.zenteza.warren.model;
using com.zenteza.warren.persistence;
using com.zenteza.warren.ui.state;

namespace com.zenteza.warren.ui.presenter {
	public class LocalAdPresenter : AdPresenter {
		/// <summary>The share of the video (in percent) after which the ad may be closed.</summary>
		public const int INCENTIVIZED_TRESHOLD = 75;

		int percent;
		bool muted;

		public LocalAdPresenter (Advertisement? advertisement, Placement? placement, Repository? repository, object? scheduler, object? adAnalytics, object? webViewAPI, OptionsState? state, Java.IO.File? assetDir, object? sessionData)
			: base (placement, state)
		{
		}

		/// <summary>The ad may close once it has ended or enough of the video has been seen.</summary>
		public bool handleExit () => ended || percent >= INCENTIVIZED_TRESHOLD;

		public void onVideoStart (int position, float duration) => next ("videoStart", duration.ToString (CultureInfo.InvariantCulture));

		public void onProgressUpdate (int position, float duration)
		{
			percent = duration > 0 ? (int) System.Math.Min (100, position * 100 / duration) : 0;
			next ("progress", percent.ToString (CultureInfo.InvariantCulture));
		}

		public void onMute (bool muted)
		{
			this.muted = muted;
			next ("mute", muted ? "true" : "false");
		}

		public void onDownload () => next ("download", null);

		public void onPrivacy () => next ("privacy", null);

		/// <summary>A media error ends the ad: true if it was still running.</summary>
		public bool onMediaError (string description)
		{
			error (description);
			return end ("error");
		}

		public override void generateSaveState (OptionsState state)
		{
			base.generateSaveState (state);
			state.put ("percent", percent);
			state.put ("muted", muted);
		}

		public override void restoreFromSave (OptionsState state)
		{
			base.restoreFromSave (state);
			percent = state.getInt ("percent", percent);
			muted = state.getBoolean ("muted", muted);
		}
	}
}
