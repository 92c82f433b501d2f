// Stand-in for the Java side of com.zenteza.warren.network.Response: what came back from one HTTP
// request to the ad back end (status code, headers, body).
using System;
using System.Collections.Generic;

namespace com.zenteza.warren.network {
	public sealed class Response {
		readonly int _code;
		readonly Dictionary<string, string> _headers;
		readonly string _body;

		public Response (int code, Dictionary<string, string> headers, string body)
		{
			_code = code;
			_headers = new Dictionary<string, string> (headers, StringComparer.OrdinalIgnoreCase);
			_body = body;
		}

		public int code () => _code;
		public string header (string name) => _headers.TryGetValue (name, out var v) ? v : null;
		public string body () => _body;
		public bool isSuccessful () => _code >= 200 && _code < 300;
		public override string ToString () => $"Response{{code={_code}, body={_body}}}";
	}
}
