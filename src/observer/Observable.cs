namespace observer
{
	/**
		Classes that implement the observer pattern allow other object to register to get notified 
		and the notification event.
		See the Observer for the reaction part of the pattern.
	**/
	public interface Observable : haxe.lang.IHxObject
	{
		/**
		    Register a class that implements an Observer. Will update the observer
		    when some event is raised.
			**/
		void registerObserver(Observer observer);

		/**
			Remove the specified observer from the observer list.
			This means the observer will stop receiving notifications from this object.
			**/
		void removeObserver(Observer observer);

		/**
			Sends an event to all observers of this object.

			The type of the event can be anything, however if the observer switches on the event be it should check to see which ever type of 
			values the observer is expecting, and use any object the observer wants to provide.
		**/
		void notifyObservers(
		storyPlayAPI.StoryPlayEvent EventID, object Object
		);
	}
}
