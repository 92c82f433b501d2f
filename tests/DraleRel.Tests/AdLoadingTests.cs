/*
 * Runs the Java ad loader and the SDK callback interfaces through the in-process VM and checks
 * what crosses in each direction. NewLoader builds a repository holding the given valid placements
 * and wraps a Java AdLoader over it. Each load test passes a LoadCallback, whose task completes on
 * the first OnAdLoad or OnError, and Wait blocks on that task for up to ten seconds. The callback
 * test converts an Sdk to Java, invokes each method by its JNI name and signature, and compares
 * the recorded Calls in order. It then wraps Java-side implementations as C# interfaces and
 * compares their answers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Backend;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Analytics;
using Com.Zenteza.Warren.Error;
using Com.Zenteza.Warren.Model;
using Com.Zenteza.Warren.Persistence;
using Java.Interop;
using Xunit;

namespace DraleRel.Tests {
	public class AdLoadingTests {

		sealed class LoadCallback : Java.Lang.Object, ILoadAdCallback {
			/// <summary>
			/// TrySetResult keeps the first outcome, so a second callback is ignored instead of
			/// throwing. The tuple carries both the id and the error, so one equality check covers
			/// both.
			/// </summary>
			public readonly TaskCompletionSource<(string? Id, ZentezaException? Error)> Done = new TaskCompletionSource<(string?, ZentezaException?)> ();
			public void OnAdLoad (string? id) => Done.TrySetResult ((id, null));
			public void OnError (string? id, ZentezaException? e) => Done.TrySetResult ((id, e));
		}

		/// <summary>An app's implementation of every SDK callback and interface, recording what Java calls.</summary>
		sealed class Sdk : Java.Lang.Object, IInitCallback, ILoadAdCallback, IPlayAdCallback, IHeaderBiddingCallback,
				ISizeProvider, IZentezaNativeAd, IZentezaStaticApi, IAdAnalytics {
			/// <summary>
			/// Each callback appends its Java name and arguments. For example, onAdEnd("P1", true,
			/// false) records "onAdEnd P1 True False", because C# formats bools with a capital
			/// letter. So one list comparison checks the order, the overload chosen and the values.
			/// </summary>
			public readonly List<string> Calls = new List<string> ();
			readonly Android.Views.View view = new Android.Views.View (Android.App.Application.Context);
			public void OnSuccess () => Calls.Add ("onSuccess");
			public void OnAutoCacheAdAvailable (string? id) => Calls.Add ("onAutoCacheAdAvailable " + id);
			public void OnError (ZentezaException? e) => Calls.Add ("onError " + e?.Message);
			public void OnAdLoad (string? id) => Calls.Add ("onAdLoad " + id);
			public void OnError (string? id, ZentezaException? e) => Calls.Add ($"onError {id} {e?.Message}");
			public void OnAdStart (string id) => Calls.Add ("onAdStart " + id);
			public void OnAdViewed (string id) => Calls.Add ("onAdViewed " + id);
			public void OnAdClick (string id) => Calls.Add ("onAdClick " + id);
			public void OnAdRewarded (string id) => Calls.Add ("onAdRewarded " + id);
			public void OnAdLeftApplication (string id) => Calls.Add ("onAdLeftApplication " + id);
			public void OnAdEnd (string id) => Calls.Add ("onAdEnd " + id);
			public void OnAdEnd (string id, bool completed, bool clicked) => Calls.Add ($"onAdEnd {id} {completed} {clicked}");
			public void OnBidTokenAvailable (string? id, string? token) => Calls.Add ($"onBidTokenAvailable {id} {token}");
			public void AdAvailableForBidToken (string? id, string? token) => Calls.Add ($"adAvailableForBidToken {id} {token}");
			/// <summary>
			/// The fixed value lets the test check that the answer reaches Java unchanged as the
			/// long 1000L.
			/// </summary>
			public long TargetSize => 1000;
			public Android.Views.View RenderNativeView () => view;
			public void SetAdVisibility (bool visible) => Calls.Add ("setAdVisibility " + visible);
			public void FinishDisplayingAd () => Calls.Add ("finishDisplayingAd");
			public bool IsInitialized => true;
			public ICollection<string> ValidPlacements => new List<string> { "P1", "P2" };
			/// <summary>
			/// Keeps only the URLs that do not start with https. Given one https and one http URL,
			/// it returns just the http one, which shows a string array crossing in both
			/// directions.
			/// </summary>
			public string [] Ping (string [] urls) => urls.Where (u => !u.StartsWith ("https://")).ToArray ();
		}

		/// <summary>
		/// The Placement is built through the same adapter the database uses, from content values
		/// holding only item_id.
		/// </summary>
		static Placement NewPlacement (string id) => new PlacementDBAdapter ().FromContentValues (TestApp.Values (("item_id", id)));

		/// <summary>The host's part: a repository with these valid placements, and the AdLoader Java makes over it.</summary>
		static (Repository Repository, AdLoader Loader) NewLoader (params string [] validPlacements)
		{
			var repository = TestApp.NewRepository ();
			repository.SetValidPlacements (validPlacements.Select (NewPlacement).ToList ());
			// The repository is converted to its Java object and cast so that the Java AdLoader
			// can be built over it. The loader is then wrapped back as a C# peer. The repository
			// is returned too, because tests reach its asset folders.
			var loader = JavaVM.Wrap<AdLoader> (new com.zenteza.warren.AdLoader ((com.zenteza.warren.persistence.Repository) JavaVM.ToJava (repository)!))!;
			return (repository, loader);
		}

		static T Wait<T> (TaskCompletionSource<T> done)
		{
			// The ten-second limit turns a callback that is never called into a failed assertion
			// rather than a hung test. After that, Result does not block.
			Assert.True (done.Task.Wait (TimeSpan.FromSeconds (10)), "callback not called");
			return done.Task.Result;
		}

		[Fact]
		public void AdLoading_LoadsValidPlacementsRunsPendingLoadsAndJudgesAds ()
		{
			var (repository, loader) = NewLoader ("valid-placement");

			var loaded = new LoadCallback ();
			loader.Load ("valid-placement", loaded);
			// The null is cast so that the expected tuple has the same element types as the
			// result.
			Assert.Equal (("valid-placement", (ZentezaException?) null), Wait (loaded.Done));
			var withConfig = new LoadCallback ();
			loader.Load ("valid-placement", new AdConfig (), withConfig);
			Assert.Equal (("valid-placement", (ZentezaException?) null), Wait (withConfig.Done));

			// A load is pending until its delay has passed; Clear drops it, LoadPendingInternal runs it now.
			loader.LoadEndless (NewPlacement ("valid-placement"), 60_000);
			// A 60-second delay keeps the load pending long enough to observe it and then clear
			// it.
			Assert.True (loader.IsLoading ("valid-placement"));
			loader.Clear ();
			Assert.False (loader.IsLoading ("valid-placement"));
			loader.LoadEndless (NewPlacement ("valid-placement"), 50);
			// With a 50 ms delay the load runs by itself, and SpinUntil polls for up to ten
			// seconds until it is no longer pending.
			Assert.True (SpinWait.SpinUntil (() => !loader.IsLoading ("valid-placement"), TimeSpan.FromSeconds (10)));
			var later = new LoadCallback ();
			// The Operation is made on the Java side, with a 60-second delay and the callback
			// converted to Java, and then wrapped, so Load only queues it.
			loader.Load (JavaVM.Wrap<AdLoader.Operation> (new com.zenteza.warren.AdLoader.Operation ("valid-placement", null, null, 60_000, JavaVM.ToJava (later)))!);
			Assert.True (loader.IsLoading ("valid-placement"));
			// LoadPendingInternal runs the queued load synchronously, which is why the next lines
			// read the task without Wait.
			loader.LoadPendingInternal ("valid-placement");
			Assert.True (later.Done.Task.IsCompleted);
			Assert.Equal (("valid-placement", (ZentezaException?) null), later.Done.Task.Result);
			Assert.False (loader.IsLoading ("valid-placement"));

			// An ad renders once its asset folder holds files, and plays once it is also READY.
			var ads = new AdvertisementDBAdapter ();
			// Both ads share the item id loader-ad and so share one asset folder. They differ only
			// in state: READY here, 0 for fresh.
			var ready = ads.FromContentValues (TestApp.Values (("item_id", "loader-ad"), ("state", com.zenteza.warren.model.Advertisement.READY)));
			var fresh = ads.FromContentValues (TestApp.Values (("item_id", "loader-ad"), ("state", 0)));
			// The asset folder is still empty, so even a READY ad cannot render.
			Assert.False (loader.CanRenderAd (ready));
			var folder = (Java.IO.File) repository.GetAdvertisementAssetDirectory ("loader-ad").Get ();
			// Writing any one file into the folder is enough to make the ad renderable.
			File.WriteAllText (Path.Combine (folder.Path, "index.html"), "<html></html>");
			Assert.True (loader.CanRenderAd (ready));
			Assert.True (loader.CanPlayAd (ready));
			// The fresh ad's folder holds the same file, yet it still cannot play, because its
			// state is not READY.
			Assert.False (loader.CanPlayAd (fresh));
			// After DropCache, both checks fail again for the READY ad.
			loader.DropCache ("loader-ad");
			Assert.False (loader.CanRenderAd (ready));
			Assert.False (loader.CanPlayAd (ready));
		}

		[Fact]
		public void AdLoading_UnknownPlacementReachesOnErrorWithAZentezaException ()
		{
			// The repository knows only valid-placement, so loading any other id ends in OnError.
			var (_, loader) = NewLoader ("valid-placement");
			var callback = new LoadCallback ();
			loader.Load ("unknown-placement", callback);
			var (id, error) = Wait (callback.Done);
			Assert.Equal ("unknown-placement", id);
			Assert.IsType<ZentezaException> (error);
			// The null-forgiving operator is safe because IsType has already proved that error is
			// not null.
			Assert.Contains ("unknown-placement", error!.Message);
		}

		[Fact]
		public void SdkCallbacks_ReachCSharpFromJavaAndJavaSideImplementationsAnswerCSharp ()
		{
			// Start runs before new Sdk (), whose field initializer already reads
			// Application.Context to build its View.
			TestApp.Start ();
			var sdk = new Sdk ();
			// Invoke chooses the method by name and JNI signature together, so the two onError and
			// two onAdEnd overloads are told apart only by their signatures.
			var java = JavaVM.ToJava (sdk)!;
			JavaVM.Invoke (java, "onSuccess", "()V");
			JavaVM.Invoke (java, "onAutoCacheAdAvailable", "(Ljava/lang/String;)V", "P1");
			JavaVM.Invoke (java, "onError", "(Lcom/zenteza/warren/error/ZentezaException;)V", new com.zenteza.warren.error.ZentezaException ("init failed"));
			JavaVM.Invoke (java, "onAdLoad", "(Ljava/lang/String;)V", "P1");
			foreach (var name in new [] { "onAdStart", "onAdViewed", "onAdClick", "onAdRewarded", "onAdLeftApplication", "onAdEnd" })
				JavaVM.Invoke (java, name, "(Ljava/lang/String;)V", "P1");
			JavaVM.Invoke (java, "onAdEnd", "(Ljava/lang/String;ZZ)V", "P1", true, false);
			JavaVM.Invoke (java, "onError", "(Ljava/lang/String;Lcom/zenteza/warren/error/ZentezaException;)V", "P1", new com.zenteza.warren.error.ZentezaException ("play failed"));
			JavaVM.Invoke (java, "onBidTokenAvailable", "(Ljava/lang/String;Ljava/lang/String;)V", "P1", "token-1");
			JavaVM.Invoke (java, "adAvailableForBidToken", "(Ljava/lang/String;Ljava/lang/String;)V", "P1", "token-2");
			JavaVM.Invoke (java, "setAdVisibility", "(Z)V", true);
			JavaVM.Invoke (java, "finishDisplayingAd", "()V");
			Assert.Equal (new [] {
				"onSuccess", "onAutoCacheAdAvailable P1", "onError init failed", "onAdLoad P1",
				"onAdStart P1", "onAdViewed P1", "onAdClick P1", "onAdRewarded P1", "onAdLeftApplication P1", "onAdEnd P1",
				"onAdEnd P1 True False", "onError P1 play failed", "onBidTokenAvailable P1 token-1", "adAvailableForBidToken P1 token-2",
				"setAdVisibility True", "finishDisplayingAd",
			}, sdk.Calls);
			// The Java long comes back boxed, so the expected value must be 1000L rather than the
			// int 1000.
			Assert.Equal (1000L, JavaVM.Invoke (java, "getTargetSize", "()J"));
			Assert.Same (sdk.RenderNativeView (), JavaVM.Invoke (java, "renderNativeView", "()Landroid/view/View;"));
			Assert.Equal (true, JavaVM.Invoke (java, "isInitialized", "()Z"));
			// The Java collection comes back as a list of object, so the expected list has that
			// element type.
			Assert.Equal (new List<object> { "P1", "P2" }, JavaVM.Invoke (java, "getValidPlacements", "()Ljava/util/Collection;"));
			// The cast to object passes the string array as one argument, instead of spreading it
			// over the params array.
			Assert.Equal (new [] { "http://a.example/p" }, JavaVM.Invoke (java, "ping", "([Ljava/lang/String;)[Ljava/lang/String;", (object) new [] { "https://a.example/p", "http://a.example/p" }));

			// No onAdClick takes an int, so this name and signature pair has no match and throws
			// NoSuchMethodError.
			Assert.Throws<java.lang.NoSuchMethodError> (() => JavaVM.Invoke (java, "onAdClick", "(I)V", 3));

			// Java-side implementations, called from C# through the Invokers: each call crosses to Java and its answer comes back.
			var (repository, _) = NewLoader ("P1");
			var api = JavaVM.Wrap<IZentezaStaticApi> (new com.zenteza.warren.RepositoryStaticApi ((com.zenteza.warren.persistence.Repository) JavaVM.ToJava (repository)!))!;
			Assert.Equal (new [] { "P1" }, api.ValidPlacements);
			// A Java size provider over a new temporary folder with a target of 1000. Its direct
			// Java answer must equal the one read through the C# invoker.
			var javaSize = new com.zenteza.warren.FolderSizeProvider (new Java.IO.File (Directory.CreateTempSubdirectory ("drale-size-").FullName), 1000);
			Assert.Equal (javaSize.getTargetSize (), JavaVM.Wrap<ISizeProvider> (javaSize)!.TargetSize);
			var javaAd = new com.zenteza.warren.ViewNativeAd (Android.App.Application.Context);
			Assert.Same (javaAd.renderNativeView (), JavaVM.Wrap<IZentezaNativeAd> (javaAd)!.RenderNativeView ());
			using var backend = new AdBackend ();
			// The backend answers 404 for /missing. No reply is set up here for tpat.
			backend.Reply ("/missing", 404, null);
			var client = new com.zenteza.warren.ZentezaApiClient (backend.Url);
			client.init ();
			var analytics = JavaVM.Wrap<IAdAnalytics> (new com.zenteza.warren.analytics.ApiClientAdAnalytics (client))!;
			// The assertion expects only the tpat URL to be dropped: the URL answered 404 and the
			// malformed string both come back from Ping.
			Assert.Equal (new [] { backend.Url + "missing", "not a url" }, analytics.Ping (new [] { backend.Url + "tpat", backend.Url + "missing", "not a url" }));
		}
	}
}
