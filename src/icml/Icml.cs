namespace icml
{
	// The parsed story (IcmlParser.initStories fills it) and lookups of its scenes and live elements.
	public class Icml : haxe.lang.HxObject
	{
		public static Icml instance;

		public haxe.ds.StringMap<object> scenes = new haxe.ds.StringMap<object>();
		public haxe.ds.StringMap<object> stimuli = new haxe.ds.StringMap<object>();
		public haxe.ds.StringMap<object> elementPrototypes = new haxe.ds.StringMap<object>();
		public Scenario scenario;
		public runtimeModels.learningModel.LearningModel initialLearningModel = new runtimeModels.learningModel.LearningModel();
		public storyStorage.client.StoryStorageClient storyStorage;
		public int colorTheme;
		public int numberOfPlayers;
		public GameMode mode;
		public storyPlayAPI.StoryPlayLogLevel logLevel;
		public string fileName;
		public string fileHash;
		public string storyName;
		public bool storyHasAchievements;

		public Icml()
		{
			instance = this;
		}

		public virtual Scene getScene(string name)
		{
			return (Scene)scenes.get(name).value;
		}

		public virtual haxe.root.Array<object> getAllScenes()
		{
			return values(scenes, null);
		}

		// the values of map for which accept(value) is true (all when accept is null)
		public static haxe.root.Array<object> values(haxe.ds.StringMap<object> map, System.Predicate<object> accept)
		{
			haxe.root.Array<object> found = new haxe.root.Array<object>();
			haxe.ds._StringMap.StringMapValueIterator<object> it = new haxe.ds._StringMap.StringMapValueIterator<object>(map);
			while (it.hasNext())
			{
				object value = it.next();
				if (accept == null || accept(value)) found.push(value);
			}
			return found;
		}

		// a live stage element by name (scene elements, player timers, ...), null if there is none
		public virtual telledex.StageElement getElement(string name)
		{
			return (telledex.StageElement)telledex.StageElement.elements.get(name).value;
		}

		// the live elements for which accept(element) is true
		public virtual haxe.root.Array<object> findElements(haxe.lang.Function accept)
		{
			return values(telledex.StageElement.elements, e => haxe.lang.Runtime.toBool(accept.__hx_invoke1_o(0.0, e)));
		}

		public virtual haxe.root.Array<object> findElementsByType<T>(System.Type type)
		{
			return values(telledex.StageElement.elements, type.IsInstanceOfType);
		}

		// lobby scenes (scene tag "lobby") run without players inside and load no assets
		public virtual bool isLobbyScene(Scene scene)
		{
			return haxe.root.Lambda.has<object>(scene.tags, "lobby");
		}
	}
}
