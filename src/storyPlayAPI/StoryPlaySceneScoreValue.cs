/*
 * One score component: a name paired with its double value.
 */
namespace storyPlayAPI
{
	public interface StoryPlaySceneScoreValue : haxe.lang.IHxObject
	{
		string GetName();
		double GetValue();
	}
}
