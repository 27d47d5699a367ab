using System;
using System.Linq;
using Xunit;

namespace StoryPublish.Tests
{
    // The MelsaTra Sprache levels 1-3 and the Kategorie-Memory on stories/melsa2: a scene per game (menu buttons at the
    // top), Finish runs FinishGames, Check shows an indicator image for each feedback value (Right 1/2, Wrong 1,
    // Used 4, Adapt +/-/=).
    public class MelsaTraSpracheTests
    {
        /// <summary>
        /// Check ends with a frame so the indicators land in the last frame read, while Finish
        /// draws no frame and leaves the frame indices unchanged.
        /// </summary>
        const string Finish = "click 720 540\n", Check = "click 600 540\nwait 0.2\nframe\n";

        /// <summary>
        /// Each frame starts with its clear line, so the rest of that line is skipped, and text
        /// before the first clear is not a frame. Lines containing ".hx:" and blank lines are
        /// dropped.
        /// </summary>
        static string[][] Frames(string output)
        {
            return output.Split("clear color=").Skip(1)
                .Select(f => f.Split('\n').Skip(1).Where(l => !l.Contains(".hx:")).Select(l => l.Trim()).Where(l => l != "").ToArray())
                .ToArray();
        }

        /// <summary>
        /// The prefix waits for the menu, clicks the game's button and waits 1 s for its scene. It
        /// has no frame command, so frames[0] is the script's first frame.
        /// </summary>
        static string[][] Run(string menuX, string menuY, string script)
        {
            return Frames(StoryRun.Run(StoryRun.Story("melsa2"), $"wait 0.5\nclick {menuX} {menuY}\nwait 1\n" + script));
        }

        // the indicators Check showed
        static string Shown(string[] frame)
        {
            // Names are listed in this fixed order, not in draw order, so the expected strings
            // follow it, e.g. "right1 wrong1 minus".
            return string.Join(" ", new[] { "right1", "right2", "wrong1", "used4", "plus", "minus", "same" }
                .Where(i => frame.Any(l => l.StartsWith("subimage images/" + i + ".png"))));
        }

        [Fact]
        public void Level1CountsTheRightCategoryAndTheWrongRejection()
        {
            // one category, shown: its button is right, "Nichts passt" wrong; hovering shows the hover art
            string[][] frames = Run("80", "30", "move 400 250\nframe\nclick 400 250\nclick 400 400\n" + Finish + Check);
            // The word is the one text at y 48 with size 32; Split('"')[1] takes the quoted text.
            string word = frames[0].Single(l => l.StartsWith("text") && l.Contains(" 48 size=32")).Split('"')[1];
            Assert.Contains(word, new[] { "Apfel", "Birne" });
            Assert.Contains("image images/buttonhover.png 40 192 720 120", frames[0]);
            Assert.Contains(frames[0], l => l.StartsWith("text \"Obst\""));
            // The example under the category is always the other fruit, e.g. "(z.B. Birne)" when
            // the word is Apfel.
            Assert.Contains(frames[0], l => l.StartsWith("text \"(z.B. " + (word == "Apfel" ? "Birne" : "Apfel") + ")\""));
            Assert.Contains("image images/reject.png 266.67 360 266.67 96", frames[0]);
            Assert.Contains(frames[0], l => l.StartsWith("text \"Nichts passt\""));
            // frames[1] is the frame drawn by Check.
            Assert.Equal("right1 wrong1 minus", Shown(frames[1]));
        }

        [Fact]
        public void ResetGameVariablesStartsTheCountsOver()
        {
            // C29: two right answers with Reset (ResetGameVariables) between them count as one
            Assert.Equal("right1 same", Shown(Run("80", "30", "click 400 250\nclick 40 585\nclick 400 250\n" + Finish + Check)[0]));
        }

        [Fact]
        public void Level1NichtsPasstIsRightWhenTheWordsCategoryIsNotShown()
        {
            // Obst (Apfel) and Tiere (Hund), one of them shown
            string[][] frames = Run("80", "120", "frame\nclick 400 400\n" + Finish + Check);
            // The word is Apfel or Hund, and only one of the two categories is on screen, so the
            // expected feedback depends on which was drawn.
            string word = frames[0].Single(l => l.Contains(" 48 size=32")).Split('"')[1];
            bool shown = frames[0].Any(l => l.StartsWith("text \"" + (word == "Apfel" ? "Obst" : "Tiere") + "\""));
            Assert.Equal(shown ? "wrong1 minus" : "right1 same", Shown(frames[1]));
        }

