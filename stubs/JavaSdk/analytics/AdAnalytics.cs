// Stand-in for the Java side of com.zenteza.warren.analytics.AdAnalytics: the interface, and an
// analytics object that pings each url with a GET through the api client's pingTPAT and gives back
// the urls whose ping failed.
using System.Collections.Generic;

namespace com.zenteza.warren.analytics {
	public interface AdAnalytics {
		string [] ping (string [] urls);
	}

	public class ApiClientAdAnalytics : AdAnalytics {
		readonly ZentezaApiClient client;

		public ApiClientAdAnalytics (ZentezaApiClient client)
		{
			this.client = client;
		}

		public string [] ping (string [] urls)
		{
			var failed = new List<string> ();
			foreach (var url in urls)
				if (!client.pingTPAT (url))
					failed.Add (url);
			return failed.ToArray ();
		}
	}
}
