// Stand-in for the Java side of com.zenteza.warren.ZentezaApiClient: an HTTP client of the ad back
// end whose address the host hands it (here the back-end stand-in of stubs/Backend, on this machine).
// Every request carries the static User-Agent; config() posts what the client knows of its host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using com.zenteza.warren.network;

namespace com.zenteza.warren {
	public class ZentezaApiClient {
		static string headerUa;
		public static WrapperFramework WRAPPER_FRAMEWORK_SELECTED;

		readonly Uri baseUrl;
		HttpClient client;
		bool omEnabled;
		bool defaultIdFallbackDisabled;
		bool? playServicesAvailable;

		public ZentezaApiClient (string baseUrl)
		{
			this.baseUrl = new Uri (baseUrl);
		}

		public static string getHeaderUa () => headerUa;
		public static void setHeaderUa (string ua) => headerUa = ua;

		/// <summary>Prepares the client: its HTTP connection and what it finds on the class path.</summary>
		public void init ()
		{
			client = new HttpClient { Timeout = TimeSpan.FromSeconds (30) };
			playServicesAvailable = typeof (ZentezaApiClient).Assembly.GetType ("com.google.android.gms.common.GoogleApiAvailability") != null;
		}

		public Response config ()
		{
			var body = new JsonObject {
				["wrapper_framework"] = WRAPPER_FRAMEWORK_SELECTED?.name (),
				["default_id_fallback_disabled"] = defaultIdFallbackDisabled,
				["play_services_available"] = playServicesAvailable,
			};
			var response = send (HttpMethod.Post, new Uri (baseUrl, "config").ToString (), body.ToJsonString ());
			try {
				if (JsonNode.Parse (response.body ()) is JsonObject o && o ["om_enabled"] is JsonValue v && v.TryGetValue (out bool om))
					omEnabled = om;
			} catch (JsonException) {
			}
			return response;
		}

		/// <summary>The Retry-After header (delay in seconds) in milliseconds; 0 when absent.</summary>
		public long getRetryAfterHeaderValue (Response response)
		{
			return long.TryParse (response.header ("Retry-After"), out var seconds) ? seconds * 1000 : 0;
		}

		/// <summary>Sends a GET to a tracking url; true when it answered with success.</summary>
		public bool pingTPAT (string url)
		{
			try {
				return send (HttpMethod.Get, url, null).isSuccessful ();
			} catch (java.io.IOException) {
				return false;
			}
		}

		/// <summary>Posts log entries to the back end (LogManager.sendSdkLogs).</summary>
		public Response sendLogs (List<Dictionary<string, object>> entries)
		{
			return send (HttpMethod.Post, new Uri (baseUrl, "logs").ToString (), JsonSerializer.Serialize (entries));
		}

		/// <summary>Posts one ad report (its column values) to the back end (SendReportsJob).</summary>
		public Response reportAd (Dictionary<string, object> report)
		{
			return send (HttpMethod.Post, new Uri (baseUrl, "report_ad").ToString (), JsonSerializer.Serialize (report));
		}

		public bool getOmEnabled () => omEnabled;
		public bool? isGooglePlayServicesAvailable () => playServicesAvailable;
		public void setDefaultIdFallbackDisabled (bool disabled) => defaultIdFallbackDisabled = disabled;

		/// <summary>Without Google Play services and with the fallback id disabled, there is no id to send.</summary>
		public bool platformIsNotSupported () => defaultIdFallbackDisabled && playServicesAvailable != true;

		Response send (HttpMethod method, string url, string body)
		{
			var http = client ?? throw new java.lang.IllegalStateException ("init() was not called");
			try {
				using var request = new HttpRequestMessage (method, url);
				if (headerUa != null)
					request.Headers.TryAddWithoutValidation ("User-Agent", headerUa);
				if (body != null)
					request.Content = new StringContent (body, Encoding.UTF8, "application/json");
				using var response = http.Send (request);
				var headers = response.Headers.Concat (response.Content.Headers).ToDictionary (h => h.Key, h => string.Join (", ", h.Value));
				using var reader = new StreamReader (response.Content.ReadAsStream ());
				return new Response ((int) response.StatusCode, headers, reader.ReadToEnd ());
			} catch (Exception e) when (e is HttpRequestException or UriFormatException or InvalidOperationException or OperationCanceledException) {
				throw new java.io.IOException (e.Message, e);
			}
		}

		public sealed class WrapperFramework : java.lang.Enum {
			public static readonly WrapperFramework admob = new WrapperFramework ("admob");
			public static readonly WrapperFramework adtoapp = new WrapperFramework ("adtoapp");
			public static readonly WrapperFramework aerserv = new WrapperFramework ("aerserv");
			public static readonly WrapperFramework air = new WrapperFramework ("air");
			public static readonly WrapperFramework appodeal = new WrapperFramework ("appodeal");
			public static readonly WrapperFramework cocos2dx = new WrapperFramework ("cocos2dx");
			public static readonly WrapperFramework corona = new WrapperFramework ("corona");
			public static readonly WrapperFramework dfp = new WrapperFramework ("dfp");
			public static readonly WrapperFramework fyber = new WrapperFramework ("fyber");
			public static readonly WrapperFramework heyzap = new WrapperFramework ("heyzap");
			public static readonly WrapperFramework ironsource = new WrapperFramework ("ironsource");
			public static readonly WrapperFramework marmalade = new WrapperFramework ("marmalade");
			public static readonly WrapperFramework max = new WrapperFramework ("max");
			public static readonly WrapperFramework mopub = new WrapperFramework ("mopub");
			public static readonly WrapperFramework none = new WrapperFramework ("none");
			public static readonly WrapperFramework tapdaq = new WrapperFramework ("tapdaq");
			public static readonly WrapperFramework unity = new WrapperFramework ("unity");
			public static readonly WrapperFramework upsight = new WrapperFramework ("upsight");
			public static readonly WrapperFramework vunglehbs = new WrapperFramework ("vunglehbs");
			WrapperFramework (string name) : base (name) { }
			public static WrapperFramework [] values () => new [] { admob, adtoapp, aerserv, air, appodeal, cocos2dx, corona, dfp, fyber, heyzap, ironsource, marmalade, max, mopub, none, tapdaq, unity, upsight, vunglehbs };
			public static WrapperFramework valueOf (string name) => valueOf (values (), name);
		}
	}
}
