// Stand-in for what the Java-side presenters share: the event listener that the binding gives them,
// the placement they report for, their view, and whether the ad has ended.
using com.zenteza.warren.model;
using com.zenteza.warren.ui.contract;
using com.zenteza.warren.ui.state;
using Java.Interop;

namespace com.zenteza.warren.ui.presenter {
	public abstract class AdPresenter : AdContract.AdvertisementPresenter {
		readonly string? placementId;
		object? listener;
		object? view;
		protected bool ended;

		protected AdPresenter (Placement? placement, OptionsState? state)
		{
			placementId = placement != null && placement.columns.TryGetValue ("item_id", out var id) ? id as string : null;
			if (state != null)
				restoreFromSave (state);
		}

		/// <summary>Reports an event and its value (or null) to the listener, with the placement id.</summary>
		protected void next (string @event, string? value)
		{
			if (listener != null)
				JavaVM.Invoke (listener, "onNext", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", @event, value, placementId);
		}

		/// <summary>Reports an error to the listener, with the placement id.</summary>
		protected void error (string message)
		{
			if (listener != null)
				JavaVM.Invoke (listener, "onError", "(Lcom/zenteza/warren/error/ZentezaException;Ljava/lang/String;)V", new com.zenteza.warren.error.ZentezaException (message), placementId);
		}

		/// <summary>Ends the ad once, reporting "end" with what ended it; false if it had already ended.</summary>
		protected bool end (string cause)
		{
			if (ended)
				return false;
			ended = true;
			next ("end", cause);
			return true;
		}

		public void setEventListener (object? listener) => this.listener = listener;

		public void attach (object? adView, OptionsState? state)
		{
			view = adView;
			if (state != null)
				restoreFromSave (state);
		}

		public void detach (int flag)
		{
			view = null;
			end ("detach");
		}

		public void start () => next ("start", null);

		public void stop (int stopReason) => end ("stop");

		public void reportAction (string action, string? value) => next (action, value);

		public void onMraidAction (string action)
		{
			next (action, null);
			if (action == "close")
				end ("close");
		}

		public void onReceivedError (string errorDesc) => error (errorDesc);

		/// <summary>The web view's renderer is gone: the ad ends; true if it was still running.</summary>
		public bool onWebRenderingProcessGone (object? view, bool didCrash)
		{
			error (didCrash ? "web view renderer crashed" : "web view renderer was killed");
			return end ("error");
		}

		public virtual void generateSaveState (OptionsState state) => state.put ("ended", ended);

		public virtual void restoreFromSave (OptionsState state) => ended = state.getBoolean ("ended", ended);
	}
}
