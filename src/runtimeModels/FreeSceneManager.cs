namespace runtimeModels
{
	// Chooses where a player's free transition leads: one of the targets of the free transitions from the player's
	// scene, or one of the child scenes of a FreeTransitionsContainer, by the scene type algorithm: NGLOB takes the
	// scene with the best weighted score of the learning, narrative and player evaluators, Random any of them.
	public class FreeSceneManager : haxe.lang.HxObject
	{
		public icml.Player player;
		public icml.Transition lastTransition;
		public IEvaluator[] evaluators = { new learningModel.LearningEvaluator(), new narrativeModel.NarrativeEvaluator(), new playerModel.PlayerEvaluator() };

		public FreeSceneManager(icml.Player player)
		{
			this.player = player;
		}

		// the free transitions from the player's scene (held by it or a parent scene) whose condition holds
		public virtual icml.Scene getNextSceneFromCurrent()
		{
			haxe.root.Array<object> transitions = new haxe.root.Array<object>();
			haxe.root.Array<object> scenes = new haxe.root.Array<object>();
			for (icml.Scene scene = player.scene; scene != null; scene = scene.parent)
			{
				for (int i = 0; i < scene.transitionSet.transitions.length; i++)
				{
					icml.Transition t = (icml.Transition)scene.transitionSet.transitions[i];
					if (t.getType() == icml.TransistionType.FREE && t.getFromScene() == player.scene.nameId && (t.condition == null || t.condition.isTrue(player.scene, player)))
					{
						transitions.push(t);
						scenes.push(icml.Icml.instance.getScene(t.getToScene()));
					}
				}
			}
			int chosen = choose(scenes, player.scene.sceneTypeAlgorithm ?? icml.SceneTypeAlgorithm.NGLOB);
			lastTransition = (icml.Transition)transitions[chosen];
			return (icml.Scene)scenes[chosen];
		}

		public virtual icml.Scene getNextSceneInContainer(icml.Scene container)
		{
			return (icml.Scene)container.scenes[choose(container.scenes, container.sceneTypeAlgorithm)];
		}

		// the index of the chosen scene
		public virtual int choose(haxe.root.Array<object> scenes, icml.SceneTypeAlgorithm algorithm)
		{
			if (scenes.length == 0)
			{
				throw haxe.lang.HaxeException.wrap("No scene to go to from " + player.scene.nameId + ".");
			}
			if (algorithm == icml.SceneTypeAlgorithm.Random)
			{
				return System.Math.Abs(tools.RandomNumberGenerator.instance.getMax(scenes.length - 1));
			}
			if (algorithm != icml.SceneTypeAlgorithm.NGLOB)
			{
				throw haxe.lang.HaxeException.wrap("Scene type algorithm " + algorithm.getTag() + " is not supported yet.");
			}
			int best = 0;
			double bestScore = double.NegativeInfinity;
			for (int i = 0; i < scenes.length; i++)
			{
				double score = getScore((icml.Scene)scenes[i]).GetScoreTotal().GetValue();
				if (score > bestScore)
				{
					best = i;
					bestScore = score;
				}
			}
			return best;
		}

		public virtual SceneScore getScore(icml.Scene scene)
		{
			SceneScoreValue[] values = new SceneScoreValue[3];
			double total = 0.0;
			for (int i = 0; i < 3; i++)
			{
				values[i] = new SceneScoreValue(evaluators[i].getName(), evaluators[i].getScore(scene, player));
				total += evaluators[i].getWeighting() * values[i].value;
			}
			return new SceneScore(scene, values[2], values[0], values[1], new SceneScoreValue("Total", total));
		}
	}
}
