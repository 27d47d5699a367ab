/*
 * Typed variable whose initial and current values come back as object, while SetValue takes a
 * string.
 */
namespace storyPlayAPI
{
	public interface StoryPlayVariable : haxe.lang.IHxObject
	{
		VariableType GetType();
		string GetName();
		object GetInitialValue();
		object GetValue();
		void SetValue(string value);
		string toString();
	}
}
