/*
 * Reads the text, font, colours and alignment from the properties into fields and the shared
 * gui.WrappedText in readText, then sets the wrap limits in layoutText. render fills the optional
 * background over the whole bounds and draws the wrapped text offset by the left and top margins.
 * A change to the text or a colour rereads everything; a change to width or height only redoes the
 * limits.
 */
namespace telledex
{
	// A text box: properties "Text" (text, optionally followed by "#<font>#<size>[#bold][#italic][#underline]"),
	// "Text Color", "Background Color" (optional), "Margin Left", "Margin Top", "Margin Right", "Margin Bottom",
	// "Horizontal Alignment" (Left, Center, Right) and "Vertical Alignment" (Top, Center, Bottom), both optional.
	// The text is drawn through a gui.WrappedText: wrapped to the width inside the margins, with markup (tools.TextWrapper).
	public class TextContainer : GuiSprite
	{
		public string text;
		public haxe.root.Font font;
		public int textColor;
		public haxe.lang.Null<int> backgroundColor;
		/// <summary>
		/// A field initialiser, so the WrappedText exists before the base constructor's virtual
		/// calls run.
		/// </summary>
		public gui.WrappedText wrappedText = new gui.WrappedText(default(haxe.lang.Null<double>), default(haxe.lang.Null<double>));

		public TextContainer(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Text", "");
			defaultProperty("Text Color", "#FF000000");
			defaultProperty("Margin Left", "0");
			defaultProperty("Margin Top", "0");
			defaultProperty("Margin Right", "0");
			defaultProperty("Margin Bottom", "0");
		}

		public override void init()
		{
			base.init();
			readText();
		}

		public virtual void readText()
		{
			object textAndFont = tools.PropertyHelper.getTextAndFont(properties, "Text");
			text = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(textAndFont, "text", 1291439277, true));
			font = (haxe.root.Font)haxe.lang.Runtime.getField(textAndFont, "font", 1136680399, true);
			textColor = tools.PropertyHelper.getColor(properties, "Text Color");
			// Holds no value when the property is absent, so render draws no background.
			backgroundColor = properties.exists("Background Color") ? new haxe.lang.Null<int>(tools.PropertyHelper.getColor(properties, "Background Color"), true) : default(haxe.lang.Null<int>);
			// Missing alignments fall back to Left here and Top below; a given name must match one
			// of the enum's tags for Type.createEnum.
			haxe.lang.Runtime.setField(wrappedText.alignment, "horizontal", 365165796, haxe.root.Type.createEnum<object>(typeof(HorizontalAlignment), properties.exists("Horizontal Alignment") ? getProperty("Horizontal Alignment") : "Left", null));
			haxe.lang.Runtime.setField(wrappedText.alignment, "vertical", 1779809398, haxe.root.Type.createEnum<object>(typeof(VerticalAlignment), properties.exists("Vertical Alignment") ? getProperty("Vertical Alignment") : "Top", null));
			wrappedText.setTextAndFont2(text, font);
			layoutText();
		}

		// the text wraps to the element's size inside the margins (not at all where that is not positive)
		public virtual void layoutText()
		{
			// Example: _width 400 with margins 20 and 30 leaves 350; margins adding up to 400 or
			// more give -1.
			double width = _width - tools.PropertyHelper.getFloat(properties, "Margin Left") - tools.PropertyHelper.getFloat(properties, "Margin Right");
			double height = _height - tools.PropertyHelper.getFloat(properties, "Margin Top") - tools.PropertyHelper.getFloat(properties, "Margin Bottom");
			wrappedText.set_maxWidth(width > 0 ? width : -1);
			wrappedText.set_maxHeight(height > 0 ? height : -1);
		}

		public override void OnPropertyChanged(string name)
		{
			base.OnPropertyChanged(name);
			// Margins and alignment are read again only on these changes; the margins are also
			// read again on a change of width or height.
			if (name == "Text" || name == "Text Color" || name == "Background Color")
			{
				readText();
			}
			else if (name == "width" || name == "height")
			{
				// GuiSprite has already updated the bounds by now, so the new size is used.
				layoutText();
			}
		}

		public virtual haxe.root.Font get_font()
		{
			return font;
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (!isActive())
			{
				return;
			}
			if (backgroundColor.hasValue)
			{
				g.set_color(backgroundColor.value);
				g.fillRect(_x, _y, _width, _height);
			}
			renderText(g);
		}

		public virtual void renderText(kha.graphics2.Graphics g)
		{
			wrappedText.render(g, textX(), textY(), textColor, default(haxe.lang.Null<int>), ScrollType.None, null, null, default(haxe.lang.Null<int>), default(haxe.lang.Null<int>));
		}

		public virtual double textX()
		{
			// Margins are added as pixels, not as fractions of the story size like x and y.
			return _x + tools.PropertyHelper.getFloat(properties, "Margin Left");
		}

		public virtual double textY()
		{
			return _y + tools.PropertyHelper.getFloat(properties, "Margin Top");
		}
	}
}
