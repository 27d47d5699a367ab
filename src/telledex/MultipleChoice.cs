namespace telledex
{
	// A multiple-choice quiz: the answers "Answer1", "Answer2", ... stacked in rows over the element's area, in
	// "Font" and "Text Color". A click chooses an answer (drawn on "Selected Color"). The CheckCorrectness action
	// triggers the stimulus named by property "IsCorrect" when the chosen answer is number "Correct Answer", else the
	// one named by "IsIncorrect". The chosen answer is kept in the custom data.
	public class MultipleChoice : GuiSprite
	{
		public haxe.root.Array<object> answers;
		public int selected;
		public haxe.root.Font font;

		public MultipleChoice(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Correct Answer", "1");
			defaultProperty("Text Color", "#FF000000");
			defaultProperty("Selected Color", "#FFC0C0C0");
		}

		public override void init()
		{
			base.init();
			answers = new haxe.root.Array<object>();
			while (hasProperty("Answer" + (answers.length + 1)))
			{
				answers.push(getProperty("Answer" + (answers.length + 1)));
			}
			font = tools.PropertyHelper.getFont(properties, "Font");
		}

		public virtual double getRowHeight()
		{
			return _height / System.Math.Max(1, answers.length);
		}

		// a release on a row chooses that answer (1 = the first)
		public override void mouseUp(icml.Player player, int x, int y)
		{
			if (isBelowPoint(x, y))
			{
				selected = System.Math.Min(answers.length, (int)((y - _y) / getRowHeight()) + 1);
			}
		}

		public virtual void checkCorrectness()
		{
			bool correct = selected == tools.PropertyHelper.getInt(properties, "Correct Answer");
			string stimulus = correct ? tools.CommonPropertyNames.STIMULUS_CORRECT : tools.CommonPropertyNames.STIMULUS_INCORRECT;
			if (hasProperty(stimulus))
			{
				tools.PropertyHelper.getStimulus(properties, stimulus).trigger(icml.Player.get_current(), this);
			}
		}

		public override void saveCustomData(CustomData customData)
		{
			base.saveCustomData(customData.createNext());
			customData.data = selected;
		}

		public override void applyCustomData(CustomData customData)
		{
			if (customData.data != null)
			{
				selected = haxe.lang.Runtime.toInt(customData.data);
			}
			base.applyCustomData(customData.getNext());
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (!isActive())
			{
				return;
			}
			double rowHeight = getRowHeight();
			if (selected > 0)
			{
				g.set_color(tools.PropertyHelper.getColor(properties, "Selected Color"));
				g.fillRect(_x, _y + (selected - 1) * rowHeight, _width, rowHeight);
			}
			g.set_color(tools.PropertyHelper.getColor(properties, "Text Color"));
			if (font != null)
			{
				g.set_font(font.font);
				g.set_fontSize(font.size);
			}
			for (int i = 0; i < answers.length; i++)
			{
				g.drawString((string)answers[i], _x, _y + i * rowHeight);
			}
		}
	}
}
