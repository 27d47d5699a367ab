// Stands in for the Haxe 3 C# runtime: haxe.Log (trace to standard output) and haxe.Http (a blocking request by System.Net.Http).
using System;
using System.Collections.Generic;
using haxe.lang;

namespace haxe
{
	public static class Log
	{
		public static Function trace = new TraceFunction();

		// trace(v, pos): prints "File.hx:line: v" (and the customParams, comma separated).
		sealed class TraceFunction : Function
		{
			public TraceFunction() : base(2, 0) { }

			public override object __hx_invoke2_o(double f1, object d1, double f2, object d2)
			{
				string msg = haxe.root.Std.@string(d1 == Runtime.undefined ? (object)f1 : d1);
				object pos = d2 == Runtime.undefined ? null : d2;
				if (pos != null)
				{
					if (Runtime.getField(pos, "customParams", 1830310359, false) is haxe.root.Array extra)
						foreach (object x in Runtime.list(extra)) msg += "," + haxe.root.Std.@string(x);
					msg = Runtime.toString(Runtime.getField(pos, "fileName", 1648581351, false)) + ":" + (int)Runtime.getField_f(pos, "lineNumber", 1981972957, false) + ": " + msg;
				}
				Console.WriteLine(msg);
				return null;
			}
		}
	}

	public class Http : HxObject
	{
		public string url;
		public Function onData, onError;
		readonly List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
		static readonly System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();

		public Http(string url) { this.url = url; }

		public void setParameter(string param, string value) { parameters.Add(new KeyValuePair<string, string>(param, value)); }

		// Blocks until the answer is there, then calls onData (or onError). Only GET is used (post is false).
		public void request(Null<bool> post)
		{
			string data = null, error = null;
			try
			{
				string q = string.Join("&", parameters.ConvertAll(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
				System.Net.Http.HttpResponseMessage r = client.GetAsync(q.Length == 0 ? url : url + (url.Contains("?") ? "&" : "?") + q).Result;
				data = r.Content.ReadAsStringAsync().Result;
				if (!r.IsSuccessStatusCode) error = "Http Error #" + (int)r.StatusCode;
			}
			catch (Exception e)
			{
				error = (e is AggregateException a ? a.InnerException : e).Message;
			}
			if (error == null) { if (onData != null) onData.__hx_invoke1_o(0, data); }
			else if (onError != null) onError.__hx_invoke1_o(0, error);
			else Console.WriteLine("Http error: " + error);
		}
	}
}
