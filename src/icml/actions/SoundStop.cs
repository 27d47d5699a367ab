namespace icml.actions
{
    /*
        This action will stop a previously started sound/music piece.
        If sound is not being played nothing will occur
    */
    public class SoundStop : Action
    {
        public SoundStop(string name, string target, haxe.ds.StringMap<object> parameters)
            : base(name, target, parameters)
        {
        }

        /// <summary>
        /// A missing target or one that is not a Sound is ignored. Returns false, so the action
        /// never blocks.
        /// </summary>
        public override bool execute(Scene scene, Player player)
        {
            telledex.Sound targetVideo = null;
            telledex.StageElement target_ = Icml.instance.getElement(target);
            targetVideo = target_ as telledex.Sound;
            if (targetVideo != null)
                targetVideo.stop();
            return false;
        }
    }
}
