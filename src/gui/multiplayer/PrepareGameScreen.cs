namespace gui.multiplayer
{
	// The lobby screen shown while a multiplayer game gathers its players (StoryStorageClient.createOrJoinGameResponse).
	public class PrepareGameScreen : telledex.StageElement
	{
		public icml.Player[] players;
		public storyStorage.client.StoryStorageClient storyStorage;

		public PrepareGameScreen(icml.Player[] players, storyStorage.client.StoryStorageClient storyStorage) : base((icml.prototypes.StageElementPrototype) null)
		{
			this.players = players;
			this.storyStorage = storyStorage;
		}
	}
}
