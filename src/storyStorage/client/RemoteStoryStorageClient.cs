/*
 * Sends one request at a time to the storage server. Most public calls refuse to start while
 * isBusy is set, record lastCall, then go through call, which sets isBusy and sends the request.
 * RemoteStoryStorageClient_call_Fun turns the HTTP result into an error text or an unserialized
 * value and hands it to response. response updates the connection, login, logging and scene state,
 * then reports through defaultResponse, errorHandler or logResponse.
 */
using haxe.lang;

namespace storyStorage.client
{
	// The story storage client for a story-storage server (storyStorage.Api): each call is an HTTP POST to the url whose
	// body is the haxe-serialized method name and argument array; the reply is the serialized result (status 200) or
	// the error message (any other status).
	public class RemoteStoryStorageClient : StoryStorageClient
	{
		public string url;
		public int usedFor;
		/// <summary>
		/// This is the value the connect answer returned, and every later server call passes it
		/// unchanged as its first argument.
		/// </summary>
		public object sid;
		/// <summary>
		/// The name is held until the login answer arrives; it becomes loginName only on success,
		/// while a failed login sets loginName to empty.
		/// </summary>
		public string pendingLogin;
		public icml.Scene pendingScene;
		/// <summary>
		/// Set when startLogging arrives during a call; only the connect answer checks it and
		/// starts logging.
		/// </summary>
		public bool loggingRequested;

		public RemoteStoryStorageClient(string url, int usedFor) : base()
		{
			this.url = url;
			this.usedFor = usedFor;
		}

		public virtual void call(string method, object[] args)
		{
			this.isBusy = true;
			haxe.Serializer s = new haxe.Serializer();
			s.serialize(method);
			s.serialize(new haxe.root.Array<object>(args));
			System.Uri uri = new System.Uri(this.url);
			kha.network.Http.request(uri.Host, uri.AbsolutePath.Substring(1), s.toString(), uri.Port, uri.Scheme == "https",
				kha.network.HttpMethod.Post, "text/plain", new RemoteStoryStorageClient_call_Fun(this, method));
		}

