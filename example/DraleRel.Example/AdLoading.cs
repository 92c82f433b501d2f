/*
 * Drives the library's ad loader against a repository built in this process, then exercises the
 * SDK callback interfaces in both directions. A C# Repository gets one valid placement and is
 * handed to a Java-made AdLoader through its Java peer. Each load blocks on its own callback's
 * event before printing, so results appear in call order. The second half has Java call C#
 * callback objects by JNI signature, then calls Java-made implementations through C# wrappers. It
 * ends with analytics pings against a local back end.
 */
using Com.Zenteza.Warren.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.Content;
using Backend;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Analytics;
using Com.Zenteza.Warren.Error;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.Persistence;
using Java.Interop;

static partial class Jobs {
	/// <summary>
	/// Holds one outcome per load. Either callback writes Outcome before calling Done.Set, so a
	/// caller that has returned from Wait reads the finished string.
	/// </summary>
	sealed class AdLoadCallback : Java.Lang.Object, ILoadAdCallback {
		public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
		public string Outcome = "";
		public void OnAdLoad (string? id) { Outcome = "OnAdLoad " + id; Done.Set (); }
		public void OnError (string? id, ZentezaException? e) { Outcome = $"OnError {id}: {e?.GetType ().Name} {e?.Message}"; Done.Set (); }
	}

	/// <summary>
	/// One object serves three SDK callback interfaces and appends each call to Calls as text, so
	/// the order of calls can be printed afterwards. The two OnAdEnd overloads and the two OnError
	/// overloads differ only by parameters, and the JNI signature passed to Invoke decides which
	/// one runs.
	/// </summary>
	sealed class AppCallbacks : Java.Lang.Object, IInitCallback, IPlayAdCallback, IHeaderBiddingCallback {
		public readonly List<string> Calls = new List<string> ();
		public void OnSuccess () => Calls.Add ("OnSuccess");
		public void OnAutoCacheAdAvailable (string? id) => Calls.Add ($"OnAutoCacheAdAvailable {id}");
		public void OnError (ZentezaException? e) => Calls.Add ($"OnError {e?.Message}");
		public void OnAdStart (string id) => Calls.Add ($"OnAdStart {id}");
		public void OnAdViewed (string id) => Calls.Add ($"OnAdViewed {id}");
		public void OnAdClick (string id) => Calls.Add ($"OnAdClick {id}");
		public void OnAdRewarded (string id) => Calls.Add ($"OnAdRewarded {id}");
		public void OnAdLeftApplication (string id) => Calls.Add ($"OnAdLeftApplication {id}");
		public void OnAdEnd (string id) => Calls.Add ($"OnAdEnd {id}");
		/// <summary>
		/// Reached by the "(Ljava/lang/String;ZZ)V" signature, while the one-string overload above
		/// is reached by "(Ljava/lang/String;)V".
		/// </summary>
		public void OnAdEnd (string id, bool completed, bool clicked) => Calls.Add ($"OnAdEnd {id} {completed} {clicked}");
		public void OnError (string id, ZentezaException e) => Calls.Add ($"OnError {id} {e.Message}");
		public void OnBidTokenAvailable (string? id, string? token) => Calls.Add ($"OnBidTokenAvailable {id} {token}");
		public void AdAvailableForBidToken (string? id, string? token) => Calls.Add ($"AdAvailableForBidToken {id} {token}");
	}

