// Stands in for the Kha engine: kha.network (HTTP requests through System.Net.Http; the multiplayer Session).
using System;
using System.Net.Http;
using System.Text;

namespace kha.network
{
	public class HttpMethod : haxe.lang.Enum
	{
		public HttpMethod(int index) : base(index) { }

		public override string getTag() { return __hx_constructs[index]; }

		public static readonly string[] __hx_constructs = { "Get", "Post", "Put", "Delete" };
		public static readonly HttpMethod Get = new HttpMethod(0);
		public static readonly HttpMethod Post = new HttpMethod(1);
		public static readonly HttpMethod Put = new HttpMethod(2);
		public static readonly HttpMethod Delete = new HttpMethod(3);
	}

	public static class Http
	{
		static readonly HttpClient client = new HttpClient();

		// Sends the request (the body `data` with the content type `contentType`) to url:port, or to the "host:port"
		// of the setting STORYPUBLISH_HTTP when it is set. At the start of the next frame it calls
		// callback(error, status, body): error 0 with the answer's status and body, or error 1, status 0 and the
		// failure's message when no answer came (also reported on standard error).
		public static void request(string url, string path, string data, int port, bool secure, HttpMethod method, string contentType, haxe.lang.Function callback)
		{
			string target = Environment.GetEnvironmentVariable("STORYPUBLISH_HTTP");
			string uri = (secure ? "https://" : "http://") + (string.IsNullOrEmpty(target) ? url + ":" + port : target) + "/" + path;
			int error = 0, status = 0;
			string body;
			try
			{
				HttpRequestMessage req = new HttpRequestMessage(new global::System.Net.Http.HttpMethod(method.getTag().ToUpperInvariant()), uri);
				if (data != null) req.Content = new StringContent(data, Encoding.UTF8, contentType ?? "text/plain");
				HttpResponseMessage r = client.Send(req);
				status = (int)r.StatusCode;
				body = r.Content.ReadAsStringAsync().Result;
			}
			catch (Exception e)
			{
				error = 1;
				body = e.Message;
				Console.Error.WriteLine("kha: " + method.getTag().ToUpperInvariant() + " " + uri + " failed: " + e.Message);
			}
			object u = haxe.lang.Runtime.undefined;
			kha.Scheduler.later(() => callback.__hx_invoke3_o(error, u, status, u, 0, body));
		}
	}

	// the(), the current multiplayer session: the one the program makes when the game server has accepted its game
	// (storyStorage.client.MultiplayerApi); null before, and in a single-player story.
	public class Session
	{
		static Session current;
		readonly kha.network.Client me;

		// The session of a game of maxPlayers on the game server at address:port; it becomes the(). This program holds
		// seat 0 (the game-server stand-in seats the program that creates the game there).
		public Session(int maxPlayers, string address, int port) { this.me = new LocalClient(0); current = this; }

		public static Session the() { return current; }

		public kha.network.Client get_me() { return me; }

		// this program's end of the session; it sends to and receives from no other client
		class LocalClient : haxe.lang.HxObject, kha.network.Client
		{
			readonly int id;

			public LocalClient(int id) { this.id = id; }

			public int get_id() { return id; }

			public void send(haxe.io.Bytes bytes, bool mandatory) { }

			public void receive(haxe.lang.Function receiver) { }

			public void onClose(haxe.lang.Function close) { }
		}
	}

	// Marks classes whose calls a session would synchronise.
	public interface Sync { }
}
