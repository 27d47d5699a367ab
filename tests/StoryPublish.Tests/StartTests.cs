using System.Linq;
using Xunit;

namespace StoryPublish.Tests
{
    // The start: the sample story as the README starts it, and the actions a story's sequences run.
    public class StartTests
    {
        static string Sample => System.IO.Path.Combine(StoryRun.Root, "story");

        // the draw lines of each `frame` command in the output
        static string[][] Frames(string output)
        {
            return output.Split("clear color=").Skip(1)
                .Select(f => f.Split('\n').Skip(1).Where(l => !l.Contains(".hx:")).Select(l => l.Trim()).Where(l => l != "").ToArray())
                .ToArray();
        }

        const string StartButton = "subimage images/button.png 0 0 16 8 320 270 160 60";

        [Fact]
        public void SampleStoryLoadsShowingTheLoadingBarThenDrawsItsStartScene()
        {
            string output = StoryRun.Run(Sample, "frame\nwait 0.5\nframe\n");
            Assert.Contains("Blob to load: sample.icml", output);
            Assert.Contains("Font to load: Fonts/Liberation Sans-Regular.ttf", output);
            Assert.Contains("Image to load: images/button.png", output);
            Assert.Contains("Player 0 enters scene Start.", output);
            string[][] frames = Frames(output);
            // The first frame comes before loading ends and shows the loading bar.
            Assert.Equal("fillrect 80 465 640 30 color=ff969696", frames[0][0]);
            // Opacity lines are left out, so only the background and the button are compared.
            Assert.Equal(new[] { "fillrect 0 0 800 600 color=ff336699", StartButton }, frames[1].Where(l => !l.StartsWith("opacity")));
        }

        [Fact]
        public void SampleButtonFadesToTheEndSceneAndItsBackButtonReturns()
        {
            // the click's stimulus checks Ready (set by the entry sequence) and triggers the transition ToEnd (Fade, black)
            string output = StoryRun.Run(Sample, "wait 0.5\nclick 400 300\nwait 0.2\nframe\nwait 1\nframe\nclick 100 540\nwait 1\nframe\n");
            string[][] frames = Frames(output);
            // Mid-fade the frame holds nothing but the black overlay.
            string fade = Assert.Single(frames[0]);
            Assert.Matches("^fillrect 0 0 800 600 color=[0-9a-f]{2}000000$", fade);
            // The colour is AARRGGBB, so these two digits are the alpha. A value of 1 to 254 means
            // the fade is neither clear nor fully black.
            Assert.InRange(System.Convert.ToInt32(fade.Substring(fade.Length - 8, 2), 16), 1, 254);
            Assert.Contains("image images/end.png 0 0 800 600", frames[1]);
            Assert.Contains("subimage images/button.png 0 0 16 8 40 510 160 60", frames[1]);
            // Start is entered again after End, so the back button worked.
            Assert.True(output.IndexOf("Player 0 enters scene End.") < output.LastIndexOf("Player 0 enters scene Start."));
            Assert.Contains(StartButton, frames[2]);
        }

        [Fact]
        public void EntrySequenceCopiesAVariableChangesElementsAndFiresAStimulus()
        {
            string[] frame = Frames(StoryRun.Run(StoryRun.Story("start"), "wait 0.5\nframe\n"))[0];
            // CopyVariable Copy = Source (7): only the branch of the condition Copy == 7 runs
            Assert.Contains(frame, l => l.StartsWith("text \"copied\""));
            Assert.DoesNotContain(frame, l => l.StartsWith("text \"not copied\""));
            // ExecuteActionSet runs the stimulus named by Clock's property OnSignal, once
            Assert.Contains(frame, l => l.StartsWith("text \"signalled\""));
            // combined "or": Copy == 0 or Copy == 7 runs its branch, Copy == 0 or Source == 0 does not
            Assert.Contains(frame, l => l.StartsWith("text \"either\""));
            Assert.DoesNotContain(frame, l => l.StartsWith("text \"neither\""));
            // ChangeProperty moves x of Moved from 0.9 to 0.5; DisplayGroup shows both elements tagged "pair"
            Assert.Contains("subimage images/dot.png 0 0 4 4 400 540 40 30", frame);
            Assert.Contains("subimage images/dot.png 0 0 4 4 480 300 40 30", frame);
            Assert.Contains("subimage images/dot.png 0 0 4 4 560 300 40 30", frame);
        }

