/*
 * Turns the four fractional position properties into pixel bounds against the loader's size. The
 * bounds are recomputed once the defaults are filled in and again after each changeProperty of x,
 * y, width or height. Hit testing and the hover flag then work on those pixel values.
 */
namespace telledex
{
	// A stage element with a place on screen: properties "x", "y", "width", "height" are fractions of the story
	// size, kept in pixels in _x, _y, _width, _height; "Active" shows and hides it.
	public class GuiSprite : StageElement
	{
		public double _x;
		public double _y;
		public double _width;
		public double _height;
		public bool hovering;

		public GuiSprite(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public GuiSprite(icml.prototypes.StageElementPrototype prototype) : base(haxe.lang.EmptyObject.EMPTY)
		{
			// Setup goes through the static helper, so the shared StageElement setup, including
			// propertiesCheck, runs exactly once with the prototype.
			__hx_ctor_telledex_GuiSprite(this, prototype);
		}

		public static void __hx_ctor_telledex_GuiSprite(GuiSprite self, icml.prototypes.StageElementPrototype prototype)
		{
			__hx_ctor_telledex_StageElement(self, prototype);
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("x", "0");
			defaultProperty("y", "0");
			defaultProperty("width", "0");
			defaultProperty("height", "0");
			defaultProperty("z", "0");
			defaultProperty("Active", "true");
			// Runs after the defaults above, so every fraction it reads exists.
			updateBounds();
		}

		public virtual void updateBounds()
		{
			// For example, x "0.25" with a loader width of 800 gives _x = 200.
			_x = tools.PropertyHelper.getFloat(properties, "x") * haxe.root.Loader.the.width;
			_y = tools.PropertyHelper.getFloat(properties, "y") * haxe.root.Loader.the.height;
			_width = tools.PropertyHelper.getFloat(properties, "width") * haxe.root.Loader.the.width;
			_height = tools.PropertyHelper.getFloat(properties, "height") * haxe.root.Loader.the.height;
		}

		public override void OnPropertyChanged(string name)
		{
			base.OnPropertyChanged(name);
			if (name == "x" || name == "y" || name == "width" || name == "height")
			{
				updateBounds();
			}
		}

		public override bool isBelowPoint(int x, int y)
		{
			// Edges count as inside, and an inactive sprite is never hit.
			return isActive() && x >= _x && x <= _x + _width && y >= _y && y <= _y + _height;
		}

		public override void mouseEnter(icml.Player player)
		{
			hovering = true;
		}

		public override void mouseLeave(icml.Player player)
		{
			hovering = false;
		}
	}
}
