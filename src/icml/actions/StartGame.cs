/*
 * Starts the single MelsaTraGame element named by the target and finishes at once without waiting
 * for it.
 */
namespace icml.actions
{
    /*
        This Action starts a "melsaTraGame"
    */
    public class StartGame : Action
    {
        public StartGame(string name, string target, haxe.ds.StringMap<object> parameters)
            : base(name, target, parameters)
        {
        }

        public override bool execute(Scene scene, Player player)
        {
            telledex.StageElement targetStageElement = Icml.instance.getElement(target);
            telledex.melsaTra.MelsaTraGame targetNCG =
                targetStageElement as telledex.melsaTra.MelsaTraGame;
            targetNCG.start();

            // False means the action finishes right after the game is started.
            return false;
        }
    }
}
