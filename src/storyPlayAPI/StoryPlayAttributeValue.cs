/*
 * Attribute with an id, name and description, and a double value that can be read and set.
 */
namespace storyPlayAPI
{
	public interface StoryPlayAttributeValue : haxe.lang.IHxObject
	{
		string GetId();
		string GetName();
		string GetDescription();
		double GetValue();
		void SetValue(double value);
	}
}
