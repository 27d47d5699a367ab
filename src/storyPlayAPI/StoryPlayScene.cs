namespace storyPlayAPI
{
	/**
		This Iterchange object models the next scene or event in a StoryPlay simulation.
		This represents an event from which the player will play out the game and learn
		some subject.
		Learning can happen as long as the player has or acquired the prequisite skills,
		however the emotional state of the player will depend on how good the output of
		the personalised narrative system is.
	**/
	public interface StoryPlayScene : haxe.lang.IHxObject
	{
		string GetName();
		string GetDescription();
		/// <summary>
		/// All three context lists come back as Array&lt;object&gt;, so this interface does not
		/// enforce their element types.
		/// </summary>
		haxe.root.Array<object> GetPlayerContext();
		haxe.root.Array<object> GetPrequisiteSkills();
		haxe.root.Array<object> GetNarrativeContext();
	}
}
