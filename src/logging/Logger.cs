namespace logging
{
	// Observes the story events and adds one line per event (time, event, payload) to the story storage's log buffer,
	// which the storage commits in chunks during transitions (TransitionExecutor COMMIT_REMOTE_LOGS).
	public class Logger : haxe.lang.HxObject, observer.Observer
	{
		public storyPlayAPI.StoryPlayLogLevel level;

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
			string payload = Object is storyPlayAPI.StoryPlayScene ? ((storyPlayAPI.StoryPlayScene) Object).GetName() : haxe.root.Std.@string(Object);
			storyStorage.client.StoryStorageClient storage = icml.Icml.instance.storyStorage;
			storage.logBuffer = storage.logBuffer + haxe.root.Std.@string(kha.Scheduler.time()) + "\t" + EventID.getTag() + "\t" + payload + "\n";
		}
	}
}
