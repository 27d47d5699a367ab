namespace logging
{
	// Observes the story events and hands one line per event (time, event, payload) to the story storage log.
	public class Logger : haxe.lang.HxObject, observer.Observer
	{
		public storyPlayAPI.StoryPlayLogLevel level;
		public bool writing;

		public Logger(storyPlayAPI.StoryPlayLogLevel level)
		{
			this.level = level;
			observer.EventManager.instance.registerObserver(this);
		}

		public virtual void unregister()
		{
			observer.EventManager.instance.removeObserver(this);
		}

		public virtual void notify(storyPlayAPI.StoryPlayEvent EventID, object Object)
		{
			// a failing log commit sends StoryStorageError, which must not be logged again from inside log()
			if (writing)
			{
				return;
			}
			writing = true;
			string payload = Object is storyPlayAPI.StoryPlayScene ? ((storyPlayAPI.StoryPlayScene) Object).GetName() : haxe.root.Std.@string(Object);
			icml.Icml.instance.storyStorage.log(haxe.root.Std.@string(kha.Scheduler.time()) + "\t" + EventID.getTag() + "\t" + payload + "\n");
			writing = false;
		}
	}
}
