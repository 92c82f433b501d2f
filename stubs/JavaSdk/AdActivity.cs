// Stand-in for the Java side of com.zenteza.warren.AdActivity, the activity that shows a full-screen
// ad: its app-side subclass says whether the ad may rotate, it shows the presentation that a
// PresentationFactory makes for the placement in its extras, and it forwards the presenter's events
// to the one static event listener.
using Android.OS;
using Android.Util;
using com.zenteza.warren.ui.contract;
using Java.Interop;

namespace com.zenteza.warren {
	public class AdActivity {
		public const string PLACEMENT_EXTRA = "placement";
		public const int SCREEN_ORIENTATION_UNSPECIFIED = -1;
		public const int SCREEN_ORIENTATION_LOCKED = 14;

		static object? eventListener;

		public int requestedOrientation = SCREEN_ORIENTATION_UNSPECIFIED;
		string? placementId;

		public static void setEventListener (object? listener) => eventListener = listener;

		public static object? getEventListener () => eventListener;

		/// <summary>
		/// What the system does when it shows the activity (the host's part here): the subclass is
		/// asked whether the ad may rotate, then the factory's presentation for the placement in the
		/// extras is attached and started.
		/// </summary>
		public void onCreate (Bundle extras, PresentationFactory factory)
		{
			var rotates = (bool) JavaVM.Invoke (this, "canRotate", "()Z")!;
			requestedOrientation = rotates ? SCREEN_ORIENTATION_UNSPECIFIED : SCREEN_ORIENTATION_LOCKED;
			placementId = extras.GetString (PLACEMENT_EXTRA);
			factory.getFullScreenPresentation (Android.App.Application.Context, placementId!, null, null, null, null, extras, new Presentation (this));
		}

		/// <summary>The factory's answer: the presenter starts, its events going to the static listener.</summary>
		sealed class Presentation {
			readonly AdActivity activity;
			public Presentation (AdActivity activity) { this.activity = activity; }

			public void onResult (Pair? pair, com.zenteza.warren.error.ZentezaException? error)
			{
				if (error != null) {
					new Forwarder ().onError (error, activity.placementId);
					return;
				}
				var presenter = (AdContract.AdvertisementPresenter) pair!.first!;
				presenter.setEventListener (new Forwarder ());
				presenter.attach (pair.second, null);
				presenter.start ();
			}
		}

		sealed class Forwarder {
			public void onNext (string @event, string? value, string? placementId)
			{
				if (eventListener != null)
					JavaVM.Invoke (eventListener, "onNext", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", @event, value, placementId);
			}

			public void onError (com.zenteza.warren.error.ZentezaException error, string? placementId)
			{
				if (eventListener != null)
					JavaVM.Invoke (eventListener, "onError", "(Lcom/zenteza/warren/error/ZentezaException;Ljava/lang/String;)V", error, placementId);
			}
		}
	}
}
