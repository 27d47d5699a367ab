using kha.graphics2;

namespace gui.multiplayer
{
	// The lobby, shown while a multiplayer game gathers its players (StoryStorageClient.createOrJoinGameResponse): it
	// waits for the game's start and lists the seats of StoryPublish.instance.players with the name, ping and ready
	// flag the game server reports.
	public class PrepareGameScreen : telledex.StageElement
	{
		public storyStorage.client.StoryStorageClient storyStorage;

		public PrepareGameScreen(icml.Player[] players, storyStorage.client.StoryStorageClient storyStorage) : base((icml.prototypes.StageElementPrototype) null)
		{
			this.storyStorage = storyStorage;
		}

		public override void update()
		{
			if (!storyStorage.waitingForMultiplayerGame) storyStorage.waitingForGameStart();
		}

		public override void render(Graphics g)
		{
			haxe.root.Font font = haxe.root.Loader.the.loadFont("Liberation Sans", new kha.FontStyle(false, false, false), 20);
			icml.Player[] players = haxe.root.StoryPublish.instance.players;
			g.set_color(icml.Icml.instance.colorTheme);
			g.fillRect(0, 0, haxe.root.StoryPublish.instance.width, haxe.root.StoryPublish.instance.height);
			g.set_color(kha._Color.Color_Impl_.White);
			g.set_font(font.font);
			g.set_fontSize(font.size);
			g.drawString("Waiting for players: " + icml.Icml.instance.storyName, 40, 40);
			for (int i = 0; i < players.Length; i++)
			{
				string seat = (i + 1) + ". " + (players[i].name == null ? "-" : players[i].name + "  " + players[i].ping + " ms" + (players[i].isReady ? "  ready" : ""));
				g.drawString(seat, 40, 40 + (i + 2) * 1.5 * font.getHeight());
			}
		}
	}
}
