namespace telledex.melsaTra
{
	// A tree of the AGet2 game: species imageNum (1-based), drawn over x, y, w, h (crown in the upper half).
	public class Tree : haxe.lang.HxObject
	{
		public double x;
		public double y;
		public double w;
		public double h;
		public int imageNum;
		public kha.Image image;

		public Tree(double x, double y, double w, double h, int imageNum, kha.Image image)
		{
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
			this.imageNum = imageNum;
			this.image = image;
		}

		public virtual void draw(kha.graphics2.Graphics g)
		{
			g.drawScaledImage(image, x, y, w, h);
		}
	}
}
