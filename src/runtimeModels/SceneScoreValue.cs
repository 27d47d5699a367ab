/*
 * Pairs a label with a number, such as an evaluator's name and its score, or "Total" and the
 * weighted sum.
 */
namespace runtimeModels
{
	// One named part of a scene's score (runtimeModels.SceneScore).
	public class SceneScoreValue : haxe.lang.HxObject, storyPlayAPI.StoryPlaySceneScoreValue
	{
		public string name;
		public double value;

		public SceneScoreValue(string name, double value)
		{
			this.name = name;
			this.value = value;
		}

		public virtual string GetName() { return name; }
		public virtual double GetValue() { return value; }
	}
}
