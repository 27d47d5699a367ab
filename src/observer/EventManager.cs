/*
 * Passes each story event to the registered observers in the order they registered, through one
 * shared static instance.
 */
namespace observer
{
	// Hands every story event on to the registered observers.
	public class EventManager : haxe.lang.HxObject, Observer
	{
		public static EventManager instance = new EventManager();

		public haxe.root.Array<object> observers = new haxe.root.Array<object>();

		public virtual void registerObserver(Observer observer)
		{
			// Duplicates are not checked, so an observer registered twice gets each event twice.
			observers.push(observer);
		}

		public virtual void removeObserver(Observer observer)
		{
			observers.remove(observer);
		}

		public virtual void notify(storyPlayAPI.StoryPlayEvent EventID, object Object)
		{
			for (int i = 0; i < observers.length; i++)
			{
				((Observer)observers[i]).notify(EventID, Object);
			}
		}
	}
}
