// Stand-in for the Java side of com.zenteza.warren.AdLoader: each load is a pending operation that
// runs after its delay on a .NET thread (or at once through loadPendingInternal). A load succeeds
// when its placement is among the repository's valid placements: the callback's onAdLoad, else its
// onError with a ZentezaException. Nothing is downloaded: an ad's assets are the files of its asset
// folder in the repository.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using com.zenteza.warren.error;
using com.zenteza.warren.model;
using com.zenteza.warren.persistence;
using Java.Interop;

namespace com.zenteza.warren {
	public class AdLoader {
		readonly Repository repository;
		readonly List<Operation> pending = new List<Operation> ();
		object? jobRunner;

		public AdLoader (Repository repository)
		{
			this.repository = repository;
		}

		public void init (object jobRunner) => this.jobRunner = jobRunner;

		public void load (string id, object listener) => load (new Operation (id, null, null, 0, listener));

		public void load (string id, AdConfig adConfig, object listener) => load (new Operation (id, adConfig, null, 0, listener));

		public void loadEndless (Placement placement, long delay) => loadEndless (placement, null, delay);

		public void loadEndless (Placement placement, AdConfig.AdSize? size, long delay)
		{
			load (new Operation (new PlacementDBAdapter ().toContentValues (placement).GetAsString ("item_id")!, null, size, delay, null));
		}

		public void load (Operation op)
		{
			lock (pending)
				pending.Add (op);
			Task.Delay (TimeSpan.FromMilliseconds (op.delay)).ContinueWith (_ => {
				bool due;
				lock (pending)
					due = pending.Remove (op);
				if (due)
					run (op);
			});
		}

		public void loadPendingInternal (string id)
		{
			List<Operation> due;
			lock (pending) {
				due = pending.Where (o => o.id == id).ToList ();
				pending.RemoveAll (due.Contains);
			}
			foreach (var op in due)
				run (op);
		}

		public bool isLoading (string id)
		{
			lock (pending)
				return pending.Exists (o => o.id == id);
		}

		public void clear ()
		{
			lock (pending)
				pending.Clear ();
		}

		void run (Operation op)
		{
			if (op.listener == null)
				return;
			var valid = (List<object>) repository.getValidPlacementIds ().get ()!;
			if (valid.Contains (op.id))
				JavaVM.Invoke (op.listener, "onAdLoad", "(Ljava/lang/String;)V", op.id);
			else
				JavaVM.Invoke (op.listener, "onError", "(Ljava/lang/String;Lcom/zenteza/warren/error/ZentezaException;)V",
					op.id, new ZentezaException ("Placement is not valid: " + op.id));
		}

		Java.IO.File assetFolder (Advertisement advertisement)
		{
			var id = new AdvertisementDBAdapter ().toContentValues (advertisement).GetAsString ("item_id")!;
			return (Java.IO.File) repository.getAdvertisementAssetDirectory (id).get ()!;
		}

		public bool canRenderAd (Advertisement advertisement)
		{
			return advertisement != null && assetFolder (advertisement).ListFiles () is { Length: > 0 };
		}

		public bool canPlayAd (Advertisement advertisement)
		{
			return advertisement != null
				&& new AdvertisementDBAdapter ().toContentValues (advertisement).GetAsInteger ("state") == Advertisement.READY
				&& canRenderAd (advertisement);
		}

		public void dropCache (string advertisementId)
		{
			var folder = (Java.IO.File) repository.getAdvertisementAssetDirectory (advertisementId).get ()!;
			if (folder.Exists ())
				System.IO.Directory.Delete (folder.Path, true);
		}

		/// <summary>A load of one placement: its config or size, its delay in milliseconds, and the callback to answer.</summary>
		public class Operation {
			public readonly string id;
			public readonly AdConfig? adConfig;
			public readonly AdConfig.AdSize? size;
			public readonly long delay;
			public readonly object? listener;

			public Operation (string id, AdConfig? adConfig, AdConfig.AdSize? size, long delay, object? listener)
			{
				this.id = id;
				this.adConfig = adConfig;
				this.size = size;
				this.delay = delay;
				this.listener = listener;
			}
		}
	}
}
