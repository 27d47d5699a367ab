namespace telledex.melsaTra
{
	// A falling leaf of the AGet2 game; ownTree: of the species of the tree it falls from (false: of a species not
	// on screen).
	public class Leaf : Fruit
	{
		public bool ownTree;

		public Leaf(double x, double y, double w, double h, double fallSpeed, kha.Image image, bool ownTree, double areaHeight) : base(x, y, w, h, fallSpeed, image, areaHeight)
		{
			this.ownTree = ownTree;
		}
	}
}