        [Fact]
        public void SceneAndGameTimersAreReadAsVariables()
        {
            // clicking Clock shows "scene time" / "game time" when SceneTimer / GameTimer reach 2 s
            string[][] frames = Frames(StoryRun.Run(StoryRun.Story("start"), "wait 0.5\nclick 440 90\nwait 0.2\nframe\nwait 2\nclick 440 90\nwait 0.2\nframe\n"));
            // After 0.7 s neither timer has reached 2 s.
            Assert.DoesNotContain(frames[0], l => l.Contains(" time\""));
            Assert.Contains(frames[1], l => l.StartsWith("text \"scene time\""));
            Assert.Contains(frames[1], l => l.StartsWith("text \"game time\""));
        }

        [Fact]
        public void ClicksAreIgnoredWhileABlockingActionOrATransitionRunsAndThePlayTimerStandsStillInTheFade()
        {
            // each click on Go counts, then holds for a 0.5 s sound; the second count fades (3 s) to the child scene Later
            string[][] frames = Frames(StoryRun.Run(StoryRun.Story("start"),
                "wait 0.5\nclick 680 90\nclick 680 90\nwait 1.5\nframe\nclick 680 90\nwait 1\nclick 680 90\nwait 4\nframe\nclick 680 90\nwait 1\nframe\n"));
            // the click during the sound did not count: the scene is drawn without "twice" and without the fade
            Assert.Contains("subimage images/dot.png 0 0 4 4 640 60 80 60", frames[0]);
            // No fillrect means no fade is being drawn.
            Assert.DoesNotContain(frames[0], l => l.StartsWith("text \"twice\"") || l.StartsWith("fillrect"));
            // the click during the fade did not count either; the one after it does
            Assert.Contains(frames[1], l => l.StartsWith("text \"twice\""));
            Assert.DoesNotContain(frames[1], l => l.StartsWith("text \"thrice\""));
            Assert.Contains(frames[2], l => l.StartsWith("text \"thrice\""));
            // on entering Later the variable PlayTimer is below 4 s (paused in the fade), GameTimer at 5 s or more
            Assert.Contains(frames[1], l => l.StartsWith("text \"paused\""));
        }

        [Fact]
        public void SolveLetsTheSequenceGoOnAndChangeSceneEndsTheProgramWithItsError()
        {
            // Solver: Solve (only builds a URL from the environment variables username/questionid), shows "solved",
            // a 0.5 s sound, then ChangeScene, which throws: the process reports it and ends before the second frame
            string output = StoryRun.Run(StoryRun.Story("start"), "wait 0.5\nclick 680 210\nwait 0.2\nframe\nwait 1\nframe\n");
            // Single(): the process ends at ChangeScene, so the second frame is never drawn.
            Assert.Contains(Assert.Single(Frames(output)), l => l.StartsWith("text \"solved\""));
            Assert.Contains("HaxeException: Not implemented yet", output);
        }

        [Fact]
        public void ActionTypeNamesItsClassAndAnUnknownTypeIsReported()
        {
            icml.Action action = icml.Action.parse(haxe.root.Xml.parse(
                "<action name=\"a\" type=\"ImageFadeOut\" target=\"Logo\"><param name=\"Delay (in seconds)\" value=\"1\"/></action>").firstElement());
            icml.actions.ImageFade fade = Assert.IsType<icml.actions.ImageFade>(action);
            // "ImageFadeOut" gives the class ImageFade with type OUT.
            Assert.Equal(icml.actions.ImageFade.OUT, fade.type);
            Assert.Equal("Logo", fade.target);
            Assert.Equal("1", fade.parameters.get("Delay (in seconds)").value);
            haxe.lang.HaxeException error = Assert.Throws<haxe.lang.HaxeException>(() =>
                icml.Action.parse(haxe.root.Xml.parse("<action name=\"b\" type=\"Nonsense\"/>").firstElement()));
            Assert.Equal("Unknown action type Nonsense.", error.Message);
        }
    }
}
