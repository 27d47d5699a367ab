namespace haxe.root
{
	// A Kha font at one size and style, as Loader.loadFont hands it out.
	public class Font : haxe.lang.HxObject
	{
		public kha.Font font;
		public string name;
		public kha.FontStyle style;
		public int size;

		public Font(kha.Font font, string name, kha.FontStyle style, int size)
		{
			this.font = font;
			this.name = name;
			this.style = style;
			this.size = size;
		}

		public virtual double getHeight() { return font.height(size); }
		public virtual double stringWidth(string text) { return font.width(size, text); }
		public virtual double getBaselinePosition() { return font.baseline(size); }
	}
}
