using System;
using Xunit;

namespace StoryPublish.Tests
{
    // The GUI screens on the story "gui" (800x600): main menu (ESC), achievements overview, message boxes.
    // Buttons of the story (x 40..200): Achieve (y 45) achieves Ach1 (icon images/button.png), UnlockAll (y 105) unlocks Ach2..Ach12,
    // Blocking (y 165), YesNo (y 225), Loose (y 285) open message boxes.
    public class GuiTests
    {
        const string Start = "wait 1\n";
        /// <summary>
        /// ESC opens the main menu; (400,120) is its Achievements item.
        /// </summary>
        const string OpenOverview = "key ESC\nclick 400 120\n";   // main menu, its item "Achievements"

        /// <summary>
        /// Start lets the story begin first. Unlike Frames in ElementTests, each part stays raw
        /// text, starting with the rest of its clear line, and is matched by substring.
        /// </summary>
        static string[] frames(string script, string story = "gui")
        {
            string output = StoryRun.Run(StoryRun.Story(story), Start + script);
            Assert.DoesNotContain("Unhandled exception", output);
            string[] parts = output.Split("clear color=");
            return parts[1..];
        }

        [Fact]
        public void EscOpensAndClosesTheMainMenu()
        {
            string[] f = frames("frame\nkey ESC\nframe\nkey ESC\nframe\n");
            Assert.DoesNotContain("text \"Back\"", f[0]);
            Assert.Contains("text \"Back\"", f[1]);
            Assert.Contains("text \"Achievements\"", f[1]);
            Assert.Contains("fillrect 0 0 800 600 color=96c8c8c8", f[1]);
            Assert.DoesNotContain("text \"Back\"", f[2]);
        }

        [Fact]
        public void MainMenuBackClosesItAndTheOverviewBackReturnsToIt()
        {
            // overview Back (y 60..97.5) -> main menu again; its Back -> the scene
            string[] f = frames(OpenOverview + "click 400 78\nframe\nclick 400 78\nframe\n");
            Assert.Contains("text \"Achievements\"", f[0]);
            Assert.DoesNotContain("text \"Back\"", f[1]);
            Assert.Contains("subimage images/button.png", f[1]);
        }

        [Fact]
        public void AchievementActionsChangeWhatTheOverviewLists()
        {
            // all locked: the overview opens empty; AchievementAchieve lists Ach1 as achieved (black),
            // AchievementUnlock lists Ach2 as unlocked (grey); ESC leaves the overview and the main menu.
            string[] f = frames(OpenOverview + "frame\nkey ESC\nclick 100 45\n" + OpenOverview + "frame\nkey ESC\nclick 100 105\n" + OpenOverview + "frame\n");
            Assert.Contains("text \"Back\"", f[0]);
            Assert.DoesNotContain("text \"Achievements\"", f[0]);
            Assert.DoesNotContain("Ach1", f[0]);
            // The text x 112 follows the 32 px icon at x 70 plus a 10 px gap.
            Assert.Contains("text \"Ach1\" 112 107.5 size=16 color=ff000000", f[1]);
            Assert.Contains("image images/button.png 70 112.5 32 32", f[1]);   // its icon
            Assert.DoesNotContain("Ach2", f[1]);
            // Ach2 is the second row, 164.5 - 107.5 = 57 px below Ach1.
            Assert.Contains("text \"Ach2\" 112 164.5 size=16 color=ff808080", f[2]);
            Assert.Contains("text \"Goal 2\"", f[2]);
        }

        [Fact]
        public void OverviewPagesItsAchievements()
        {
            // 12 unlocked: page 1 holds Ach1..Ach7 and Page Down (y 501.5..539), page 2 Page Up (y 102.5..140) and Ach8..Ach12
            string[] f = frames("click 100 105\nclick 100 45\n" + OpenOverview + "frame\nclick 400 520\nframe\nclick 400 120\nframe\n");
            Assert.Contains("text \"Ach7\"", f[0]);
            Assert.DoesNotContain("text \"Ach8\"", f[0]);
            Assert.Contains("Page Down", f[0]);
            Assert.Contains("Page Up", f[1]);
            Assert.Contains("text \"Ach12\"", f[1]);
            Assert.DoesNotContain("text \"Ach7\"", f[1]);
            Assert.Contains("text \"Ach1\"", f[2]);
        }

