namespace telledex.melsaTra.stadtplan
{
	// A cell of the city map: its place, its street, the target on it (or null), whether the puzzle leaves it out
	// (a gap) and the card lying on it.
	public class Piece : haxe.lang.HxObject
	{
		public int row;
		public int column;
		public double x;
		public double y;
		public double w;
		public double h;
		public StreetImage street;
		public Target target;
		public bool gap;
		public MissingCard card;
	}
}
