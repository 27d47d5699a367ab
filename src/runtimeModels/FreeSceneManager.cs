namespace runtimeModels
{
	// Chooses where a player's free transition leads: one of the targets of the free transitions from the player's
	// scene, or one of the child scenes of a FreeTransitionsContainer, by the scene type algorithm: NGLOB takes the
	// scene with the best weighted score of the learning, narrative and player evaluators, Random any of them; the
	// MelsaTra selections and MathTaskSelection take the scene with the most tags equal to the values of the variables
	// they read (the first on a tie) from those the scene names (Scene.melsaTra): Task and Feedback the group, domains
	// and session, Difficulty the difficulty, Step the step and long step, Theory the theory, Suggestion the
	// suggestion, MathTaskSelection all of them.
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
			int chosen = choose(scenes, player.scene);
			lastTransition = (icml.Transition)transitions[chosen];
			return (icml.Scene)scenes[chosen];
		}

		public virtual icml.Scene getNextSceneInContainer(icml.Scene container)
		{
			return (icml.Scene)container.scenes[choose(container.scenes, container)];
		}

		// the index of the scene chosen by the algorithm of the scene owner (NGLOB when it has none)
		public virtual int choose(haxe.root.Array<object> scenes, icml.Scene owner)
		{
			if (scenes.length == 0)
			{
				throw haxe.lang.HaxeException.wrap("No scene to go to from " + player.scene.nameId + ".");
			}
			icml.SceneTypeAlgorithm algorithm = owner.sceneTypeAlgorithm ?? icml.SceneTypeAlgorithm.NGLOB;
			if (algorithm == icml.SceneTypeAlgorithm.Random)
			{
				return tools.RandomNumberGenerator.instance.getMax(scenes.length - 1);
			}
			string[] variables = selectionVariables(algorithm, owner.melsaTra ?? new telledex.melsaTra.MelsaTraSceneVariables());
			int best = 0;
			double bestScore = double.NegativeInfinity;
			for (int i = 0; i < scenes.length; i++)
			{
				double score = algorithm == icml.SceneTypeAlgorithm.NGLOB ? getScore((icml.Scene)scenes[i]).GetScoreTotal().GetValue() : getTagScore((icml.Scene)scenes[i], variables);
				if (score > bestScore)
				{
					best = i;
					bestScore = score;
				}
			}
			return best;
		}

		// the names of the variables a selection reads
		public virtual string[] selectionVariables(icml.SceneTypeAlgorithm algorithm, telledex.melsaTra.MelsaTraSceneVariables v)
		{
			switch (algorithm.getTag())
			{
				case "MelsaTraTaskSelection": case "MelsaTraFeedbackSelection": return new string[] { v.GroupVariableName, v.FirstDomainVariableName, v.SecondDomainVariableName, v.SessionVariableName };
				case "MelsaTraDifficultySelection": return new string[] { v.DifficultyVariableName };
				case "MelsaTraStepSelection": return new string[] { v.StepVariableName, v.LongStepVariableName };
				case "MelsaTraTheorySelection": return new string[] { v.TheoryVariableName };
				case "MelsaTraSuggestionSelection": return new string[] { v.SuggestionVariableName };
				default: return new string[] { v.GroupVariableName, v.FirstDomainVariableName, v.SecondDomainVariableName, v.SessionVariableName, v.StepVariableName, v.LongStepVariableName, v.DifficultyVariableName, v.TheoryVariableName, v.SuggestionVariableName };
			}
		}

		// how many of the variables' values are tags of the scene
		public virtual double getTagScore(icml.Scene scene, string[] variables)
		{
			double score = 0.0;
			foreach (string name in variables)
			{
				if (name != "" && haxe.root.Lambda.has<object>(scene.tags, observer.VariableManager.instance.GetVariableObject(name).toString()))
				{
					score++;
				}
			}
			return score;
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
