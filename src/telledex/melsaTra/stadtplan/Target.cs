namespace telledex.melsaTra.stadtplan
{
	// A place to find on the city map: its picture, and the picture shown once the player's route went there.
	public class Target : haxe.lang.HxObject
	{
		public kha.Image image;
		public kha.Image visited;
		public bool wasVisited;

		public Target(kha.Image image, kha.Image visited)
		{
			this.image = image;
			this.visited = visited;
		}
	}
}