		public override void connect()
		{
			if (this.isBusy)
			{
				throw HaxeException.wrap("can't connect while busy");
			}
			this.lastCall = "connect";
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[] { "connecting", this.url }));
			icml.Icml story = icml.Icml.instance;
			this.call("connect", new object[] { storyStorage.ApiVersion.V1, story.storyName, story.fileHash });
		}

		public override void createUser(string loginName, string password)
		{
			if (this.isBusy)
			{
				throw HaxeException.wrap("busy");
			}
			this.lastCall = "createUser";
			// No request is sent; the error goes straight to errorHandler with lastCall already
			// set.
			this.errorHandler("The story storage server does not create users.");
		}

		public override void login(string loginName, string password)
		{
			if (this.isBusy)
			{
				throw HaxeException.wrap("can't login while busy");
			}
			// Login needs the sid, so the connect answer must have arrived first.
			if (!this.isConnected)
			{
				throw HaxeException.wrap("not connected");
			}
			this.lastCall = "login";
			this.scenelist = null;
			this.pendingLogin = loginName;
			icml.Icml story = icml.Icml.instance;
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[] { this.lastCall, loginName, story.storyName, story.fileHash }));
			this.call("login", new object[] { this.sid, loginName, password });
		}

		public override void logout()
		{
			if (this.isBusy)
			{
				throw HaxeException.wrap("busy");
			}
			this.lastCall = "logout";
			this.call("logout", new object[] { this.sid });
		}

		public override void disconnect()
		{
			if (this.isBusy)
			{
				throw HaxeException.wrap("busy");
			}
			this.lastCall = "disconnect";
			this.call("disconnect", new object[] { this.sid });
		}

		public override void startLogging()
		{
			if (this.isBusy)
			{
				// the connect call is still on its way: start logging when it is answered
				this.loggingRequested = true;
				return;
			}
			// Any earlier logger stops observing first, so two loggers don't both write each
			// event.
			if (this.logger != null)
			{
				this.logger.unregister();
				this.logger = null;
			}
			this.lastCall = "startLogging";
			// With logLevel Nothing or suppressLogging set, nothing is sent and success is
			// reported at once, with no logger created.
			if (!Runtime.refEq(icml.Icml.instance.logLevel, storyPlayAPI.StoryPlayLogLevel.Nothing) && !global::haxe.root.StoryPublish.suppressLogging)
			{
				this.call("startLogging", new object[] { this.sid });
				return;
			}
			this.defaultResponse(true);
		}

		/// <summary>
		/// This call skips the isBusy check, and its answer, success or failure, goes to
		/// logResponse.
		/// </summary>
		public override void logDoCommit(string msg)
		{
			this.call("log", new object[] { this.sid, msg });
		}

		public override void loadScene(icml.Scene scene)
		{
			if (this.isBusy)
			{
				throw HaxeException.wrap("busy");
			}
			this.pendingScene = scene;
			this.lastCall = "loadScene ( " + scene.GetName() + " )";
			this.call("loadScene", new object[] { this.sid, scene.GetName() });
		}

		public override void saveScene(icml.Scene scene)
		{
			if (this.isBusy)
			{
				throw HaxeException.wrap("busy");
			}
			this.lastCall = "saveScene ( " + scene.GetName() + " )";
			this.call("saveScene", new object[] { this.sid, scene.GetName(), scene.save().serializeData() });
		}

		/// <summary>
		/// Dispatches on the method name the request was sent for; error is non-null when the
		/// transport failed or the status was not 200.
		/// </summary>
		public virtual void response(string method, string error, object result)
		{
			if (error != null)
			{
				// A failed log upload reaches logResponse as false instead of going to
				// errorHandler.
				if (method == "log")
				{
					this.logResponse(false);
					return;
				}
				if (method == "login")
				{
					this.loginName = "";
				}
				this.errorHandler(error);
			}
			else if (method == "connect")
			{
				this.sid = result;
				this.isConnected = true;
				this.defaultResponse(true);
				observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[] { "connected" }));
				// The flag is cleared before the call so that a deferred startLogging runs only
				// once.
				if (this.loggingRequested)
				{
					this.loggingRequested = false;
					this.startLogging();
				}
			}
			else if (method == "login")
			{
				this.loginName = this.pendingLogin;
				this.isLogedIn = true;
				this.defaultResponse(true);
				observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[] { "loged in" }));
			}
			else if (method == "logout")
			{
				this.isLogedIn = false;
				this.loginName = "";
				this.defaultResponse(true);
			}
			else if (method == "disconnect")
			{
				this.isConnected = false;
				this.defaultResponse(true);
			}
			else if (method == "startLogging")
			{
				// Only a true answer resets the buffer counters and creates a Logger; after a
				// false answer, no events are recorded.
				bool started = Runtime.toBool(result);
				if (started)
				{
					this.logErrorCount = 0;
					this.logBufferSend = 0;
					this.logBuffer = "";
					this.logger = new logging.Logger(icml.Icml.instance.logLevel);
				}
				this.defaultResponse(started);
				observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[] { started ? "init remote logger" : "init remote logger failed!" }));
			}
			else if (method == "log")
			{
				this.logResponse(Runtime.toBool(result));
			}
			else if (method == "loadScene")
			{
				// A null result means nothing is stored and counts as success. A string that does
				// not unserialize into both maps leaves the scene untouched and reports false.
				SceneStorage scenedata = result == null ? null : new SceneStorage(Runtime.toString(result));
				if (scenedata != null && scenedata.isValid())
				{
					this.pendingScene.load(scenedata);
				}
				this.defaultResponse(scenedata == null || scenedata.isValid());
			}
			else
			{
				this.defaultResponse(Runtime.toBool(result));
			}
			// After a login answer, success or error, observers also get lastCall and
			// lastResponse.
			if (method == "login")
			{
				observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[] { this.lastCall, this.lastResponse }));
			}
		}
	}

	/// <summary>
	/// A three-argument haxe function object that remembers which method its request was for, so
	/// that response can dispatch on that method.
	/// </summary>
	public class RemoteStoryStorageClient_call_Fun : Function
	{
		public RemoteStoryStorageClient client;
		public string method;

		public RemoteStoryStorageClient_call_Fun(RemoteStoryStorageClient client, string method) : base(3, 0)
		{
			this.client = client;
			this.method = method;
		}

		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			// Numbers arrive either boxed in the object slot or in the float slot with the object
			// slot set to undefined; both forms are read, so a float 200.0 becomes 200.
			int error = __fn_dyn1 == Runtime.undefined ? (int) __fn_float1 : Runtime.toInt(__fn_dyn1);
			int status = __fn_dyn2 == Runtime.undefined ? (int) __fn_float2 : Runtime.toInt(__fn_dyn2);
			string body = Runtime.toString(__fn_dyn3);
			if (error != 0 || status != 200)
			{
				// The body text becomes the message when it has any; otherwise status 500 with an
				// empty body gives "HTTP error 500".
				client.response(method, body != null && body != "" ? body : "HTTP error " + status, null);
			}
			else
			{
				client.response(method, null, new haxe.Unserializer(body).unserialize());
			}
			return null;
		}
	}
}
