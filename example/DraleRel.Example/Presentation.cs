/*
 * Builds a repository holding placement P7 and a READY ad of local type, then drives a local
 * presenter, an MRAID presenter, an AdActivity, and the factory's C# binding. Stub analytics and a
 * stub web view fill the app's parts. The presenters report through Next and Error events, which
 * print. HandleExit is read before and after key steps so its answers can be compared.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Util;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Analytics;
using Com.Zenteza.Warren.Error;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.Omsdk;
using Com.Zenteza.Warren.Persistence;
using Com.Zenteza.Warren.UI.Presenter;
using Com.Zenteza.Warren.UI.View;
using Com.Zenteza.Warren.Utility;
using Java.Interop;

static partial class Jobs {

	/// <summary>
	/// Returns its input array unchanged.
	/// </summary>
	sealed class PresentationAnalytics : Java.Lang.Object, IAdAnalytics {
		public string [] Ping (string [] p0) => p0;
	}

	/// <summary>
	/// Only SetAdVisibility records anything. Visible is read later to show whether the presenter
	/// forwarded visibility.
	/// </summary>
	sealed class PresentationWebView : Java.Lang.Object, IWebViewAPI {
		public bool Visible;
		public void NotifyPropertiesChange (bool p0) { }
		public void SetAdVisibility (bool p0) => Visible = p0;
		public void SetConsentStatus (bool p0, string p1, string p2, string p3, string p4) { }
		public void SetErrorHandler (IWebViewAPIWebClientErrorHandler p0) { }
		public void SetMRAIDDelegate (IWebViewAPIMRAIDDelegate p0) { }
		public void SetWebViewObserver (IWebViewObserver p0) { }
	}

	/// <summary>
	/// CanRotate is overridden to print and answer false.
	/// </summary>
	sealed class PresentationActivity : AdActivity {
		protected override bool CanRotate ()
		{
			Console.WriteLine ("Presentation: activity asked whether it may rotate: no");
			return false;
		}
	}

	/// <summary>
	/// One object serves both factory callback interfaces. On error, Presenter keeps its earlier
	/// value, which is null before the first success.
	/// </summary>
	sealed class PresentationCallback : Java.Lang.Object, IPresentationFactoryFullScreenCallback, IPresentationFactoryViewCallback {
		public Java.Lang.Object? Presenter;
		public void OnResult (Pair p0, ZentezaException p1)
		{
			if (p1 != null) {
				Console.WriteLine ($"Presentation: factory error: {p1.Message}");
				return;
			}
			Presenter = p0.First;
			// GetClassNameFromInstance prints the Java class name of the pair's second element.
			Console.WriteLine ($"Presentation: factory gave {Presenter!.GetType ().Name} with {Android.Runtime.JNIEnv.GetClassNameFromInstance (p0.Second!.Handle)}");
		}
	}

	public static void Presentation ()
	{
		// A repository holding the valid placement P7 and its video ad.
		var executors = new SDKExecutors ();
		var repository = new Repository (Android.App.Application.Context, new AppDesigner (), executors.IOExecutor, executors.UIExecutor);
		repository.Init ();
		var adRow = new ContentValues ();
		adRow.Put ("item_id", "ad-7");
		adRow.Put ("placement_id", "P7");
		adRow.Put ("state", com.zenteza.warren.model.Advertisement.READY);
		// TYPE_LOCAL marks the ad as the kind a local presenter plays.
		adRow.Put ("ad_type", com.zenteza.warren.AdPresentationFactory.TYPE_LOCAL);
		var ad = new AdvertisementDBAdapter ().FromContentValues (adRow);
		var placementRow = new ContentValues ();
		placementRow.Put ("item_id", "P7");
		var placement = new PlacementDBAdapter ().FromContentValues (placementRow);
		repository.Save (ad);
		repository.SetValidPlacements (new [] { placement });
		// The future's result is cast to File so it can be passed to the presenters as their asset
		// folder.
		var assets = repository.GetAdvertisementAssetDirectory ("ad-7").Get ().JavaCast<Java.IO.File> ();
		var web = new PresentationWebView ();

		// A video ad's presenter reports what happens, as Next and Error events.
		var local = new LocalAdPresenter (ad, placement, repository, new HandlerScheduler (), new PresentationAnalytics (), web, null, assets, null);
		// The event args carry the presenter's three values, P0, P1 and P2.
		local.Next += (s, e) => Console.WriteLine ($"Presentation: local presenter: {e.P0} {e.P1} ({e.P2})");
		local.Error += (s, e) => Console.WriteLine ($"Presentation: local presenter error: {e.P0.Message} ({e.P1})");
		local.Start ();
		// Starts the video at 0 against a total of 30f. HandleExit is then asked before any
		// further progress.
		local.OnVideoStart (0, 30f);
		Console.WriteLine ($"Presentation: local ad may close: {local.HandleExit ()}");
		// Progress 24 against 30f and a mute come before HandleExit is asked a second time.
		local.OnProgressUpdate (24, 30f);
		local.OnMute (true);
		Console.WriteLine ($"Presentation: local ad may close: {local.HandleExit ()}");
		local.OnMediaError ("bad codec");

		// An MRAID ad's presenter: visibility reaches the web view, "close" ends the ad.
		var mraid = new MRAIDAdPresenter (ad, placement, repository, new HandlerScheduler (), new PresentationAnalytics (), web, null, assets, null, null);
		mraid.Next += (s, e) => Console.WriteLine ($"Presentation: MRAID presenter: {e.P0} {e.P1} ({e.P2})");
		mraid.Start ();
		// The print below reads web.Visible to show whether this reached the stub.
		mraid.SetAdVisibility (true);
		Console.WriteLine ($"Presentation: web view visible: {web.Visible}; MRAID ad may close: {mraid.HandleExit ()}");
		// The MRAID "close" action, followed by a second HandleExit.
		mraid.OnMraidAction ("close");
		Console.WriteLine ($"Presentation: MRAID ad may close: {mraid.HandleExit ()}");

		// The host shows the ad activity for P7 with the SDK's factory; its events reach the app.
		var factory = new com.zenteza.warren.AdPresentationFactory ((com.zenteza.warren.persistence.Repository) JavaVM.ToJava (repository)!, web);
		var activity = new PresentationActivity ();
		activity.Next += (s, e) => Console.WriteLine ($"Presentation: activity: {e.P0} ({e.P2})");
		var extras = new Bundle ();
		// P7 is the placement that was stored as valid above.
		extras.PutString (AdActivity.PlacementExtra, "P7");
		((com.zenteza.warren.AdActivity) JavaVM.ToJava (activity)!).onCreate (extras, factory);

		// The factory through its binding answers its callbacks; it saves its presenter's state.
		var presentations = JavaVM.Wrap<IPresentationFactory> (factory)!;
		var callback = new PresentationCallback ();
		// The callback stores the presenter from the result pair, which is cast below to report
		// progress.
		presentations.GetFullScreenPresentation (Android.App.Application.Context, "P7", null, null, null, null, null, callback);
		callback.Presenter.JavaCast<LocalAdPresenter> ()!.OnProgressUpdate (15, 30f);
		// P9 was never stored, unlike P7.
		presentations.GetNativeViewPresentation ("P9", null, null, callback);
		var saved = new Bundle ();
		// SaveState fills the bundle, and its "ended" and "percent" entries are printed. The
		// factory is then destroyed.
		presentations.SaveState (saved);
		Console.WriteLine ($"Presentation: saved state: ended {saved.GetBoolean ("ended")}, {saved.GetInt ("percent")}%");
		presentations.Destroy ();
	}
}
