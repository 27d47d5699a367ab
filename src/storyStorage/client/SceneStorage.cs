namespace storyStorage.client
{
	// What a scene keeps between sessions: changed variables (name -> value) and stored stage elements
	// (stage set index -> icml.prototypes.StoredStageElement), written with haxe.Serializer.
	public class SceneStorage : haxe.lang.HxObject
	{
		public haxe.ds.StringMap<object> variables;
		public haxe.ds.IntMap<object> stageSet;

		public SceneStorage(string serialized)
		{
			if (serialized == null)
			{
				variables = new haxe.ds.StringMap<object>();
				stageSet = new haxe.ds.IntMap<object>();
				return;
			}
			haxe.Unserializer u = new haxe.Unserializer(serialized);
			variables = u.unserialize() as haxe.ds.StringMap<object>;
			stageSet = u.unserialize() as haxe.ds.IntMap<object>;
		}

		public virtual bool isValid()
		{
			return variables != null && stageSet != null;
		}

		public virtual string serializeData()
		{
			haxe.Serializer s = new haxe.Serializer();
			s.serialize(variables);
			s.serialize(stageSet);
			return s.toString();
		}
	}
}
