/*
 * Runs small stories through StoryRun with scripted waits, clicks and frame commands, then checks
 * the draw calls that the output lists for each frame. Frames cuts that output into per-frame
 * lists of lines, and the tests look for exact draw lines, their order or their absence. A
 * subimage line reads as source x, y, width, height, then target x, y, width, height.
 */
using System;
using System.Linq;
using Xunit;

namespace StoryPublish.Tests
{
    // Stage elements as a story uses them: made by their ICML type, drawn, clicked.
    public class ElementTests
    {
        // the draw lines of each `frame` command in the output
        static string[][] Frames(string output)
        {
            // Splitting on the clear call gives one part per frame. The first Skip drops what was
            // printed before the first frame, the inner Skip drops the rest of the clear line (its
            // colour), and lines containing ".hx:" and blank lines are left out.
            return output.Split("clear color=").Skip(1)
                .Select(f => f.Split('\n').Skip(1).Where(l => !l.Contains(".hx:")).Select(l => l.Trim()).Where(l => l != "").ToArray())
                .ToArray();
        }

        /// <summary>
        /// This is the button's whole 16x8 image stretched over 200..600 x 300..360, so a click at
        /// 400 320 hits it and a click at 100 320 misses it.
        /// </summary>
        const string Button = "subimage images/button.png 0 0 16 8 200 300 400 60";

        [Fact]
        public void ClickedElementTriggersTheStimulusItsPropertyNames()
        {
            // The first frame is drawn before the click and the second half a second after it, by
            // which time the stimulus has hidden the button.
            string[][] frames = Frames(StoryRun.Run(StoryRun.Story("elements-click"), "wait 1\nframe\nclick 400 320\nwait 0.5\nframe\n"));
            Assert.Equal(2, frames.Length);
            Assert.Contains("fillrect 0 0 800 600 color=ff203040", frames[0]);
            Assert.Contains(Button, frames[0]);
            Assert.DoesNotContain(Button, frames[1]);
        }

        [Fact]
        public void ClickBesideTheElementTriggersNothing()
        {
            // Only one frame is drawn, after the missed click, and it still shows the button.
            string[][] frames = Frames(StoryRun.Run(StoryRun.Story("elements-click"), "wait 1\nclick 100 320\nwait 0.5\nframe\n"));
            Assert.Contains(Button, frames[0]);
        }

        [Fact]
        public void NineZoneImageKeepsItsCornersAndFillsItsBox()
        {
            // For the letterbox, 800/16 = 50 is the smaller scale (600/8 = 75), so the background
            // is drawn 800x400 and centred at y (600 - 400) / 2 = 100.
            string[] frame = Frames(StoryRun.Run(StoryRun.Story("elements-images"), "wait 1\nframe\n"))[0];
            // the background (16x8 on 800x600, not stretched) is letterboxed
            Assert.Contains("image images/plain.png 0 100 800 400", frame);
            // a 7x7 "*.9.png": 2x2 corners, the marked middle pixel stretched over the rest of the 80x60 box
            string[] parts = frame.Where(l => l.StartsWith("subimage images/frame.9.png")).ToArray();
            // Source columns and rows run 1..2, 3 and 4..5 inside the marker border. The target
            // columns start at x 80, 82 and 158 and are 2, 80 - 2 - 2 = 76 and 2 px wide. The
            // target rows start at y 60, 62 and 118 and are 2, 56 and 2 px high, so they fill the
            // 80x60 box at 80,60 exactly.
            Assert.Equal(new[] {
                "subimage images/frame.9.png 1 1 2 2 80 60 2 2",
                "subimage images/frame.9.png 1 3 2 1 80 62 2 56",
                "subimage images/frame.9.png 1 4 2 2 80 118 2 2",
                "subimage images/frame.9.png 3 1 1 2 82 60 76 2",
                "subimage images/frame.9.png 3 3 1 1 82 62 76 56",
                "subimage images/frame.9.png 3 4 1 2 82 118 76 2",
                "subimage images/frame.9.png 4 1 2 2 158 60 2 2",
                "subimage images/frame.9.png 4 3 2 1 158 62 2 56",
                "subimage images/frame.9.png 4 4 2 2 158 118 2 2" }, parts);
        }

        [Fact]
        public void ElementsAreDrawnByTheirLayer()
        {
            // Top (z 1) is listed before Frame (z 0) but drawn after it
            string[] frame = Frames(StoryRun.Run(StoryRun.Story("elements-images"), "wait 1\nframe\n"))[0];
            // The last subimage line is Top's: the whole 16x8 plain.png drawn into 40x30 at 80,60,
            // after all nine pieces of Frame.
            Assert.Equal("subimage images/plain.png 0 0 16 8 80 60 40 30", frame.Last(l => l.StartsWith("subimage")));
        }

        [Fact]
        public void TimerElementCountsAsAVariable()
        {
            // the click hides the button only when the timer "Clock" shows at least 2 seconds
            string[][] frames = Frames(StoryRun.Run(StoryRun.Story("elements-timer"), "wait 1\nclick 400 320\nwait 0.2\nframe\nwait 2\nclick 400 320\nwait 0.2\nframe\n"));
            // The click at about 1 s leaves the button in place, and the click 2.2 s later hides
            // it.
            Assert.Contains(Button, frames[0]);
            Assert.DoesNotContain(Button, frames[1]);
        }

        [Fact]
        public void FadeTransitionFadesTheNewSceneIn()
        {
            string[][] frames = Frames(StoryRun.Run(StoryRun.Story("elements-fade"), "wait 1\nclick 400 320\nwait 1.2\nframe\nwait 0.5\nframe\nwait 1\nframe\n"));
            // Takes the alpha byte of the one full-screen fill in colour 102030. In an ARGB value
            // such as 80102030, the two digits 8 places from the end give 0x80 = 128. A frame with
            // no such fill counts as 0, and more than one such fill makes Single throw.
            Func<string[], int> fadeAlpha = f => f.Where(l => l.StartsWith("fillrect 0 0 800 600 color=") && l.EndsWith("102030"))
                .Select(l => Convert.ToInt32(l.Substring(l.Length - 8, 2), 16)).DefaultIfEmpty(0).Single();
            // The first draw line of each frame is an opaque white fill of the whole screen.
            Assert.All(frames, f => Assert.Equal("fillrect 0 0 800 600 color=ffffffff", f[0]));
            // The fade is part way through 1.2 s after the click, lower half a second later, and
            // gone another second after that.
            Assert.InRange(fadeAlpha(frames[0]), 1, 254);
            Assert.InRange(fadeAlpha(frames[1]), 1, fadeAlpha(frames[0]) - 1);
            Assert.Equal(0, fadeAlpha(frames[2]));
        }

        [Fact]
        public void UnknownElementTypeIsReported()
        {
            string output = StoryRun.Run(StoryRun.Story("elements-unknown"), "wait 1\nframe\n");
            Assert.Contains("Unknown stage element type Nonsense of Thing.", output);
        }
    }
}
