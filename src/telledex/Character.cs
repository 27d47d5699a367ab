namespace telledex
{
	// A character that speaks (action SpeechAct): the dialogue overlay shows its name and its portrait (property
	// "Portrait": an image file).
	public class Character : StageElement
	{
		public Character(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Portrait", "");
		}

		public virtual string getPortrait()
		{
			return getProperty("Portrait");
		}
	}
}
