namespace telledex.melsaTra
{
	// Sprache level 3 (Wortflüssigkeit c): as level 2, but the word is shown with its letters, "Gap Count" of them
	// (at random places) left empty and without symbols; the player types the missing letters from left to right.
	public class MelsaTraSpracheLevel3 : MelsaTraSpracheLevel2
	{
		public MelsaTraSpracheLevel3(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Gap Count", "1");
		}

		// the gaps: distinct random places, sorted ascending so they are typed from left to right
		public override void createWords()
		{
			string word = pickWord();
			gaps = new haxe.root.Array<int>();
			int count = System.Math.Min(tools.PropertyHelper.getInt(properties, "Gap Count"), word.Length);
			while (gaps.length < count)
			{
				int place = MelsaTraSpracheLevel1.random(word.Length - 1);
				if (gaps.indexOf(place, default(haxe.lang.Null<int>)) < 0)
				{
					gaps.push(place);
				}
			}
			if (MelsaTraSpracheLevel3_createWords_590__Fun.__hx_current == null)
			{
				MelsaTraSpracheLevel3_createWords_590__Fun.__hx_current = new MelsaTraSpracheLevel3_createWords_590__Fun();
			}
			gaps.sort(MelsaTraSpracheLevel3_createWords_590__Fun.__hx_current);
			createLetters(word, false);
			for (int i = 0; i < letters.length; i++)
			{
				if (gaps.indexOf(i, default(haxe.lang.Null<int>)) < 0)
				{
					MelsaTraSpracheLevel2Letter letter = (MelsaTraSpracheLevel2Letter)letters[i];
					letter.typed = letter.letter;
				}
			}
		}

		public override void right()
		{
			MelsaTraUser.get_the().increaseWortfluessigkeitcFeedbackRight(properties);
		}

		public override void wrong()
		{
			MelsaTraUser.get_the().increaseWortfluessigkeitcFeedbackWrong(properties);
		}

		public override void adapt()
		{
			MelsaTraUser.get_the().setWortfluessigkeitcAdaptationResult(properties);
		}
	}
}
