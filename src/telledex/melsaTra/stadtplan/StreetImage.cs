namespace telledex.melsaTra.stadtplan
{
	// A street tile: the sides its streets leave by (left, up, right, down), drawn as grey roads from the middle to
	// those sides on green ground. The card around it draws its own frame and icons.
	public class StreetImage : haxe.lang.HxObject
	{
		public bool left;
		public bool up;
		public bool right;
		public bool down;

		// a quarter turn clockwise
		public virtual void rotate()
		{
			bool l = left;
			left = down;
			down = right;
			right = up;
			up = l;
		}

		public virtual void render(kha.graphics2.Graphics g, double x, double y, double w, double h, haxe.lang.Null<bool> atStart, haxe.lang.Null<bool> moving, haxe.lang.Null<bool> placedInPuzzle)
		{
			g.set_color(kha._Color.Color_Impl_.fromBytes(64, 128, 64, 255));
			g.fillRect(x, y, w, h);
			if (!(left || up || right || down))
			{
				return;
			}
			double rw = w / 3, rh = h / 3;
			g.set_color(kha._Color.Color_Impl_.fromBytes(160, 160, 160, 255));
			g.fillRect(x + rw, y + rh, rw, rh);
			if (left) g.fillRect(x, y + rh, rw, rh);
			if (up) g.fillRect(x + rw, y, rw, rh);
			if (right) g.fillRect(x + 2 * rw, y + rh, rw, rh);
			if (down) g.fillRect(x + rw, y + 2 * rh, rw, rh);
		}
	}
}
