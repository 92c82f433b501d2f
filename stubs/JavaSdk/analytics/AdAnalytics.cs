// Stand-in for the Java side of com.zenteza.warren.analytics.AdAnalytics: the interface, and an
// analytics object that records the urls it pings (no network) and gives back those it could not
// ping: any url that is not an absolute http or https url.
using System;
using System.Collections.Generic;

namespace com.zenteza.warren.analytics {
	public interface AdAnalytics {
		string [] ping (string [] urls);
	}

	public class RecordingAdAnalytics : AdAnalytics {
		public readonly List<object> pinged = new List<object> ();

		public string [] ping (string [] urls)
		{
			var failed = new List<string> ();
			foreach (var url in urls) {
				if (Uri.TryCreate (url, UriKind.Absolute, out var uri) && (uri.Scheme == "http" || uri.Scheme == "https")) {
					lock (pinged)
						pinged.Add (url);
				} else
					failed.Add (url);
			}
			return failed.ToArray ();
		}
	}
}