        [Fact]
        public void Level2CountsAWrongLetterAndTheWordTypedRight()
        {
            // "Hund" in the code D+ H* N% U~: key H, a wrong x (shown red), the back key, then "und" typed
            string[][] frames = Run("280", "30", "click 240 300\ntype x\nframe\nclick 720 300\ntype und\n" + Finish + Check);
            Assert.Contains("text \"Tiere\" 370 0 size=24 color=ff008000 font=Fonts/Liberation Sans-Regular.ttf", frames[0]);
            Assert.Contains(frames[0], l => l.StartsWith("text \"H\" 92.5 72 size=30 color=ff000000"));
            // The wrong x is drawn red in the second letter slot (x 292.5), where the u of "Hund"
            // belongs.
            Assert.Contains(frames[0], l => l.StartsWith("text \"x\" 292.5 72 size=30 color=ffff0000"));
            Assert.Contains(frames[0], l => l.StartsWith("text \"~\" 295.5 164 size=18 color=ff0000ff"));
            Assert.Contains(frames[0], l => l.StartsWith("text \"%\" 396 380 size=16"));
            Assert.Contains("image images/back.png 640 240 160 240", frames[0]);
            Assert.Equal("right1 wrong1 minus", Shown(frames[1]));
        }

        [Fact]
        public void Level3GapsAreTypedFromLeftToRight()
        {
            // all 4 letters of "Hund" left out (picked in random order, typed from the left): a wrong x taken back, then "hund"
            string[][] frames = Run("480", "30", "type x\nframe\nkey BACKSPACE\ntype hund\n" + Finish + Check);
            Assert.Contains(frames[0], l => l.StartsWith("text \"x\" 92.5 72 size=30 color=ffff0000"));
            // Unlike level 2, where "~" sits at y 164, level 3 draws no code symbols.
            Assert.DoesNotContain(frames[0], l => l.Contains(" 164 size=18"));
            Assert.Equal("right1 wrong1 minus", Shown(frames[1]));
        }

        [Fact]
        public void Level3ShowsTheLettersOutsideTheGaps()
        {
            string[] frame = Run("480", "120", "frame\n")[0];
            string[] given = frame.Where(l => l.Contains(" 72 size=30")).ToArray();
            Assert.Equal(2, given.Length);
            // Split(' ')[2] is the x of a one-letter text, and x / 200 gives its index in "Hund",
            // e.g. 92.5 -> 0 (H) and 292.5 -> 1 (u).
            Assert.All(given, l => Assert.Contains($"text \"{"Hund"[(int)(double.Parse(l.Split(' ')[2]) / 200)]}\"", l));
            Assert.Equal(4, frame.Count(l => l.StartsWith("fillrect") && l.Contains(" 139 160 10 ")));
        }

        [Fact]
        public void KategoriememoryPairsOfOneCategoryFlyAwayOthersTurnBack()
        {
            // 2 x 2 cards, categories Obst (a1, a2) and Tiere (b1, b2): the top pair, then the bottom pair
            string pair = "click {0} {1}\nwait 1\nclick {2} {1}\nwait 1\nframe\nwait 2\nframe\n";
            // frames[0] is the hover frame, [1] and [2] the top pair, [3] and [4] the bottom pair,
            // and [5] Check.
            string[][] frames = Run("680", "30", "move 200 90\nframe\n" + string.Format(pair, 200, 90, 600) + string.Format(pair, 200, 270, 600) + Finish + Check);
            Assert.Contains("image images/cardhover.png 20 9 360 162", frames[0]);
            Assert.Contains("image images/panel.png 420 384 360 96", frames[0]);
            Assert.Contains(frames[0], l => l.StartsWith("text \"Tiere\""));
            // The face is the image path at a card's place, e.g. "images/a1.png" for the card at
            // 20 9.
            string Face(string[] frame, int x, int y) => frame.Single(l => l.StartsWith("image images/") && l.EndsWith($" {x} {y} 360 162")).Split(' ')[1];
            string a = Face(frames[1], 20, 9), b = Face(frames[1], 420, 9);
            // "images/" is 7 characters long, so [7] is the category letter, e.g. 'a' in
            // "images/a1.png".
            bool right = a[7] == b[7];
            Assert.DoesNotContain("images/cardback.png", a + b);
            // a found pair leaves, a wrong one shows its backs again
            Assert.Equal(right ? 2 : 4, frames[2].Count(l => l.StartsWith("image images/cardback.png")));
            string c = Face(frames[3], 20, 189), d = Face(frames[3], 420, 189);
            // With two categories on four cards, the bottom pair matches exactly when the top pair
            // did.
            Assert.Equal(right, c[7] == d[7]);
            // both pairs found: one round, more than "Adaptation Rounds Up" 0; none: fewer than "Adaptation Rounds Down" 1
            Assert.Equal(right ? "right2 used4 plus" : "used4 minus", Shown(frames[5]));
        }
    }
}
