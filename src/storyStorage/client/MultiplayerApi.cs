using haxe.lang;

namespace storyStorage.client
{
	// The game server's lobby calls (StoryStorageClient.createGame / waitingForGameStart). The game server is the
	// stand-in of stubs/gameserver, reached in this process; url names no server.
	public class MultiplayerApi : HxObject
	{
		// callback(response): {error: null} when the game is created, else {error: message}
		public virtual void createGame(string url, string userName, string gameName, string storyName, string fileHash, int numberOfPlayers, Function callback)
		{
			global::gameserver.GameServer.createGame(userName, numberOfPlayers, callback);
		}

		// callback(response), called until the game starts: {error, update: {pings, joined, readyChanged, left}}, then null
		public virtual void waitingForStart(Function callback)
		{
			global::gameserver.GameServer.waitingForStart(callback);
		}
	}
}
