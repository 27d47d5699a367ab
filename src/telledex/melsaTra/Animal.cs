namespace telledex.melsaTra
{
	// An animal sitting in a tree crown of the AGet2 game.
	public class Animal : haxe.lang.HxObject
	{
		public double x;
		public double y;
		public double w;
		public double h;
		public kha.Image image;

		public Animal(double x, double y, double w, double h, kha.Image image)
		{
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
			this.image = image;
		}

		public virtual void draw(kha.graphics2.Graphics g)
		{
			g.drawScaledImage(image, x, y, w, h);
		}
	}
}
