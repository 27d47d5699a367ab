namespace observer
{
	/**
		Classes that implement observers. Can also be implemented by some class that is supposed to be the 
		action part of some rule. 
		See the Observable for the code that sends notifications.
	**/
	public interface Observer : haxe.lang.IHxObject
	{
		/**
			Sends the notification event to this object. The event should be something that
			can ne switch on, such as StoryPlayEvent.

			The 'Object' object can be anything so long as the receiver expects it.
			**/
		void notify(
		storyPlayAPI.StoryPlayEvent EventID, object Object
		);
	}
}
