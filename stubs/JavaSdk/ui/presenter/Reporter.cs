// Stand-in plumbing shared by the Java-side presenters: the event listener that the binding gives
// them, the placement they report for, and whether the ad has ended.
using com.zenteza.warren.model;
using Java.Interop;

namespace com.zenteza.warren.ui.presenter {
	sealed class Reporter {
		readonly string? placementId;
		public object? listener;
		public bool ended;

		public Reporter (Placement? placement)
		{
			placementId = placement != null && placement.columns.TryGetValue ("item_id", out var id) ? id as string : null;
		}

		/// <summary>Reports an event and its value (or null) to the listener, with the placement id.</summary>
		public void next (string @event, string? value)
		{
			if (listener != null)
				JavaVM.Invoke (listener, "onNext", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", @event, value, placementId);
		}

		/// <summary>Reports an error to the listener, with the placement id.</summary>
		public void error (string message)
		{
			if (listener != null)
				JavaVM.Invoke (listener, "onError", "(Lcom/zenteza/warren/error/ZentezaException;Ljava/lang/String;)V", new com.zenteza.warren.error.ZentezaException (message), placementId);
		}

		/// <summary>Ends the ad once, reporting "end" with what ended it; false if it had already ended.</summary>
		public bool end (string cause)
		{
			if (ended)
				return false;
			ended = true;
			next ("end", cause);
			return true;
		}
	}
}
