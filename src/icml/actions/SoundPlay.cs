namespace icml.actions
{
    public enum AudibilityTarget
    {
        AllPlayers,
        PlayersInScene,
        TriggeringPlayer
    }

    /*
        This Action will play a music file or a "sound effect", either once or looping.
        The sound is only played on devices whose current player is among the chosen listeners.
    */
    public class SoundPlay : Action, BlockingAction
    {
        public telledex.Sound sound;

        public SoundPlay(string name, string target, haxe.ds.StringMap<object> parameters)
            : base(name, target, parameters)
        {
        }

        public override bool execute(Scene scene, Player player)
        {
            // Find the sound element
            telledex.StageElement targetVideo = Icml.instance.getElement(target);
            sound = targetVideo as telledex.Sound;

            // Enum.Parse is case-sensitive and throws if "Heard By" is not exactly one of these
            // names.
            AudibilityTarget audibleTargetType = (AudibilityTarget)System.Enum.Parse(typeof(AudibilityTarget), haxe.lang.Runtime.toString(parameters.get("Heard By").toDynamic()));
            haxe.root.List<object> audibleTargets = new haxe.root.List<object>();

            switch (audibleTargetType) {
                case AudibilityTarget.TriggeringPlayer:
                    audibleTargets.add(player);
                    break;
                case AudibilityTarget.PlayersInScene:
                    // Only licensed players who are also inside the scene can hear the sound.
                    foreach (Player licensedPlayer in haxe.root.StoryPublish.instance.players)
                        if (haxe.root.Lambda.has<object>(scene.playersInside, licensedPlayer))
                            audibleTargets.add(licensedPlayer);
                    break;
                case AudibilityTarget.AllPlayers:
                    foreach (Player licensedPlayer in haxe.root.StoryPublish.instance.players)
                        audibleTargets.add(licensedPlayer);
                    break;
            }

            // Keeps only the entry for this device's current player.
            haxe.root.List<object> filteredList = audibleTargets.filter(new CurrentPlayerFilter());

            // If there is licensed player for this device, report action as still active.
            if (filteredList.length == 1) {
                // The sound plays only when exactly one listener matches this device. Any other
                // count ends the action without sound.
                if (haxe.lang.Runtime.toString(parameters.get("Looping").toDynamic()).ToLowerInvariant() == "true") {
                    // Floating/background sound, so doesn't need "falling edge trigger" to stop
                    // Also sound is playing in background forever, so don't wait for it.
                    sound.isLoopingSound = true;
                    // A looping sound never blocks, even if "Wait while playing" is set.
                    sound.play();
                    return false;
                }
                else {
                    // If exists, and set to "TRUE" then wait until sound finished, otherwise set as "don't wait/non blocking" (DEFAULT)
                    bool doWait = parameters.exists("Wait while playing") && haxe.lang.Runtime.toString(parameters.get("Wait while playing").toDynamic()).ToLowerInvariant() == "true";

                    // Without "Wait while playing" set to true, the action does not block.
                    sound.isLoopingSound = false;

                    sound.play();

                    // isFinished will be checked until sound has stopped.
                    return doWait;
                }
            } else {
                // No sound to play, return action as finished/ignored
                return false;
            }
        }

        /* Returns whether or not the action is finished.
        */
        public virtual bool isFinished()
        {
            // Refreshes the sound's state first so isRunning reflects the current playback.
            sound.update();

            return !sound.isRunning();
        }

        private class CurrentPlayerFilter : haxe.lang.Function
        {
            public CurrentPlayerFilter() : base(1, 0)
            {
            }

            public override object __hx_invoke1_o(double floatArg, object dynArg)
            {
                Player candidate = (Player)dynArg;
                return candidate.id == Player.get_current().id; // The device only plays the sound for the "current" player
            }
        }
    }
}
