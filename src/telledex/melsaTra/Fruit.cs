namespace telledex.melsaTra
{
	// A fruit falling fallSpeed px a frame from a tree of the AGet2 game until it leaves the game's box (it starts 0.3
	// of the game's height areaHeight below the box's top; areaHeight then holds the box's bottom edge).
	public class Fruit : haxe.lang.HxObject
	{
		public double x;
		public double y;
		public double w;
		public double h;
		public double fallSpeed;
		public kha.Image image;
		public double areaHeight;

		public Fruit(double x, double y, double w, double h, double fallSpeed, kha.Image image, double areaHeight)
		{
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
			this.fallSpeed = fallSpeed;
			this.image = image;
			this.areaHeight = y + 0.7 * areaHeight;
		}

		// falls one frame; false once it has left the area
		public virtual bool update()
		{
			y += fallSpeed;
			return y < areaHeight;
		}

		public virtual void draw(kha.graphics2.Graphics g)
		{
			g.drawScaledImage(image, x, y, w, h);
		}
	}
}
