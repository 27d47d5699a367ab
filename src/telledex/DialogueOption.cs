namespace telledex
{
	// A line the player can choose in the dialogue overlay: property "Text" (text, optionally "#<font>#<size>…",
	// else in the overlay's font), "IsClicked" (the stimulus a click triggers, see StageElement.mouseUp), "Active".
	// It joins the overlay when it is created and leaves it when disposed; the overlay stacks the options from the
	// bottom of the screen and sets yOffset (the height below this option) before each render.
	public class DialogueOption : StageElement
	{
		public static int yOffset;

		public double x;
		public double y = -1;
		public double width;
		public double height;
		public bool hovering;

		public DialogueOption(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Text", "");
			defaultProperty("Active", "true");
		}

		public override void init()
		{
			base.init();
			gui.DialogueOverlay.instance.addDialogueOption(this);
		}

		public override bool isBelowPoint(int x, int y)
		{
			return isActive() && x >= this.x && x <= this.x + width && y >= this.y && y <= this.y + height;
		}

		public override void mouseEnter(icml.Player player)
		{
			hovering = true;
			haxe.root.Loader.the.setHandCursor();
		}

		public override void mouseLeave(icml.Player player)
		{
			hovering = false;
			haxe.root.Loader.the.setNormalCursor();
		}

		// a box over the whole width but the overlay's min/max button; inverted colours while hovered
		public override void render(kha.graphics2.Graphics g)
		{
			if (!isActive())
			{
				height = 0;
				return;
			}
			object textAndFont = tools.PropertyHelper.getTextAndFont(properties, "Text");
			haxe.root.Font font = getProperty("Text").IndexOf('#') < 0 ? gui.DialogueOverlay.instance.font : (haxe.root.Font)haxe.lang.Runtime.getField(textAndFont, "font", 1136680399, true);
			int theme = icml.Icml.instance.colorTheme;
			x = 0;
			width = haxe.root.Loader.the.width - gui.DialogueOverlay.instance.xOffset;
			height = font.getHeight() + 2 * gui.DialogueOverlay.textMargin;
			y = haxe.root.Loader.the.height - yOffset - height;
			g.set_color(hovering ? theme : kha._Color.Color_Impl_.White);
			g.fillRect(x, y, width, height);
			g.set_color(theme);
			g.drawRect(x, y, width, height, default(haxe.lang.Null<double>));
			g.set_color(hovering ? kha._Color.Color_Impl_.White : theme);
			g.set_font(font.font);
			g.set_fontSize(font.size);
			g.drawString(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(textAndFont, "text", 1291439277, true)), x + gui.DialogueOverlay.textMargin, y + gui.DialogueOverlay.textMargin);
		}

		public override void dispose()
		{
			gui.DialogueOverlay.instance.removeDialogueOption(this);
			base.dispose();
		}
	}
}
