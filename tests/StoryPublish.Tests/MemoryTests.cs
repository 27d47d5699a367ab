/*
 * Drives the "memory", "memory-default" and "memory-missing" stories through StoryRun with
 * scripted waits, clicks and drags, then checks the draw lines that each `frame` command printed.
 * Frames cuts the output into one array per frame, so each test reads its frames in the order its
 * script asks for them. Card works out which image a cell of a 4 x 3 grid of 100 x 100 cells shows
 * by matching the centres of drawn images to the cell's centre. The tests cover pair matching, the
 * block on turning a second card too soon, a random deal, a missing-image report and the quiz
 * elements.
 */
using System;
using System.Linq;
using Xunit;

namespace StoryPublish.Tests
{
    // The Memory card game and the quiz elements (drag-and-drop, multiple choice) with CheckCorrectness.
    public class MemoryTests
    {
        // the draw lines of each `frame` command in the output
        static string[][] Frames(string output)
        {
            // Skip(1) drops the text before the first "clear color="; inside a chunk, Skip(1)
            // drops the rest of that clear line, so only the frame's draw lines are left.
            return output.Split("clear color=").Skip(1)
                .Select(f => f.Split('\n').Skip(1).Where(l => !l.Contains(".hx:")).Select(l => l.Trim()).Where(l => l != "").ToArray())
                .ToArray();
        }

        // the image a card of the 4 x 3 grid (100 x 100 cards) shows: the last one drawn around the cell's centre
        static string Card(string[] frame, int cell)
        {
            // Cells are numbered row by row over four columns: cell 6 gives cx = 50 + 100 * 2 =
            // 250 and cy = 50 + 100 * 1 = 150.
            double cx = 50 + 100 * (cell % 4), cy = 50 + 100 * (cell / 4);
            // An image line splits as "image", path, x, y, width, height, and its centre x + w /
            // 2, y + h / 2 must lie within 1 pixel of the cell's centre on both axes. Last() takes
            // the image drawn last, which is the one on top, and throws if none matches.
            return frame.Where(l => l.StartsWith("image ")).Select(l => l.Split(' '))
                .Where(p => Math.Abs(double.Parse(p[2]) + double.Parse(p[4]) / 2 - cx) < 1 && Math.Abs(double.Parse(p[3]) + double.Parse(p[5]) / 2 - cy) < 1)
                .Select(p => p[1]).Last();
        }

        /// <summary>
        /// The test checks for this exact line to tell whether solving ran.
        /// </summary>
        const string Solved = "subimage images/solved.png 0 0 4 4 0 300 200 60";

        [Fact]
        public void MatchingPairStaysOpenAndSolvingRunsGameSolved()
        {
            // In this story a card is 200 x 150, so (100,75) and (300,75) hit the first two cards
            // of the top row. The wait between the clicks lets the first turn end.
            string[] frame = Frames(StoryRun.Run(StoryRun.Story("memory"), "wait 1\nclick 100 75\nwait 1\nclick 300 75\nwait 3\nframe\n"))[0];
            Assert.Contains("image images/card1.png 0 0 200 150", frame);
            Assert.Contains("image images/card1.png 200 0 200 150", frame);
            Assert.Contains(Solved, frame);
        }

        [Fact]
        public void NoCardTurnsWhileAnotherTurns()
        {
            // With no wait between them, the second click comes while the first card is still
            // turning, so the second card stays on its back and nothing is solved.
            string[] frame = Frames(StoryRun.Run(StoryRun.Story("memory"), "wait 1\nclick 100 75\nclick 300 75\nwait 2\nframe\n"))[0];
            Assert.Contains("image images/back.png 200 0 200 150", frame);
            Assert.DoesNotContain(Solved, frame);
        }

