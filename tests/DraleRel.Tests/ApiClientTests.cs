/*
 * Tests the SDK's API client against a local AdBackend, then a LogManager built over that client.
 * Each test starts the test app and wraps a Java-made client over the backend URL, with Init
 * called before use. The first two tests drive config and tracking pings and check what the
 * backend recorded. The log tests save entries and call SendSdkLogs, then wait up to ten seconds
 * with WaitFor for the batch at /logs and read it as a JSON array. Reply sets the answer for a
 * path before the call that hits it.
 */
using System;
using System.Linq;
using System.Text.Json;
using Backend;
using Com.Zenteza.Warren;
using Com.Zenteza.Warren.Log;
using Com.Zenteza.Warren.Persistence;
using Java.Interop;
using Xunit;

namespace DraleRel.Tests {
	public class ApiClientTests {
		static readonly TimeSpan Wait = TimeSpan.FromSeconds (10);

		/// <summary>
		/// Starts the test app before any Java object is made, then wraps a client constructed on
		/// the Java side over the backend URL and calls Init before handing it to a test.
		/// </summary>
		static ZentezaApiClient NewClient (AdBackend backend)
		{
			TestApp.Start ();
			var client = JavaVM.Wrap<ZentezaApiClient> (new com.zenteza.warren.ZentezaApiClient (backend.Url))!;
			client.Init ();
			return client;
		}

		/// <summary>
		/// The client passed in decides which backend later receives /logs; the cache manager is
		/// made on the Java side and wrapped, and the executor is the SDK's logger executor.
		/// </summary>
		static LogManager NewLogManager (ZentezaApiClient client)
		{
			var context = Android.App.Application.Context;
			var cacheManager = JavaVM.Wrap<CacheManager> (new com.zenteza.warren.persistence.CacheManager (context));
			var executor = new Com.Zenteza.Warren.Utility.SDKExecutors ().LoggerExecutor;
			return new LogManager (context, cacheManager, client, executor);
		}

		[Fact]
		public void ApiClientTalksToTheBackEnd ()
		{
			using var backend = new AdBackend ();
			var client = NewClient (backend);
			// HeaderUa is static, so it is set before Config and checked below as the User-Agent
			// of the recorded request.
			ZentezaApiClient.HeaderUa = "DraleRel-Tests/1.0";
			// The backend answers with Retry-After 3, which GetRetryAfterHeaderValue returns as
			// 3000, so seconds come back as milliseconds.
			backend.Reply ("/config", 200, "{\"om_enabled\": true}", ("Retry-After", "3"));

			var response = client.Config ();
			Assert.True (client.OmEnabled);

			// Config's result is converted back to the Java Response to read its HTTP status.
			Assert.Equal (200, ((com.zenteza.warren.network.Response) JavaVM.ToJava (response)!).code ());
			Assert.Equal (3000, client.GetRetryAfterHeaderValue (response));
			// Exactly one request has reached the backend at this point: the config POST carrying
			// the header set above.
			var config = Assert.Single (backend.Received);
			Assert.Equal (("POST", "/config", "DraleRel-Tests/1.0"), (config.Method, config.Path, config.Headers ["User-Agent"]));
			// With om_enabled now false, the next Config clears OmEnabled, showing the flag
			// follows each response rather than staying set.
			backend.Reply ("/config", 200, "{\"om_enabled\": false}");
			client.Config ();
			Assert.False (client.OmEnabled);
			// PingTPAT takes a full URL rather than a path, returns true on a 200 and is recorded
			// as a GET.
			Assert.True (client.PingTPAT (backend.Url + "tpat?event=start"));
			Assert.Equal ("GET", backend.Received.Last (r => r.Path == "/tpat?event=start").Method);
			Assert.Same (ZentezaApiClient.WrapperFramework.Unity, ZentezaApiClient.WrapperFramework.ValueOf ("unity"));
		}

		[Fact]
		public void PingFailsOnAnErrorStatus ()
		{
			using var backend = new AdBackend ();
			var client = NewClient (backend);
			backend.Reply ("/gone", 404, null);

			// A 404 reply makes PingTPAT return false rather than throw.
			Assert.False (client.PingTPAT (backend.Url + "gone"));
		}

		[Fact]
		public void SavedLogsArriveAtTheBackEnd ()
		{
			using var backend = new AdBackend ();
			var logs = NewLogManager (NewClient (backend));
			logs.LoggingEnabled = true;
			// With a limit of two entries, saving three messages keeps only the last two, so
			// "first" is missing from the batch below.
			logs.SetMaxEntries (2);
			logs.AddCustomData ("app", "demo");
			// tmp is added then removed, so custom_data below holds only the app key.
			logs.AddCustomData ("tmp", "gone");
			logs.RemoveCustomData ("tmp");
			foreach (var message in new [] { "first", "second", "third" })
				logs.SaveLog (ZentezaLogger.LoggerLevel.Error, "Tests", message, "java.lang.RuntimeException", "7");
			// Turns crash reporting on, which IsCrashReportEnabled confirms after the send.
			logs.UpdateCrashReportConfig (true, null, 3);

			logs.SendSdkLogs ();

			// Assert.Single also proves the saved entries went out in one batch.
			var sent = Assert.Single (backend.WaitFor ("/logs", 1, Wait));
			var entries = JsonDocument.Parse (sent.Body).RootElement.EnumerateArray ().ToArray ();
			Assert.Equal (new [] { "second", "third" }, entries.Select (e => e.GetProperty ("message").GetString ()));
			Assert.Equal ("ERROR", entries [0].GetProperty ("level").GetString ());
			// GetRawText compares the JSON text exactly, so key order and spacing count.
			Assert.Equal ("{\"app\":\"demo\"}", entries [0].GetProperty ("custom_data").GetRawText ());
			Assert.True (logs.IsCrashReportEnabled);
		}

		[Fact]
		public void NothingIsKeptWhileLoggingIsDisabled ()
		{
			using var backend = new AdBackend ();
			var logs = NewLogManager (NewClient (backend));
			// A new LogManager starts with logging off.
			Assert.False (logs.LoggingEnabled);

			// Saved while logging is off, so it is absent from the batch; only the entry saved
			// after enabling is sent.
			logs.SaveLog (ZentezaLogger.LoggerLevel.Info, "Tests", "dropped", null, "1");
			logs.LoggingEnabled = true;
			logs.SaveLog (ZentezaLogger.LoggerLevel.Info, "Tests", "kept", null, "1");
			logs.SendSdkLogs ();

			var sent = Assert.Single (backend.WaitFor ("/logs", 1, Wait));
			var entry = Assert.Single (JsonDocument.Parse (sent.Body).RootElement.EnumerateArray ());
			Assert.Equal ("kept", entry.GetProperty ("message").GetString ());
		}
	}
}
