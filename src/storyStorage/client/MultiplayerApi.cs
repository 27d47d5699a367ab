using haxe.lang;

namespace storyStorage.client
{
	// The game server's lobby calls (StoryStorageClient.createGame / waitingForGameStart): JSON POSTs to the game server
	// on host url, port 80 (kha.network.Http; the setting STORYPUBLISH_HTTP names another host:port), answered in JSON.
	// createGame: {error: null, id: this program's seat} or {error: message}; once accepted, this program has the
	// game's kha.network.Session. waitingForStart: callback(answer) for each poll, one a second, until the answer is
	// null (the game starts): {error, update: {pings, joined (seat -> name), readyChanged (seats), left (seats)}}.
	public class MultiplayerApi : HxObject
	{
		public string url;
		public Function createCallback, waitingCallback;

		public virtual void createGame(string url, string userName, string gameName, string storyName, string fileHash, int numberOfPlayers, Function callback)
		{
			this.url = url;
			this.createCallback = callback;
			object game = new DynamicObject(new int[] { FieldLookup.hash("userName"), FieldLookup.hash("gameName"), FieldLookup.hash("storyName"), FieldLookup.hash("fileHash"), FieldLookup.hash("numberOfPlayers") },
				new object[] { userName, gameName, storyName, fileHash, numberOfPlayers }, new int[0], new double[0]);
			this.post("createGame", haxe.format.JsonPrinter.print(game, default(Null<Function>), default(Null<Function>)), "createGameResponse");
		}

		public virtual void createGameResponse(int error, int status, string body)
		{
			object response = this.answer(error, status, body);
			if (Runtime.getField(response, "error", FieldLookup.hash("error"), true) == null)
			{
				new kha.network.Session(icml.Icml.instance.numberOfPlayers, this.url, 80);
			}
			this.createCallback.__hx_invoke1_o(0.0, response);
		}

		public virtual void waitingForStart(Function callback)
		{
			this.waitingCallback = callback;
			this.poll();
		}

		public virtual void poll()
		{
			this.post("waitingForStart", "{}", "waitingForStartResponse");
		}

		public virtual void waitingForStartResponse(int error, int status, string body)
		{
			object response = this.answer(error, status, body);
			object update = response == null ? null : Runtime.getField(response, "update", FieldLookup.hash("update"), true);
			if (update != null)
			{
				// JSON has no int keys: the seats of joined come as field names
				IHxObject joined = (IHxObject) Runtime.getField(update, "joined", FieldLookup.hash("joined"), true);
				haxe.root.Array<object> seats = new haxe.root.Array<object>();
				joined.__hx_getFields(seats);
				haxe.ds.IntMap<object> map = new haxe.ds.IntMap<object>();
				for (int i = 0; i < seats.length; i++)
				{
					string seat = (string) seats[i];
					map.set(int.Parse(seat), joined.__hx_getField(seat, FieldLookup.hash(seat), false, false, false));
				}
				Runtime.setField(update, "joined", FieldLookup.hash("joined"), map);
			}
			this.waitingCallback.__hx_invoke1_o(0.0, response);
			if (response != null && Runtime.getField(response, "error", FieldLookup.hash("error"), true) == null)
			{
				kha.Scheduler.addTimeTask(new Closure(this, "poll", FieldLookup.hash("poll")), 1, default(Null<double>), default(Null<double>));
			}
		}

		public virtual void post(string path, string body, string responseMethod)
		{
			kha.network.Http.request(this.url, path, body, 80, false, kha.network.HttpMethod.Post, "application/json", new Closure(this, responseMethod, FieldLookup.hash(responseMethod)));
		}

		// the parsed answer, or {error: message} when the server gave none or failed
		public virtual object answer(int error, int status, string body)
		{
			string message = error != 0 ? body : (status != 200 ? "game server answered " + status : null);
			if (message == null)
			{
				return new haxe.format.JsonParser(body).parseRec();
			}
			return new DynamicObject(new int[] { FieldLookup.hash("error") }, new object[] { message }, new int[0], new double[0]);
		}
	}
}
