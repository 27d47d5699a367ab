/*
 * Each event is a shared static instance that carries an index, and getTag turns that index into
 * the event's name by looking it up in __hx_constructs.
 */
namespace storyPlayAPI
{
	// The events the story sends through observer.EventManager.
	public class StoryPlayEvent : haxe.lang.Enum
	{
		public StoryPlayEvent(int index) : base(index)
		{
		}

		public override string getTag()
		{
			// The index is the position in the array: SceneChanged holds 11, and
			// __hx_constructs[11] is "SceneChanged", the tag that Logger writes into its log
			// lines.
			return __hx_constructs[index];
		}

		/// <summary>
		/// The names must stay in index order, because inserting a name without shifting the
		/// indices below would give later events the wrong tags.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[] { "AchievementUnlocked", "KeyDown", "LearnerModelChanged", "MouseDown", "MouseMove", "MouseUp", "NarrativeModelChanged", "PlayerModelChanged", "PropertyError", "PropertyWarning", "RandomNumbersInitialized", "SceneChanged", "StimulusTriggered", "StoryStorage", "StoryStorageError", "TransitionBackTriggered", "TransitionFixedTriggered", "TransitionFreeTriggered" };
		public static readonly StoryPlayEvent AchievementUnlocked = new StoryPlayEvent(0);
		public static readonly StoryPlayEvent KeyDown = new StoryPlayEvent(1);
		public static readonly StoryPlayEvent LearnerModelChanged = new StoryPlayEvent(2);
		public static readonly StoryPlayEvent MouseDown = new StoryPlayEvent(3);
		public static readonly StoryPlayEvent MouseMove = new StoryPlayEvent(4);
		public static readonly StoryPlayEvent MouseUp = new StoryPlayEvent(5);
		public static readonly StoryPlayEvent NarrativeModelChanged = new StoryPlayEvent(6);
		public static readonly StoryPlayEvent PlayerModelChanged = new StoryPlayEvent(7);
		public static readonly StoryPlayEvent PropertyError = new StoryPlayEvent(8);
		public static readonly StoryPlayEvent PropertyWarning = new StoryPlayEvent(9);
		public static readonly StoryPlayEvent RandomNumbersInitialized = new StoryPlayEvent(10);
		public static readonly StoryPlayEvent SceneChanged = new StoryPlayEvent(11);
		public static readonly StoryPlayEvent StimulusTriggered = new StoryPlayEvent(12);
		/// <summary>
		/// The storage client sends this event with arrays such as ["connecting", url],
		/// ["connected"] or ["loged in"].
		/// </summary>
		public static readonly StoryPlayEvent StoryStorage = new StoryPlayEvent(13);
		public static readonly StoryPlayEvent StoryStorageError = new StoryPlayEvent(14);
		public static readonly StoryPlayEvent TransitionBackTriggered = new StoryPlayEvent(15);
		public static readonly StoryPlayEvent TransitionFixedTriggered = new StoryPlayEvent(16);
		public static readonly StoryPlayEvent TransitionFreeTriggered = new StoryPlayEvent(17);
	}
}
