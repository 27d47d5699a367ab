namespace telledex
{
	// A text shown paragraph by paragraph: the lines of its "Text" are the paragraphs, the first
	// "Visible Paragraphs" (default 1) are drawn; the actions AppendParagraph / RemoveParagraph show one more / one less.
	public class TextFieldLayered : TextContainer
	{
		public int visibleParagraphs;

		public TextFieldLayered(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Visible Paragraphs", "1");
		}

		public override void init()
		{
			visibleParagraphs = tools.PropertyHelper.getInt(properties, "Visible Paragraphs");
			base.init();
		}

		public override void readText()
		{
			base.readText();
			string[] paragraphs = text.Split('\n');
			visibleParagraphs = System.Math.Max(0, System.Math.Min(visibleParagraphs, paragraphs.Length));
			wrappedText.setTextAndFont2(string.Join("\n", paragraphs, 0, visibleParagraphs), font);
		}

		public virtual void AppendParagraph()
		{
			visibleParagraphs++;
			readText();
		}

		public virtual void RemoveParagraph()
		{
			visibleParagraphs--;
			readText();
		}
	}
}
