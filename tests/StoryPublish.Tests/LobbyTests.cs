using Xunit;

namespace StoryPublish.Tests
{
    // The multiplayer lobby: a story whose mode is not Singleplayer gathers its players through the game
    // server (the stand-in: the players it is given join one a second, each ready a second later).
    public class LobbyTests
    {
        [Fact]
        public void TwoPlayerStoryShowsTheLobbyWithTheJoiningPlayerThenBothPlayersEnterTheStartScene()
        {
            string output;
            // The server stays alive for the whole run; the output is taken before it is disposed.
            using (var server = new Served("game", "Bob"))
                output = StoryRun.Run(StoryRun.Story("lobby"), "wait 1.5\nframe\nwait 1\nframe\nwait 2\nframe\n", http: server.Http);
            // frames[0] is the output before the first frame.
            string[] frames = output.Split("clear color=");
            Assert.Contains("text \"Waiting for players: Lobby\"", frames[1]);
            Assert.Contains("text \"1. Player 1  0 ms\"", frames[1]);
            Assert.Contains("text \"2. Bob  0 ms\"", frames[1]);
            Assert.Contains("text \"2. Bob  0 ms  ready\"", frames[2]);
            // Everything before Bob's ready line must lack the scene entry, and both players must
            // enter after it.
            int ready = output.IndexOf("2. Bob  0 ms  ready");
            Assert.DoesNotContain("enters scene Start", output.Substring(0, ready));
            Assert.Contains("Player 0 enters scene Start.", output.Substring(ready));
            Assert.Contains("Player 1 enters scene Start.", output.Substring(ready));
            // the start scene's entry sequence ran (through the game's session)
            Assert.Contains("text \"started\"", frames[3]);
        }
    }
}
