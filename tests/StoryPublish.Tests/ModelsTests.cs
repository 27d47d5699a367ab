/*
 * Runs sample stories through StoryRun and checks adaptive behaviour from the entered scenes and
 * the event log. It also calls the learning model and the seeded random number generator directly.
 * The `entered` helper pulls the order of scene entries out of console output. The `run` helper
 * gives each run a fresh storage folder, so exactly one log file can be read back.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace StoryPublish.Tests
{
    // The adaptive models: learning, player and narrative model, the free scene choice, seeded random numbers.
    public class ModelsTests
    {
        static string[] entered(string output)
        {
            // The capture takes the scene name before the final period, e.g. "enters scene Hub."
            // gives "Hub", and keeps the output order.
            return Regex.Matches(output, "enters scene (\\w+)\\.").Select(m => m.Groups[1].Value).ToArray();
        }

        // a run's output and the story's event log (logLevel All)
        static (string output, string log) run(string story)
        {
            // A new GUID folder per call keeps logs from other runs out, so `Single()` finds
            // exactly one `log_*.log` file; zero or several would throw.
            string storage = Path.Combine(Path.GetTempPath(), "storypublish-" + Guid.NewGuid().ToString("N"));
            string output = StoryRun.Run(StoryRun.Story(story), "wait 5\n", storage);
            return (output, File.ReadAllText(Directory.GetFiles(storage, "log_*.log").Single()));
        }

        [Fact]
        public void RandomContainerEntersEachOfItsScenes()
        {
            string[] scenes = entered(StoryRun.Run(StoryRun.Story("models-random"), "wait 30\n"));
            // Other entered scenes, such as the container's own, are filtered out before counting.
            string[] thrown = scenes.Where(s => s == "One" || s == "Two" || s == "Three").ToArray();
            Assert.Equal(30, thrown.Length);
            // Three distinct names among the 30 entries means each scene was picked at least once.
            Assert.Equal(3, thrown.Distinct().Count());
        }

        [Fact]
        public void UpdateLearnerModelChangesWhereTheFreeTransitionGoesAndIsLogged()
        {
            // skills read from the ICML: mul (0.8) is known best; MulTask moves add to 0.6 and mul to 0.4
            var (output, text) = run("models-learning");
            // `Skip(1)` drops the first entered scene, so the list starts at the first Hub visit.
            Assert.Equal(new[] { "Hub", "MulTask", "Hub", "AddTask" }, entered(output).Skip(1).ToArray());
            string afterMulTask = text.Substring(text.IndexOf("SceneChanged\tMulTask"));
            Assert.Equal(2, Regex.Matches(afterMulTask, "\tLearnerModelChanged\truntimeModels.learningModel.Skill").Count);
            Assert.Equal(2, Regex.Matches(text, "\tLearnerModelChanged\t").Count);
        }

        [Fact]
        public void EachPlayersLearningModelKeepsItsOwnSkills()
        {
            var initial = new runtimeModels.learningModel.LearningModel();
            initial.parse(haxe.root.Xml.parse("<learningModel><skills>"
                + "<skill id=\"add\" name=\"Addition\" descShort=\"\" descLong=\"\" propVal=\"0.2\" x=\"0\" y=\"0\"/>"
                + "<skill id=\"mul\" name=\"Multiplication\" descShort=\"\" descLong=\"\" propVal=\"0.8\" x=\"0\" y=\"1\"/>"
                + "</skills><skillDependencies><dependency parent=\"add\" child=\"mul\"/></skillDependencies></learningModel>").firstElement());
            // Each clone must own its skills, so updating one leaves the other and the original at
            // 0.2.
            runtimeModels.learningModel.LearningModel first = initial.clone(), second = initial.clone();
            first.getSkill("add").updatePropVal(1.0);
            // An update with 1.0 from 0.2 is expected to read 0.6, compared to six decimal places.
            Assert.Equal(0.6, first.getSkill("add").GetValue(), 6);
            Assert.Equal(0.2, second.getSkill("add").GetValue());
            Assert.Equal(0.2, initial.getSkill("add").GetValue());
            // The add-to-mul dependency must point at the clone's own mul object, not the
            // original's.
            Assert.Same(first.getSkill("mul"), first.getSkill("add").GetChildren()[0]);
        }

        [Fact]
        public void UpdatePlayerModelChangesWhereTheFreeTransitionGoesAndTheNarrativeModelFitsTheScene()
        {
            var (output, text) = run("models-player");
            // `Take(4)` ignores the scenes entered after Explore.
            Assert.Equal(new[] { "Hub", "Achieve", "Hub", "Explore" }, entered(output).Skip(1).Take(4).ToArray());
            // Explore's free transitions: Normal fits the Hero's Journey model (all 0), Call (SM_HJ_02 at 100) does not
            Assert.Equal(2, Regex.Matches(text, "\tPlayerModelChanged\truntimeModels.playerModel.PlayerAttributeValue").Count);
            Assert.Contains("SceneChanged\tNormal", text);
            Assert.DoesNotContain("SceneChanged\tCall", text);
        }

        [Fact]
        public void SeededRandomNumbersRepeatAndStayInRange()
        {
            tools.RandomNumberGenerator first = new tools.RandomNumberGenerator(), second = new tools.RandomNumberGenerator();
            first.init(4711);
            second.init(4711);
            // Both generators got seed 4711, so their 1000 draws must match exactly.
            int[] a = Enumerable.Range(0, 1000).Select(i => first.getMax(2)).ToArray();
            int[] b = Enumerable.Range(0, 1000).Select(i => second.getMax(2)).ToArray();
            Assert.Equal(a, b);
            // `getMax(2)` includes its bound: every value from 0 to 2 must appear, and no other
            // value.
            Assert.Equal(new[] { 0, 1, 2 }, a.Distinct().OrderBy(x => x));
            // `InRange` includes both ends, so 5 and 7 themselves are allowed.
            Assert.All(Enumerable.Range(0, 1000).Select(i => first.getMinMax(5, 7)), x => Assert.InRange(x, 5, 7));
        }

        [Fact]
        public void SelectionsTakeTheSceneTaggedWithTheirVariables()
        {
            // Difficulty selection: Easy, then Hard after Difficulty is set to "hard"; Task selection on Group A and
            // domain language: TaskA2; MathTaskSelection on Difficulty: MathHard
            Assert.Equal(new[] { "Level", "Easy", "Hard", "Tasks", "TaskA2", "Math", "MathHard" }, entered(StoryRun.Run(StoryRun.Story("models-selection"), "wait 5\n")).Skip(1).ToArray());
        }
    }
}
