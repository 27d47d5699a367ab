namespace runtimeModels
{
	// An attribute of the player or narrative model, e.g. ("PM_BA_01", "Killer", "Killer").
	public class Attribute : haxe.lang.HxObject
	{
		public string id;
		public string name;
		public string description;

		public Attribute(string id, string name, string description)
		{
			this.id = id;
			this.name = name;
			this.description = description;
		}

		public virtual string getId()
		{
			return id;
		}
	}
}
