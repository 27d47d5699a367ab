using haxe.lang;
using Xunit;

namespace StoryPublish.Tests
{
    // The story model: typed variables, conditions, scene rooms.
    public class CoreTests
    {
        /// <summary>
        /// Makes a Variable from the first element of the XML snippet.
        /// </summary>
        static icml.Variable variable(string xml)
        {
            return new icml.Variable(haxe.root.Xml.parse(xml).firstElement());
        }

        [Fact]
        public void VariableChangesAreTypedAndResetWhenTheSceneIsLeft()
        {
            // Start: Score (Decimal 1.5) += 2, max 3 -> 3.5; the first visit goes Away and back, the second finds Score
            // started over (3.5 again, not 5.5) and Visits (in the parent scene, not left) at 2.
            // Away's transition toKeptFirst is not taken: its condition (Visits == 0) does not hold.
            // Score is not greater than the text "3.9" either (read as 3.9, not 3).
            string output = StoryRun.Run(StoryRun.Story("core-variables"), "wait 3\n");
            Assert.Contains("enters scene Away.", output);
            Assert.Contains("enters scene StartedOver.", output);
            Assert.DoesNotContain("enters scene Kept.", output);
        }

        [Fact]
        public void VariableValuesAreReadAsTheirType()
        {
            // "0:01:05" reads as 65 seconds; adding "0:00:10" gives 75, written back as "0:01:15".
            icml.Variable timer = variable("<variable name=\"CoreTimer\" type=\"Timer\" value=\"0:01:05\"/>");
            Assert.Equal(65.0, timer.GetValue());
            timer.increment("0:00:10");
            Assert.Equal("0:01:15", timer.toString());

            icml.Variable count = variable("<variable name=\"CoreCount\" type=\"Integer\"/>");
            Assert.Equal(0, count.GetValue());
            // min("3") keeps the smaller value, so 7 becomes 3; reset goes back to the declared
            // value, 0 here, not to the 7.
            count.SetValue("7");
            count.min("3");
            Assert.Equal(3, count.GetValue());
            count.reset();
            Assert.Equal(0, count.GetValue());

            // The upper-case "TRUE" still reads as true.
            icml.Variable flag = variable("<variable name=\"CoreFlag\" type=\"Boolean\" value=\"TRUE\"/>");
            Assert.Equal(true, flag.GetValue());
            // Making a Variable is expected to register it under its name with
            // VariableManager.instance.
            Assert.Same(flag, observer.VariableManager.instance.GetVariable("CoreFlag"));

            icml.Variable text = variable("<variable name=\"CoreText\" type=\"String\"/>");
            Assert.Equal("", text.GetValue());
            // A String set from a Timer takes its value in seconds ("75"), not its "0:01:15" form.
            text.setFromVariable(timer);
            Assert.Equal("75", text.GetValue());
            HaxeException error = Assert.Throws<HaxeException>(() => text.increment("1"));
            Assert.Equal("Variable CoreText is not a number.", error.Message);
        }

        [Fact]
        public void ConditionOnMismatchedTypesIsReported()
        {
            string output = StoryRun.Run(StoryRun.Story("core-mismatch"), "wait 1\n");
            // "Typemismatch" is one word in the message, and the match must be exact.
            Assert.Contains("Typemismatch: \"Boolean\" != \"Timer\"", output);
        }

        [Fact]
        public void FreeTransitionsGoToTheSceneThatFitsThePlayerBest()
        {
            // Hub's free transitions lead to A or B, B's player context fits; entering the container Tasks goes on to T2
            // (the child that fits; scenes without contexts score the default).
            string output = StoryRun.Run(StoryRun.Story("core-free"), "wait 3\n");
            Assert.Contains("enters scene B.", output);
            Assert.DoesNotContain("enters scene A.", output);
            Assert.Contains("enters scene T2.", output);
            Assert.DoesNotContain("enters scene T1.", output);
        }

        [Fact]
        public void EnteringASceneLoadsTheFilesOfItsRoomAndItsParents()
        {
            // Hall's image is named with a backslash; the bold font is named by a text property of the parent scene House.
            string output = StoryRun.Run(StoryRun.Story("core-rooms"), "wait 1\nframe\n");
            // If the Hall heading is missing, IndexOf gives -1 and Substring throws, failing the
            // test. Starting there keeps lines of earlier rooms out of the assertions.
            string hall = output.Substring(output.IndexOf("Loading assets in room Hall"));
            // The backslash in the story's image name is expected as a forward slash in the path.
            Assert.Contains("Image to load: images/door.png", hall);
            Assert.Contains("Font to load: Fonts/Liberation Sans-Bold.ttf", hall);
            Assert.Contains("subimage images/door.png", hall);
            Assert.Contains("text \"Welcome\" 0 0 size=20 color=ff000000 font=Fonts/Liberation Sans-Bold.ttf", hall);
        }
    }
}
