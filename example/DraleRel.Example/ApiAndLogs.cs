using System;
using System.Linq;
using Backend;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Log;
using Com.Zenteza.Warren.Persistence;
using Java.Interop;

static partial class Jobs {
	public static void ApiAndLogs ()
	{
		// The host's part: the back-end stand-in on this machine, and the objects only Java makes.
		using var backend = new AdBackend ();
		var context = Android.App.Application.Context;
		var client = JavaVM.Wrap<ZentezaApiClient> (new com.zenteza.warren.ZentezaApiClient (backend.Url))!;
		var cacheManager = JavaVM.Wrap<CacheManager> (new com.zenteza.warren.persistence.CacheManager (context));
		var executor = new Com.Zenteza.Warren.Utility.SDKExecutors ().LoggerExecutor;
		Console.WriteLine ($"back end: {backend.Url}");

		// API client: config, its Retry-After header, tracking pings, the User-Agent, wrapper frameworks.
		client.Init ();
		// HeaderUa is static and set after Init. The User-Agent of the next /config request is
		// then read back from the back end.
		ZentezaApiClient.HeaderUa = "DraleRel-Example/1.0";
		// The extra tuple adds a Retry-After header of "2". The printed value is whatever
		// GetRetryAfterHeaderValue derives from it.
		backend.Reply ("/config", 200, "{\"om_enabled\": true}", ("Retry-After", "2"));
		var response = client.Config ();
		Console.WriteLine ($"config: {response}, retry after {client.GetRetryAfterHeaderValue (response)} ms, OM enabled: {client.OmEnabled}");
		// Last() is the /config request just made, because no other request has been sent since.
		Console.WriteLine ($"User-Agent received: {backend.Received.Last ().Headers ["User-Agent"]}");
		// A second config with om_enabled false is queued so OmEnabled can be compared before and
		// after.
		backend.Reply ("/config", 200, "{\"om_enabled\": false}");
		client.Config ();
		Console.WriteLine ($"after a config without OM: OM enabled: {client.OmEnabled}");
		backend.Reply ("/broken", 500, null);
		Console.WriteLine ($"ping /tpat: {client.PingTPAT (backend.Url + "tpat?event=start")}, ping /broken: {client.PingTPAT (backend.Url + "broken")}");
		Console.WriteLine ($"wrapper frameworks: {string.Join (", ", ZentezaApiClient.WrapperFramework.Values ().Select (f => f.ToString ()))}; ValueOf(\"unity\"): {ZentezaApiClient.WrapperFramework.ValueOf ("unity")}");

		// SDK logging: entries kept while enabled, with custom data, sent to the back end.
		var logs = new LogManager (context, cacheManager, client, executor);
		// Saved before LoggingEnabled is set, which the message marks as not kept.
		logs.SaveLog (ZentezaLogger.LoggerLevel.Info, "Example", "not kept: logging is off", null, "1");
		logs.LoggingEnabled = true;
		logs.AddCustomData ("placement", "main");
		logs.SaveLog (ZentezaLogger.LoggerLevel.Error, "Example", "something failed", "java.io.IOException", "1");
		logs.SendSdkLogs ();
		// Waits for one /logs request for up to 10 s. Single throws unless exactly one request is
		// returned.
		Console.WriteLine ($"logs received: {backend.WaitFor ("/logs", 1, TimeSpan.FromSeconds (10)).Single ().Body}");
		logs.UpdateCrashReportConfig (true, null, 5);
		Console.WriteLine ($"crash reports enabled: {logs.IsCrashReportEnabled}");
	}
}
