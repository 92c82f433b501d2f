/*
 * Drives the ad presenters, the full-screen activity and the presentation factory over a
 * repository holding one READY local ad, ad-1, for the valid placement P1. Small C# classes answer
 * the Java callbacks: analytics, a web view API that records visibility, an activity subclass
 * counting rotation checks and an answer object that captures a factory result. Next and Error
 * events are collected as strings such as progress=80@P1 and compared in order. The second test
 * covers error paths: presenter errors, an unknown placement in the factory and an invalid one in
 * the activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Util;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Analytics;
using Com.Zenteza.Warren.Error;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.Omsdk;
using Com.Zenteza.Warren.Persistence;
using Com.Zenteza.Warren.UI.Contract;
using Com.Zenteza.Warren.UI.Presenter;
using Com.Zenteza.Warren.UI.View;
using Com.Zenteza.Warren.Utility;
using Java.Interop;
using Xunit;

namespace DraleRel.Tests {
	public class PresentationTests {

		sealed class Analytics : Java.Lang.Object, IAdAnalytics {
			/// <summary>
			/// Returns the array it is given unchanged; these tests do not check pings.
			/// </summary>
			public string [] Ping (string [] p0) => p0;
		}

		sealed class WebViewApi : Java.Lang.Object, IWebViewAPI {
			/// <summary>
			/// Null until SetAdVisibility is first called, then the last value passed.
			/// </summary>
			public bool? Visible;
			public void NotifyPropertiesChange (bool p0) { }
			public void SetAdVisibility (bool p0) => Visible = p0;
			public void SetConsentStatus (bool p0, string p1, string p2, string p3, string p4) { }
			public void SetErrorHandler (IWebViewAPIWebClientErrorHandler p0) { }
			public void SetMRAIDDelegate (IWebViewAPIMRAIDDelegate p0) { }
			public void SetWebViewObserver (IWebViewObserver p0) { }
		}

		sealed class Activity : AdActivity {
			public int Asked;
			/// <summary>
			/// Counts how often the activity asks whether it may rotate; answering false leads
			/// onCreate to lock the orientation, as checked below.
			/// </summary>
			protected override bool CanRotate () { Asked++; return false; }
		}

		sealed class Answer : Java.Lang.Object, IPresentationFactoryFullScreenCallback, IPresentationFactoryViewCallback {
			public Pair? Pair;
			public ZentezaException? Error;
			/// <summary>
			/// Captures both parts of the factory's answer: the pair on success, the error when it
			/// fails.
			/// </summary>
			public void OnResult (Pair p0, ZentezaException p1) { Pair = p0; Error = p1; }
		}

		/// <summary>A repository holding the valid placement P1 and its local (video) ad.</summary>
		static Repository NewRepository (out Advertisement ad, out Placement placement)
		{
			var repository = TestApp.NewRepository ();
			// The ad is saved READY with the local ad type, which leads the factory below to
			// answer with a LocalAdPresenter.
			ad = new AdvertisementDBAdapter ().FromContentValues (TestApp.Values (("item_id", "ad-1"), ("placement_id", "P1"), ("state", com.zenteza.warren.model.Advertisement.READY), ("ad_type", com.zenteza.warren.AdPresentationFactory.TYPE_LOCAL)));
			placement = new PlacementDBAdapter ().FromContentValues (TestApp.Values (("item_id", "P1")));
			repository.Save (ad);
			repository.SetValidPlacements (new [] { placement });
			return repository;
		}

		/// <summary>
		/// The future's result is cast to a Java File, giving the ad's asset folder for the
		/// presenters.
		/// </summary>
		static Java.IO.File AssetDir (Repository repository, string id) => repository.GetAdvertisementAssetDirectory (id).Get ().JavaCast<Java.IO.File> ()!;

		[Fact]
		public void Presentation_PresentersReportEventsAndTheActivityAndFactoryShowThem ()
		{
			var repository = NewRepository (out var ad, out var placement);
			var web = new WebViewApi ();

			var local = new LocalAdPresenter (ad, placement, repository, new HandlerScheduler (), new Analytics (), web, null, AssetDir (repository, "ad-1"), null);
			var localEvents = new List<string> ();
			local.Next += (s, e) => localEvents.Add ($"{e.P0}={e.P1}@{e.P2}");
			local.Start ();
			// 24 of 30 gives 24 / 30 = 0.8, reported as progress=80.
			local.OnProgressUpdate (24, 30f);
			local.OnMute (true);
			local.OnDownload ();
			// The local presenter allows exit here, unlike the MRAID presenter below before it
			// gets close.
			Assert.True (local.HandleExit ());
			// Stop ends the presentation, giving end=stop as the last event.
			local.Stop (0);
			Assert.Equal (new [] { "start=@P1", "progress=80@P1", "mute=true@P1", "download=@P1", "end=stop@P1" }, localEvents);

			var mraid = new MRAIDAdPresenter (ad, placement, repository, new HandlerScheduler (), new Analytics (), web, null, AssetDir (repository, "ad-1"), null, null);
			var mraidEvents = new List<string> ();
			mraid.Next += (s, e) => mraidEvents.Add ($"{e.P0}={e.P1}");
			mraid.Start ();
			// The MRAID presenter refuses exit until OnMraidAction("close"), after which
			// HandleExit returns true.
			Assert.False (mraid.HandleExit ());
			// SetAdVisibility is passed on to the web view API, whose Visible records each value.
			mraid.SetAdVisibility (true);
			Assert.True (web.Visible);
			mraid.SetAdVisibility (false);
			Assert.False (web.Visible);
			mraid.OnMraidAction ("close");
			Assert.True (mraid.HandleExit ());
			Assert.Equal (new [] { "start=", "close=", "end=close" }, mraidEvents);

			// The factory is built on the Java side from the repository's Java peer and the
			// recording web view API.
			var factory = new com.zenteza.warren.AdPresentationFactory ((com.zenteza.warren.persistence.Repository) JavaVM.ToJava (repository)!, web);
			var activity = new Activity ();
			var activityEvents = new List<string> ();
			activity.Next += (s, e) => activityEvents.Add ($"{e.P0}@{e.P2}");
			var extras = new Bundle ();
			extras.PutString (AdActivity.PlacementExtra, "P1");
			// onCreate is called on the Java peer with extras naming P1 and the factory to use.
			var shown = (com.zenteza.warren.AdActivity) JavaVM.ToJava (activity)!;
			shown.onCreate (extras, factory);
			// The activity asked CanRotate once and, on its false, locked the orientation, then
			// raised a start event for P1.
			Assert.Equal (1, activity.Asked);
			Assert.Equal (com.zenteza.warren.AdActivity.SCREEN_ORIENTATION_LOCKED, shown.requestedOrientation);
			Assert.Equal (new [] { "start@P1" }, activityEvents);

			var presentations = JavaVM.Wrap<IPresentationFactory> (factory)!;
			var callback = new Answer ();
			// For P1 the callback gets a LocalAdPresenter paired with a view that casts to the
			// local view contract, and no error.
			presentations.GetFullScreenPresentation (Android.App.Application.Context, "P1", null, null, null, null, null, callback);
			Assert.Null (callback.Error);
			Assert.IsType<LocalAdPresenter> (callback.Pair!.First);
			Assert.NotNull (callback.Pair.Second.JavaCast<ILocalAdContractLocalView> ());
			var view = new Answer ();
			// The native view path for the same placement also answers with a LocalAdPresenter.
			presentations.GetNativeViewPresentation ("P1", new AdConfig (), null, view);
			Assert.IsType<LocalAdPresenter> (view.Pair!.First);
		}

		[Fact]
		public void Presentation_ErrorsReachTheErrorEvents ()
		{
			var repository = NewRepository (out var ad, out var placement);
			var local = new LocalAdPresenter (ad, placement, repository, new HandlerScheduler (), new Analytics (), new WebViewApi (), null, AssetDir (repository, "ad-1"), null);
			var errors = new List<string> ();
			local.Error += (s, e) => errors.Add ($"{e.P0.Message}@{e.P1}");
			// Three different failures each reach the Error event with the placement id; the
			// renderer crash brings its own message.
			local.OnReceivedError ("404 on index.html");
			// OnMediaError returns true and OnWebRenderingProcessGone false, while both report an
			// error.
			Assert.True (local.OnMediaError ("bad codec"));
			Assert.False (local.OnWebRenderingProcessGone (new Android.Webkit.WebView (Android.App.Application.Context), true));
			Assert.Equal (new [] { "404 on index.html@P1", "bad codec@P1", "web view renderer crashed@P1" }, errors);

			// With a null web view API, the factory still answers an unknown placement with an
			// error that names it and no pair.
			var factory = new com.zenteza.warren.AdPresentationFactory ((com.zenteza.warren.persistence.Repository) JavaVM.ToJava (repository)!, null);
			var callback = new Answer ();
			JavaVM.Wrap<IPresentationFactory> (factory)!.GetFullScreenPresentation (Android.App.Application.Context, "nowhere", null, null, null, null, null, callback);
			Assert.Null (callback.Pair);
			Assert.Contains ("nowhere", callback.Error!.Message);

			var activity = new Activity ();
			var activityErrors = new List<string> ();
			activity.Error += (s, e) => activityErrors.Add ($"{e.P0.Message}@{e.P1}");
			var extras = new Bundle ();
			extras.PutString (AdActivity.PlacementExtra, "nowhere");
			((com.zenteza.warren.AdActivity) JavaVM.ToJava (activity)!).onCreate (extras, factory);
			// An invalid placement in the activity's extras is raised as an Error event carrying
			// that placement id.
			Assert.Equal (new [] { "Placement nowhere is not valid@nowhere" }, activityErrors);
		}
	}
}
