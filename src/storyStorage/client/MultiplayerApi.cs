using haxe.lang;

namespace storyStorage.client
{
	// Multiplayer games run through the game server's session (kha.network.Session). Without one every call is
	// answered with an error.
	public class MultiplayerApi : HxObject
	{
		public virtual void createGame(string url, string userName, string gameName, string storyName, string fileHash, int numberOfPlayers, Function callback)
		{
			this.answer(callback);
		}

		public virtual void waitingForStart(Function callback)
		{
			this.answer(callback);
		}

		public virtual void answer(Function callback)
		{
			if (kha.network.Session.the() == null)
			{
				callback.__hx_invoke1_o(0.0, new DynamicObject(new int[] { 1932118984 }, new object[] { "No game server." }, new int[] { }, new double[] { }));
			}
		}
	}
}
