namespace storyPlayAPI
{
	/**
		Represents a skill in the ADAPT Story Graph.

		Story Graph serves as domain model for skills and knowledge. ADAPT Services
		facilitates the use of Story Graph..
	**/
	public interface StoryPlaySkill : haxe.lang.IHxObject
	{
		/**
			Returns the id of the skill.
			@return The id of the skill.
		**/
		string GetId();

		/**
			Returns the name of the skill.
			@return The name of the skill.
		**/
		string GetName();

		/**
			Returns the level of ability of the player in respect to this skill.
			@return The value representing the player's ability of the skill.
		**/
		double GetValue();

		/**
			Sets the player's ability in respect to this skill.
			@param value The player's updated ability in this skill.
		**/
		void SetValue(double value);
		/// <summary>
		/// GetX and GetY are kept apart from the ability value set through SetValue.
		/// </summary>
		double GetX();
		double GetY();
		/// <summary>
		/// Children come back untyped as Array&lt;object&gt;, so callers cast each element.
		/// </summary>
		haxe.root.Array<object> GetChildren();
	}
}
