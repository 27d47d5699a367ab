/*
 * Ties a scene to four score values (total, learning, narrative and player), each a named number.
 */
namespace storyPlayAPI
{
	public interface StoryPlaySceneScore : haxe.lang.IHxObject
	{
		StoryPlayScene GetScene();
		StoryPlaySceneScoreValue GetScoreTotal();
		StoryPlaySceneScoreValue GetScoreLearning();
		StoryPlaySceneScoreValue GetScoreNarrative();
		StoryPlaySceneScoreValue GetScorePlayer();
	}
}
