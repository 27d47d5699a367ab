namespace haxe.root
{
	// The assets of one scene (or of the story container): items {name, type: blob|image|sound|font|video, files: [path]}.
	// Loading a room also loads its parent's assets.
	public class Room : haxe.lang.HxObject
	{
		public string name;
		public Room parent;
		public Array<object> assets = new Array<object>();

		public Room(string name)
		{
			this.name = name;
		}
	}
}
