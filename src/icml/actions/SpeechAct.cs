/*
 * Plays the speech audio file named after this action from the Speech folder and can show its
 * screen text in the dialogue overlay for the target character.
 */
namespace icml.actions
{
    /*
        This Action triggers an associated artificial character to say something.
        As of now, only audio files containing speech are supported.
    */
    public class SpeechAct : Action, BlockingAction
    {
        public telledex.Sound sound;

        public SpeechAct(string name, string target, haxe.ds.StringMap<object> parameters)
            : base(name, target, parameters)
        {
        }

        public override bool execute(Scene scene, Player player)
        {
            // Waiting stays off unless the parameter exists and equals true in any letter case.
            bool isWaitEnabled = parameters.exists("Wait while playing") && haxe.lang.Runtime.toString(parameters.get("Wait while playing").toDynamic()).ToLowerInvariant() == "true";

            // The sound file name comes from the action's own name, not from a parameter.
            string soundName = this.name;
            telledex.Character charRef = null;
            telledex.StageElement charRefElement = Icml.instance.getElement(target);
            charRef = charRefElement as telledex.Character;
            PropertyValue screenTextRef = new PropertyValue(haxe.lang.Runtime.toString(parameters.get("Screen Text").toDynamic()));

            // An empty screen text leaves the overlay untouched.
            if (screenTextRef.getValue() != "")
                gui.DialogueOverlay.instance.setSpeechAct(charRef, screenTextRef.getValue());
            screenTextRef.dispose();

            sound = new telledex.Sound(null, "Speech/" + soundName);
            sound.play();
            scene.addElement(sound, true);
            // When true, isFinished is polled until the speech sound stops running.
            return isWaitEnabled;
        }

        /* Returns whether or not the action is finished.
        */
        public virtual bool isFinished()
        {
            return !sound.isRunning();
        }
    }
}