        [Fact]
        public void WrongPairOfTheDefaultGridTurnsBackAfterTwoSeconds()
        {
            // six attempts on untouched cards (0,1), (2,3) ... (10,11); the deal is random, so each is judged by the faces shown
            string script = "wait 1\nframe\n" + string.Concat(Enumerable.Range(0, 6).Select(i =>
                $"click {50 + 200 * (i % 2)} {50 + 100 * (i / 2)}\nwait 1\nclick {150 + 200 * (i % 2)} {50 + 100 * (i / 2)}\nwait 1\nframe\nwait 3\nframe\n"));
            // There is one frame before the attempts and two per attempt: 1 + 2 * 6 = 13.
            string[][] frames = Frames(StoryRun.Run(StoryRun.Story("memory-default"), script));
            Assert.Equal(13, frames.Length);
            Assert.All(Enumerable.Range(0, 12), cell => Assert.Equal("images/back.png", Card(frames[0], cell)));
            int wrongPairs = 0;
            for (int i = 0; i < 6; i++)
            {
                // Attempt i turns cells 2i and 2i + 1. For example, i = 3 clicks (250,150) and
                // (350,150), which are cells 6 and 7. Frame 1 + 2i is drawn 1 s after the second
                // click.
                string a = Card(frames[1 + 2 * i], 2 * i), b = Card(frames[1 + 2 * i], 2 * i + 1);
                Assert.NotEqual("images/back.png", a);
                Assert.NotEqual("images/back.png", b);
                if (a != b) wrongPairs++;
                // Frame 2 + 2i comes 3 s later: a matching pair still shows its faces, and a
                // mismatched pair shows its backs again.
                Assert.Equal(a == b ? a : "images/back.png", Card(frames[2 + 2 * i], 2 * i));
                Assert.Equal(a == b ? b : "images/back.png", Card(frames[2 + 2 * i], 2 * i + 1));
            }
            // The deal is random, so the test requires at least one mismatched pair to make sure
            // the turn-back case was checked.
            Assert.True(wrongPairs > 0);
        }

        [Fact]
        public void MissingPairImageOfTheDefaultGridIsReported()
        {
            string output = StoryRun.Run(StoryRun.Story("memory-missing"), "wait 1\nframe\n");
            Assert.Contains("Missing 'Image6' property in 'Cards' (telledex.Memory)", output);
        }

        [Fact]
        public void PlayerDragsTheItemAndChoosesAnAnswer()
        {
            // The drag presses on the item at (520,60), moves it in two steps and drops it at
            // (600,300). The click at (100,450) then picks the answer whose row is drawn with the
            // grey fill at y 420.
            string[] frame = Frames(StoryRun.Run(StoryRun.Story("memory"), "wait 1\ndown 520 60\nmove 560 150\nmove 600 300\nup 600 300\nclick 100 450\nwait 0.5\nframe\n"))[0];
            Assert.Contains("subimage images/apple.png 0 0 4 4 560 270 80 60", frame);
            Assert.Contains("fillrect 0 420 400 60 color=ffc0c0c0", frame);
            Assert.Contains("text \"Paris\" 0 420 size=20 color=ff000000 font=Fonts/Liberation Sans-Regular.ttf", frame);
        }

        [Fact]
        public void CheckCorrectnessRunsIsCorrectOrIsIncorrect()
        {
            // right: the apple dropped on the basket, answer 2; wrong: the apple left where it is, answer 1
            string[] right = Frames(StoryRun.Run(StoryRun.Story("memory"), "wait 1\ndown 520 60\nmove 600 300\nup 600 300\nclick 100 450\nclick 540 540\nwait 0.5\nframe\n"))[0];
            string[] wrong = Frames(StoryRun.Run(StoryRun.Story("memory"), "wait 1\nclick 100 370\nclick 540 540\nwait 0.5\nframe\n"))[0];
            // Each of the two checked elements gets its own indicator, at y 360 and y 420. The
            // right run draws no wrong image at all.
            Assert.Contains("subimage images/right.png 0 0 4 4 440 360 40 30", right);
            Assert.Contains("subimage images/right.png 0 0 4 4 440 420 40 30", right);
            Assert.DoesNotContain(right, l => l.Contains("wrong.png"));
            Assert.Contains("subimage images/wrong.png 0 0 4 4 440 360 40 30", wrong);
            Assert.Contains("subimage images/wrong.png 0 0 4 4 440 420 40 30", wrong);
            Assert.DoesNotContain(wrong, l => l.Contains("right.png"));
        }

        [Fact]
        public void QuizStateSurvivesLeavingTheSessionScene()
        {
            // Leave goes to Away, which comes straight back: the elements are made anew from their custom data
            string output = StoryRun.Run(StoryRun.Story("memory"), "wait 1\ndown 520 60\nmove 600 300\nup 600 300\nclick 100 500\nwait 0.5\nclick 700 540\nwait 2\nframe\n");
            // The scene is really left, so the state checked below comes from elements made anew.
            Assert.Contains("enters scene Away", output);
            string[] frame = Frames(output).Last();
            Assert.Contains("subimage images/apple.png 0 0 4 4 560 270 80 60", frame);
            // The click at (100,500) chose the row at y 480, so this line shows the chosen answer
            // was kept.
            Assert.Contains("fillrect 0 480 400 60 color=ffc0c0c0", frame);
        }
    }
}