	/// <summary>
	/// Runs every step in sequence on the calling thread. It blocks at each Wait, and a Wait with
	/// no timeout never returns if no callback fires.
	/// </summary>
	public static void AdLoading ()
	{
		// Ad loading: the host makes the AdLoader over the app's repository, whose valid placement is "valid-placement".
		var executors = new SDKExecutors ();
		// The IO and UI executors come from one SDKExecutors instance. Init is called before any
		// placement is stored.
		var repository = new Repository (Android.App.Application.Context, new AppDesigner (), executors.IOExecutor, executors.UIExecutor);
		repository.Init ();
		// The placement model is built from a row holding only item_id, through the DB adapter.
		var row = new ContentValues ();
		row.Put ("item_id", "valid-placement");
		var placement = new PlacementDBAdapter ().FromContentValues (row);
		repository.SetValidPlacements (new [] { placement });
		// The Java AdLoader constructor needs the Java peer of the C# repository. The `!` asserts
		// that ToJava returned one.
		var javaRepository = (com.zenteza.warren.persistence.Repository) JavaVM.ToJava (repository)!;
		var loader = JavaVM.Wrap<AdLoader> (new com.zenteza.warren.AdLoader (javaRepository))!;
		// One registered id and one never stored, so the two outcomes can be compared.
		foreach (var id in new [] { "valid-placement", "unknown-placement" }) {
			// A fresh callback per id keeps each Done event and Outcome tied to a single load.
			var callback = new AdLoadCallback ();
			loader.Load (id, callback);
			callback.Done.Wait ();
			Console.WriteLine ($"Ad loading: Load {id}: {callback.Outcome}");
		}
		var withConfig = new AdLoadCallback ();
		// The same load through the overload that also takes an AdConfig.
		loader.Load ("valid-placement", new AdConfig (), withConfig);
		withConfig.Done.Wait ();
		Console.WriteLine ($"Ad loading: Load valid-placement with an AdConfig: {withConfig.Outcome}");
		// 60_000 is what the message reports as "60 s". IsLoading is read right after the call.
		loader.LoadEndless (placement, 60_000);
		Console.WriteLine ($"Ad loading: LoadEndless in 60 s, IsLoading: {loader.IsLoading ("valid-placement")}");
		// IsLoading is read again after Clear so the two values can be compared.
		loader.Clear ();
		Console.WriteLine ($"Ad loading: after Clear, IsLoading: {loader.IsLoading ("valid-placement")}");
		var adRow = new ContentValues ();
		adRow.Put ("item_id", "ad-7");
		adRow.Put ("state", com.zenteza.warren.model.Advertisement.READY);
		var ad = new AdvertisementDBAdapter ().FromContentValues (adRow);
		// The asset directory comes back as a future. Get blocks until it is ready, and the result
		// is cast to Java.IO.File.
		var folder = (Java.IO.File) repository.GetAdvertisementAssetDirectory ("ad-7").Get ();
		// Puts a file into the ad's folder before CanRenderAd and CanPlayAd are queried for the
		// READY ad.
		File.WriteAllText (Path.Combine (folder.Path, "index.html"), "<html></html>");
		Console.WriteLine ($"Ad loading: READY ad-7 with assets: CanRenderAd {loader.CanRenderAd (ad)}, CanPlayAd {loader.CanPlayAd (ad)}");
		// The same two queries follow DropCache for "ad-7", to show how the answers change.
		loader.DropCache ("ad-7");
		Console.WriteLine ($"Ad loading: after DropCache: CanRenderAd {loader.CanRenderAd (ad)}, CanPlayAd {loader.CanPlayAd (ad)}");

		// SDK callbacks: Java calls the app's C# callbacks (the host plays Java's part here)...
		var callbacks = new AppCallbacks ();
		// Invoke needs the Java peer of the C# object, so calls go through Java dispatch into the
		// methods above.
		var java = JavaVM.ToJava (callbacks)!;
		// "()V" means no arguments and a void return, which matches the parameterless OnSuccess.
		JavaVM.Invoke (java, "onSuccess", "()V");
		JavaVM.Invoke (java, "onAdStart", "(Ljava/lang/String;)V", "valid-placement");
		JavaVM.Invoke (java, "onAdEnd", "(Ljava/lang/String;)V", "valid-placement");
		JavaVM.Invoke (java, "onAdEnd", "(Ljava/lang/String;ZZ)V", "valid-placement", true, false);
		JavaVM.Invoke (java, "onBidTokenAvailable", "(Ljava/lang/String;Ljava/lang/String;)V", "valid-placement", "token-1");
		Console.WriteLine ($"SDK callbacks: Java called {string.Join (", ", callbacks.Calls)}");
		// ...and the app calls Java-side implementations through the SDK interfaces.
		var api = JavaVM.Wrap<IZentezaStaticApi> (new com.zenteza.warren.RepositoryStaticApi (javaRepository))!;
		// The static API wraps the same Java repository, so ValidPlacements lists what
		// SetValidPlacements stored above.
		Console.WriteLine ($"SDK callbacks: static API initialized {api.IsInitialized}, valid placements {string.Join (", ", api.ValidPlacements)}");
		// Reads a target size for the app's files folder with a capacity of 1_000_000.
		var size = JavaVM.Wrap<ISizeProvider> (new com.zenteza.warren.FolderSizeProvider (Android.App.Application.Context.FilesDir, 1_000_000))!;
		Console.WriteLine ($"SDK callbacks: target size of the files folder (capacity 1000000): {size.TargetSize}");
		var nativeAd = JavaVM.Wrap<IZentezaNativeAd> (new com.zenteza.warren.ViewNativeAd (Android.App.Application.Context))!;
		nativeAd.SetAdVisibility (true);
		var view = nativeAd.RenderNativeView ();
		// RenderNativeView is called twice and the two results are compared by reference.
		Console.WriteLine ($"SDK callbacks: native ad renders into {view}, again the same: {ReferenceEquals (view, nativeAd.RenderNativeView ())}");
		nativeAd.FinishDisplayingAd ();
		// After FinishDisplayingAd, a third render is compared against the first view.
		Console.WriteLine ($"SDK callbacks: after FinishDisplayingAd, a new view: {!ReferenceEquals (view, nativeAd.RenderNativeView ())}");
		using var backend = new AdBackend ();
		// Any request to /missing now gets a 404 with no body.
		backend.Reply ("/missing", 404, null);
		var client = new com.zenteza.warren.ZentezaApiClient (backend.Url);
		// This is the raw Java object, so its method keeps the Java name init.
		client.init ();
		var analytics = JavaVM.Wrap<IAdAnalytics> (new com.zenteza.warren.analytics.ApiClientAdAnalytics (client))!;
		// Ping receives three urls, and the returned array is printed as the ones that failed.
		Console.WriteLine ($"SDK callbacks: Ping failed for: {string.Join (", ", analytics.Ping (new [] { backend.Url + "tpat", backend.Url + "missing", "not a url" }))}");
	}
}
