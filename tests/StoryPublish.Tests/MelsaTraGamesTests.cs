using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace StoryPublish.Tests
{
    // The MelsaTra games AGet1 (traffic city) and AGet2 (trees), the game actions, MelsaTraUser and
    // MelsaTraGetBiographyImage, on stories/melsa1 (see the comment at the top of its story.icml).
    public class MelsaTraGamesTests
    {
        static readonly string Story = StoryRun.Story("melsa1");

        static string[][] Frames(string output)
        {
            // Skip(1) drops the output before the first frame; each frame's first line, the rest
            // of the clear line, is dropped too, and so are blank and trace lines.
            return output.Split("clear color=").Skip(1)
                .Select(f => f.Split('\n').Skip(1).Select(l => l.Trim()).Where(l => l != "" && !l.Contains(".hx:")).ToArray())
                .ToArray();
        }

        static double[] Numbers(string line)
        {
            // Fields 2..5 of "image path x y w h" are the box; the invariant culture reads "." as
            // the decimal point.
            return line.Split(' ').Skip(2).Take(4).Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray();
        }

        // x of the centre of the city's car (an 8 x 8 red square)
        static double Car(string[] frame)
        {
            string line = frame.Single(l => l.StartsWith("fillrect ") && l.EndsWith(" 8 8 color=ffff0000"));
            // Plus half of the 8-wide square.
            return double.Parse(line.Split(' ')[1], CultureInfo.InvariantCulture) + 4;
        }

        static bool Shown(string[] frame, string image)
        {
            return frame.Any(l => l.StartsWith("subimage images/" + image + ".png "));
        }

        // the draw lines of the Trees game's images of one kind ("tree", "fruit", "leaf", "animal")
        static string[] Drawn(string[] frame, string kind)
        {
            return frame.Where(l => l.StartsWith("image images/" + kind)).ToArray();
        }

        /// <summary>
        /// The first digit anywhere in the line, taken as the species.
        /// </summary>
        static string Species(string line) => Regex.Match(line, @"\d").Value;

        /// <summary>
        /// Two frames after the click, so a change shows between them.
        /// </summary>
        static string Clicks(int x, int y) => "click " + x + " " + y + "\nframe\nframe\n";

        [Fact]
        public void ClickOnACarAgainstTheOneWayStreetRunsIsCorrectAndOnALawfulOneIsIncorrect()
        {
            // the car drives between x 100 and 300, east (the one-way street's way) and west (against it); the clicks
            // sweep the street's middle, where it never turns, for 5 s
            string sweep = string.Concat(new[] { 160, 172, 184, 196, 208, 220, 232 }.Select(x => "click " + x + " 150\nframe\n"));
            // 22 rounds of seven clicks, one per frame.
            string[][] frames = Frames(StoryRun.Run(Story, "wait 2\n" + string.Concat(Enumerable.Repeat(sweep, 22))));
            Assert.Contains("line 100 150 300 150 strength=4 color=ff808080", frames[0]);
            // The arrow's tip at 208 points east.
            Assert.Contains("triangle 208 150 192 158 192 142 color=ffffff00", frames[0]);
            double[] car = frames.Select(Car).ToArray();
            int first = Array.FindIndex(frames, f => Shown(f, "right") || Shown(f, "wrong"));
            Assert.True(first > 0);
            // The car must move between these frames for its direction to be known.
            Assert.NotEqual(car[first - 1], car[first]);
            // x falling means west, against the one-way street, which counts as right.
            bool west = car[first] < car[first - 1];
            Assert.Equal(west, Shown(frames[first], "right"));
            Assert.Equal(!west, Shown(frames[first], "wrong"));
            Assert.True(Shown(frames.Last(), "right") && Shown(frames.Last(), "wrong"));
        }

        [Fact]
        public void StartPauseAndFinishGamesChangeWhatMoves()
        {
            // started by the entry sequence; Hold = PauseGame City, Pause / Resume = PauseGames, Finish = FinishGames
            string[][] f = Frames(StoryRun.Run(Story, "wait 2\nframe\nframe\n" + Clicks(200, 540) + Clicks(40, 540) + Clicks(120, 540) + Clicks(280, 540)));
            // f[0] and f[1] follow the wait; each Clicks adds two frames, so f[2] follows Hold,
            // f[4] Pause, f[6] Resume and f[8] Finish.
            Func<int, bool> carMoves = i => Car(f[i]) != Car(f[i + 1]);
            Func<int, bool> fruitFalls = i => !Drawn(f[i], "fruit").SequenceEqual(Drawn(f[i + 1], "fruit"));
            Assert.True(carMoves(0) && fruitFalls(0));
            // Hold pauses only City: the car stops while fruit still falls.
            Assert.True(!carMoves(2) && fruitFalls(2));
            Assert.True(!carMoves(4) && !fruitFalls(4));
            Assert.True(carMoves(6) && fruitFalls(6));
            Assert.True(!carMoves(8) && !fruitFalls(8));
        }

        [Fact]
        public void TreesDropFruitAndLeavesAreRebuiltEachRoundAndTheSessionEndsWithItsStimulus()
        {
            // Frame k is drawn 0.5 * (k + 1) s in: 20 frames cover 10 s.
            string[][] f = Frames(StoryRun.Run(Story, string.Concat(Enumerable.Repeat("wait 0.5\nframe\n", 20))));
            Assert.All(f, frame => Assert.Equal(2, Drawn(frame, "tree").Length));
            // a fruit falls: the same x lower down half a second later
            Assert.Contains(Enumerable.Range(0, f.Length - 1), i => Drawn(f[i], "fruit").Select(Numbers).Any(a =>
                Drawn(f[i + 1], "fruit").Select(Numbers).Any(b => b[0] == a[0] && b[1] > a[1])));
            // a leaf of a species no tree shows
            Assert.Contains(f, frame => Drawn(frame, "leaf").Any(l => !Drawn(frame, "tree").Any(t => Species(t) == Species(l))));
            // the animals of a round's trees go with them
            Assert.Contains(Enumerable.Range(0, f.Length - 1), i => Drawn(f[i], "animal").Length > 0 && Drawn(f[i + 1], "animal").Length == 0);
            // f[10] is 5.5 s in and f[19] 10 s; the session ends between them.
            Assert.False(Shown(f[10], "over"));
            Assert.True(Shown(f[19], "over"));
        }

        [Fact]
        public void WithEverySpeciesShownNoForeignLeafFalls()
        {
            // Grove: two trees of its only species; its foreign-leaf picker would look for another species for ever
            string[][] f = Frames(StoryRun.Run(Story, "wait 3\nframe\n"));
            // "grove.png" matches only the trees, not groveleaf.
            Assert.Equal(2, Drawn(f[0], "grove.png").Length);
            // A leaf still falls, so the foreign-leaf picker does not loop.
            Assert.NotEmpty(Drawn(f[0], "groveleaf"));
        }

        [Fact]
        public void BiographyImageIsTheLeastShownOne()
        {
            // Pick: MelsaTraGetBiographyImage over Mom / Dad (counts 0, 0), the Image variable shown by FromVariable
            string[][] f = Frames(StoryRun.Run(Story, "wait 2\n" + string.Concat(Enumerable.Repeat("click 360 540\nframe\n", 4))));
            // The path field of the image FromVariable draws at 240 360 80 60.
            string[] shown = f.Select(frame => frame.Single(l => l.EndsWith(" 240 360 80 60")).Split(' ')[1]).ToArray();
            Assert.NotEqual(shown[0], shown[1]);
            Assert.NotEqual(shown[2], shown[3]);
            // With both counts at 0, the first two picks show each image once.
            Assert.Equal(new[] { "images/dad.png", "images/mom.png" }, shown.Take(2).OrderBy(s => s));
        }

        static haxe.ds.StringMap<object> Properties(params string[] pairs)
        {
            var properties = new haxe.ds.StringMap<object>();
            // Arguments are name/value pairs; an odd count indexes past the end.
            for (int i = 0; i < pairs.Length; i += 2) properties.set(pairs[i], new icml.Property(pairs[i + 1]));
            return properties;
        }

        static icml.Variable Variable(string name, string type)
        {
            return new icml.Variable(haxe.root.Xml.parse("<variable name=\"" + name + "\" type=\"" + type + "\"/>").firstElement());
        }

        [Fact]
        public void CountersAndAdaptationResultsGoToTheVariablesThePropertiesName()
        {
            telledex.melsaTra.MelsaTraUser.create();
            // Reset so the counts start from zero whatever ran before.
            var user = telledex.melsaTra.MelsaTraUser.get_the();
            user.reset();
            icml.Variable overall = Variable("MtOverall", "Integer"), accuracy = Variable("MtAccuracy", "String"), result = Variable("MtResult", "String");
            // The wrong counter writes to MtWrong, so that variable must exist.
            Variable("MtWrong", "Integer");
            var p = Properties("Feedback Overall", "MtOverall", "Feedback Wrong", "MtWrong", "Feedback Accuracy", "MtAccuracy",
                "Adaptation Accuracy Down", "0.8", "Adaptation Accuracy Up", "0.9", "Adaptation Result", "MtResult");
            for (int i = 0; i < 4; i++) user.increaseQuerdenkenFeedbackOverall(p);
            user.increaseQuerdenkenFeedbackWrong(p);
            user.setQuerdenkenFeedbackAccuracy(p);
            user.setQuerdenkenAdaptationResult(p);
            Assert.Equal(4, overall.GetValue());
            // 4 overall, 1 wrong: 3 / 4 = 75%.
            Assert.Equal("75%", accuracy.GetValue());
            // 0.75 is below Adaptation Accuracy Down (0.8), so the result is "-".
            Assert.Equal("-", result.GetValue());
        }
    }
}
