// Stand-in for the Java side of com.zenteza.warren.PresentationFactory: the interface (so that the
// binding's Invoker can check an object is one) and a factory that makes the presenter and view for a
// valid placement's ad from the Repository, answering the callback with them or with an error.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Util;
using com.zenteza.warren.error;
using com.zenteza.warren.model;
using com.zenteza.warren.persistence;
using com.zenteza.warren.ui.contract;
using com.zenteza.warren.ui.presenter;
using com.zenteza.warren.ui.state;
using com.zenteza.warren.ui.view;
using Java.Interop;

namespace com.zenteza.warren {
	public interface PresentationFactory {
		void getFullScreenPresentation (Context context, string placementId, object? fullAdWidget, OptionsState? optionsState, object? closeDelegate, object? orientationDelegate, Bundle? savedState, object callback);
		void getNativeViewPresentation (string placementId, object? adConfig, object? closeDelegate, object callback);
		void saveState (Bundle bundle);
		void destroy ();
	}

	public class AdPresentationFactory : PresentationFactory {
		/// <summary>The ad_type of an ad shown by a LocalAdPresenter (a video) and by an MRAIDAdPresenter.</summary>
		public const int TYPE_LOCAL = 0;
		public const int TYPE_MRAID = 1;

		readonly Repository repository;
		readonly object? webViewAPI;
		AdContract.AdvertisementPresenter? current;

		public AdPresentationFactory (Repository repository, object? webViewAPI)
		{
			this.repository = repository;
			this.webViewAPI = webViewAPI;
		}

		/// <summary>A saved state (from saveState) is restored by the new presenter.</summary>
		public void getFullScreenPresentation (Context context, string placementId, object? fullAdWidget, OptionsState? optionsState, object? closeDelegate, object? orientationDelegate, Bundle? savedState, object callback)
		{
			present (placementId, optionsState ?? (savedState == null ? null : new OptionsStateBundle (savedState)), callback);
		}

		public void getNativeViewPresentation (string placementId, object? adConfig, object? closeDelegate, object callback)
		{
			present (placementId, null, callback);
		}

		public void saveState (Bundle bundle) => current?.generateSaveState (new OptionsStateBundle (bundle));

		public void destroy () => current = null;

		void present (string placementId, OptionsState? state, object callback)
		{
			var placement = ((List<object>) repository.loadValidPlacements ().get ()!).OfType<Placement> ()
				.FirstOrDefault (p => p.columns.TryGetValue ("item_id", out var id) && (id as string) == placementId);
			if (placement == null) {
				answer (callback, null, new ZentezaException ("Placement " + placementId + " is not valid"));
				return;
			}
			if (repository.findValidAdvertisementForPlacement (placementId).get () is not Advertisement ad) {
				answer (callback, null, new ZentezaException ("No ad for placement " + placementId));
				return;
			}
			var assetDir = (Java.IO.File) repository.getAdvertisementAssetDirectory ((string) ad.columns ["item_id"]!).get ()!;
			var type = ad.columns.TryGetValue ("ad_type", out var t) && t != null ? System.Convert.ToInt32 (t) : TYPE_LOCAL;
			Pair pair;
			if (type == TYPE_MRAID) {
				var presenter = new MRAIDAdPresenter (ad, placement, repository, null, null, webViewAPI, state, assetDir, null, null);
				current = presenter;
				pair = new Pair (presenter, new MRAIDAdView ());
			} else {
				var presenter = new LocalAdPresenter (ad, placement, repository, null, null, webViewAPI, state, assetDir, null);
				current = presenter;
				pair = new Pair (presenter, new LocalAdView ());
			}
			answer (callback, pair, null);
		}

		static void answer (object callback, Pair? pair, ZentezaException? error)
		{
			JavaVM.Invoke (callback, "onResult", "(Landroid/util/Pair;Lcom/zenteza/warren/error/ZentezaException;)V", pair, error);
		}
	}
}
