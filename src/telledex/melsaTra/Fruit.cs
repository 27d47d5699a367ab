namespace telledex.melsaTra
{
	// A fruit falling fallSpeed px a frame from a tree of the AGet2 game until it passes areaHeight.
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
			this.areaHeight = areaHeight;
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
