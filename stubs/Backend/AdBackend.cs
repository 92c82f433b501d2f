// Stand-in for the ad back end: an HTTP listener on 127.0.0.1 at a free port. It keeps every request
// it receives (method, path with query, headers, body) for the caller to see, and answers each with
// the body it was sent; the caller may say what status, body and headers a path answers with from now on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Backend {
	public sealed record Request (string Method, string Path, IReadOnlyDictionary<string, string> Headers, string Body);

	public sealed class AdBackend : IDisposable {
		readonly HttpListener listener = new HttpListener ();
		readonly List<Request> received = new List<Request> ();
		readonly Dictionary<string, (int Status, string? Body, (string Name, string Value) [] Headers)> replies = new Dictionary<string, (int, string?, (string, string) [])> ();

		/// <summary>The base address, "http://127.0.0.1:port/": hand it to the client.</summary>
		public string Url { get; }

		public AdBackend ()
		{
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			var port = ((IPEndPoint) probe.LocalEndpoint).Port;
			probe.Stop ();
			Url = $"http://127.0.0.1:{port}/";
			listener.Prefixes.Add (Url);
			listener.Start ();
			new Thread (Serve) { IsBackground = true, Name = "AdBackend" }.Start ();
		}

		/// <summary>From now on, requests to this path (without query) answer with this status, body (null: the request's) and headers.</summary>
		public void Reply (string path, int status, string? body, params (string Name, string Value) [] headers)
		{
			lock (replies)
				replies [path] = (status, body, headers);
		}

		/// <summary>Every request received so far, oldest first.</summary>
		public Request [] Received {
			get { lock (received) return received.ToArray (); }
		}

		/// <summary>Waits until count requests to this path (with query) have arrived; returns them.</summary>
		public Request [] WaitFor (string path, int count, TimeSpan timeout)
		{
			var end = DateTime.UtcNow + timeout;
			lock (received) {
				while (received.Count (r => r.Path == path) < count && end > DateTime.UtcNow)
					Monitor.Wait (received, end - DateTime.UtcNow);
				return received.Where (r => r.Path == path).ToArray ();
			}
		}

		void Serve ()
		{
			while (listener.IsListening) {
				HttpListenerContext c;
				try { c = listener.GetContext (); } catch (Exception) { return; }
				try {
					Answer (c);
				} catch (Exception) {
					// The client went away, or the back end was closed: it was received all the same.
				}
			}
		}

		void Answer (HttpListenerContext c)
		{
			string body;
			using (var reader = new StreamReader (c.Request.InputStream, c.Request.ContentEncoding))
				body = reader.ReadToEnd ();
			var headers = c.Request.Headers.AllKeys.ToDictionary (k => k!, k => c.Request.Headers [k]!, StringComparer.OrdinalIgnoreCase);
			lock (received) {
				received.Add (new Request (c.Request.HttpMethod, c.Request.Url!.PathAndQuery, headers, body));
				Monitor.PulseAll (received);
			}
			(int Status, string? Body, (string Name, string Value) [] Headers) reply;
			lock (replies)
				if (!replies.TryGetValue (c.Request.Url.AbsolutePath, out reply))
					reply = (200, null, Array.Empty<(string, string)> ());
			c.Response.StatusCode = reply.Status;
			foreach (var (name, value) in reply.Headers)
				c.Response.Headers [name] = value;
			c.Response.ContentType = c.Request.ContentType ?? "text/plain";
			var bytes = c.Request.ContentEncoding.GetBytes (reply.Body ?? body);
			c.Response.ContentLength64 = bytes.Length;
			c.Response.OutputStream.Write (bytes);
			c.Response.Close ();
		}

		public void Dispose () => listener.Close ();
	}
}