        [Fact]
        public void OverviewPagesAchievementsAsTallAsAThirdOfTheScreen()
        {
            // gui-small (200 px high): each page holds one achievement (52 px of 160), then Page Down (y 119.5..157)
            string[] f = frames("key ESC\nclick 400 80\nframe\nclick 400 138\nframe\n", "gui-small");
            Assert.Contains("text \"Ach1\"", f[0]);
            Assert.DoesNotContain("text \"Ach2\"", f[0]);
            Assert.Contains("Page Down", f[0]);
            Assert.Contains("text \"Ach2\"", f[1]);
        }

        [Fact]
        public void BlockingPopupHoldsTheSequenceUntilOk()
        {
            // the box (200,243.75 400x112.5) dims the scene; its OK is at 381..419 x 323.75..351
            string[] f = frames("click 100 165\nwait 1\nframe\nclick 400 340\nwait 0.2\nframe\n");
            Assert.Contains("text \"Wait for me\"", f[0]);
            Assert.Contains("fillrect 0 0 800 600 color=64646464", f[0]);
            Assert.DoesNotContain("After OK", f[0]);
            Assert.DoesNotContain("Wait for me", f[1]);
            Assert.Contains("text \"After OK\"", f[1]);
        }

        [Fact]
        public void YesNoPopupWritesTheAnswerIntoItsVariable()
        {
            // Answer starts false: "Sure" (355,340) makes it true; after closing that result, "Never" (440,340) false again
            string[] f = frames("click 100 225\nclick 355 340\nwait 0.2\nframe\nclick 400 340\nclick 100 225\nclick 440 340\nwait 0.2\nframe\n");
            Assert.Contains("text \"Answer true\"", f[0]);
            Assert.Contains("text \"Answer false\"", f[1]);
            Assert.DoesNotContain("Answer true", f[1]);
        }

        [Fact]
        public void GuiItemRestoresWhatItSaved()
        {
            // saveCustomData writes bounds and active state (stored as an array), applyCustomData reads them back
            gui.GuiItem item = new gui.GuiItem(10, 20, 30, 40, default(haxe.lang.Null<int>), null);
            // The copy starts inactive, so a true active state must come from the saved data.
            item.set_active(true);
            telledex.CustomData saved = new telledex.CustomData();
            item.saveCustomData(saved);
            gui.GuiItem copy = new gui.GuiItem(0, 0, 0, 0, default(haxe.lang.Null<int>), null);
            // Going through toArray and fromArray tests the stored array form, not only the live
            // CustomData.
            copy.applyCustomData(telledex.CustomData.fromArray(saved.toArray()));
            Assert.Equal(new double[] { 10, 20, 30, 40 }, new[] { copy.get_x(), copy.get_y(), copy.get_width(), copy.get_height() });
            Assert.True(copy.active);
        }

        [Fact]
        public void NonBlockingMessageBoxIsDraggedAndClosed()
        {
            // the scene is not dimmed; dragging the title by (50,40) moves the box, OK then closes it at its new place
            string[] f = frames("click 100 285\ndown 300 260\nmove 320 280\nmove 350 300\nup 350 300\nframe\nclick 450 380\nframe\n");
            // 64646464 is the dimming fill a blocking box draws; its absence shows the box does
            // not block.
            Assert.DoesNotContain("color=64646464", f[0]);
            Assert.Contains("rect 250 283.75 400 112.5 strength=2", f[0]);
            Assert.Contains("text \"Drag me\"", f[0]);
            Assert.DoesNotContain("Drag me", f[1]);
        }
    }
}
