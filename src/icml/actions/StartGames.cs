/*
 * Starts each MelsaTraGame element that the type lookup returns, ignoring the target, and finishes
 * without waiting.
 */
namespace icml.actions
{
    /*
        This Action starts all "melsaTraGames"
    */
    public class StartGames : Action
    {
        public StartGames(string name, string target, haxe.ds.StringMap<object> parameters)
            : base(name, target, parameters)
        {
        }

        public override bool execute(Scene scene, Player player)
        {
            // Each array entry is cast back to MelsaTraGame before start; an empty result starts
            // nothing.
            haxe.root.Array<object> games = Icml.instance.findElementsByType<object>(typeof(telledex.melsaTra.MelsaTraGame));
            for (int i = 0; i < games.length; i++) {
                telledex.melsaTra.MelsaTraGame game = (telledex.melsaTra.MelsaTraGame)games[i];
                game.start();
            }

            return false;
        }
    }
}
