namespace observer.variableObjects
{
	// A value the story reads and writes by name through observer.VariableManager.
	public interface VariableObject : storyPlayAPI.StoryPlayVariable
	{
	}
}
