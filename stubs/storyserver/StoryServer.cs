// Stands in for the story-storage server (storyStorage.Api over HTTP) that storyStorage.client.RemoteStoryStorageClient calls.
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace storyserver
{
	// Serves on 127.0.0.1 at a free port. Request body: haxe-serialized method name and argument array; reply: the
	// serialized result with status 200, or the error message with status 500. Users are added by the host (AddUser).
	public class StoryServer : haxe.lang.HxObject, storyStorage.Api
	{
		public readonly Dictionary<string, string> users = new Dictionary<string, string>();
		public readonly Dictionary<string, string> scenes = new Dictionary<string, string>();   // "<fileHash>/<login>/<scene>" -> data
		public readonly Dictionary<string, StringBuilder> logs = new Dictionary<string, StringBuilder>(); // sid -> log text
		public readonly Dictionary<string, string[]> sessions = new Dictionary<string, string[]>(); // sid -> storyName, fileHash, login
		public int port;
		HttpListener listener;
		int sessionCount;

		public int Start()
		{
			listener = standins.LocalHttp.Listen("/", Serve, out port);
			return port;
		}

		public void Stop()
		{
			listener.Close();
		}

		public void AddUser(string login, string password)
		{
			lock (this) users[login] = password;
		}

		string Serve(string path, string body, HttpListenerResponse response)
		{
			try
			{
				haxe.Unserializer u = new haxe.Unserializer(body);
				string method = haxe.lang.Runtime.toString(u.unserialize());
				haxe.root.Array args = (haxe.root.Array) u.unserialize();
				haxe.Serializer s = new haxe.Serializer();
				lock (this) s.serialize(Dispatch(method, args));
				response.StatusCode = 200;
				return s.toString();
			}
			catch (System.Exception e)
			{
				response.StatusCode = 500;
				return e is haxe.lang.HaxeException ? haxe.root.Std.@string(((haxe.lang.HaxeException) e).obj) : e.Message;
			}
		}

		object Dispatch(string method, haxe.root.Array a)
		{
			switch (method)
			{
				case "connect": return connect((storyStorage.ApiVersion) a[0], (string) a[1], (string) a[2]);
				case "disconnect": disconnect((string) a[0]); return null;
				case "login": return login((string) a[0], (string) a[1], (string) a[2]);
				case "logout": logout((string) a[0]); return null;
				case "loadScene": return loadScene((string) a[0], (string) a[1]);
				case "saveScene": return saveScene((string) a[0], (string) a[1], (string) a[2]);
				case "log": return log((string) a[0], (string) a[1]);
				case "startLogging": return startLogging((string) a[0]);
			}
			throw haxe.lang.HaxeException.wrap("Unknown call " + method + ".");
		}

		string[] Session(string sid)
		{
			if (sid == null || !sessions.ContainsKey(sid)) throw haxe.lang.HaxeException.wrap("Not connected.");
			return sessions[sid];
		}

		string SceneKey(string sid, string scene)
		{
			string[] session = Session(sid);
			if (session[2] == null) throw haxe.lang.HaxeException.wrap("Not logged in.");
			return session[1] + "/" + session[2] + "/" + scene;
		}

		public object connect(storyStorage.ApiVersion apiVersion, string storyName, string fileHash)
		{
			if (apiVersion != storyStorage.ApiVersion.V1) throw haxe.lang.HaxeException.wrap("Unsupported API version.");
			string sid = "s" + (++sessionCount);
			sessions[sid] = new string[] { storyName, fileHash, null };
			return sid;
		}

		public void disconnect(string sid)
		{
			Session(sid);
			sessions.Remove(sid);
		}

		public object login(string sid, string loginName, string password)
		{
			string[] session = Session(sid);
			string known;
			if (loginName == null || !users.TryGetValue(loginName, out known) || known != password)
			{
				session[2] = null;
				throw haxe.lang.HaxeException.wrap("Wrong username or password.");
			}
			session[2] = loginName;
			return true;
		}

		public void logout(string sid)
		{
			Session(sid)[2] = null;
		}

		public string loadScene(string sid, string scene)
		{
			string data;
			return scenes.TryGetValue(SceneKey(sid, scene), out data) ? data : null;
		}

		public bool saveScene(string sid, string scene, string serializedData)
		{
			scenes[SceneKey(sid, scene)] = serializedData;
			return true;
		}

		public bool log(string sid, string entries)
		{
			Session(sid);
			if (!logs.ContainsKey(sid)) return false;
			logs[sid].Append(entries);
			return true;
		}

		public bool startLogging(string sid)
		{
			Session(sid);
			logs[sid] = new StringBuilder();
			return true;
		}
	}
}
