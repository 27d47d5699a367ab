using System;
using System.Linq;
using Xunit;

namespace StoryPublish.Tests
{
    // The MelsaTra games Biografie, Querdenken and Stadtplan on stories/melsa3 (see the comment at the top of its
    // story.icml): buttons Bio, Quer, Memo, Puzzle, Targets, Path, Finish, Check along the bottom; Check shows an
    // indicator for each feedback value the tests look for.
    public class MelsaTraPuzzleTests
    {
        /// <summary>
        /// Button i is centred at x 40 + 80 * i: Finish is button 6, Check button 7.
        /// </summary>
        const string Finish = "click 520 570\n", Check = "click 600 570\nframe\n";

        /// <summary>
        /// Scene(3) clicks 280 570, Puzzle; Scene(8) clicks 680 570.
        /// </summary>
        static string Scene(int button) => $"click {40 + 80 * button} 570\nwait 0.5\n";

        static string[][] Frames(string script)
        {
            // Opacity lines are dropped as well, so frames compare by their draw lines alone.
            return StoryRun.Run(StoryRun.Story("melsa3"), "wait 0.5\n" + script).Split("clear color=").Skip(1)
                .Select(f => f.Split('\n').Skip(1).Select(l => l.Trim()).Where(l => l != "" && !l.Contains(".hx:") && !l.StartsWith("opacity")).ToArray())
                .ToArray();
        }

        // the indicators shown
        static string Shown(string[] frame)
        {
            // [7..^4] strips "images/" and ".png": "images/qacc50.png" gives "qacc50".
            return string.Join(" ", frame.Where(l => l.StartsWith("subimage images/") && l.Contains(" 510 20 30")).Select(l => l.Split(' ')[1][7..^4]));
        }

        [Fact]
        public void BiografiePieceDroppedNearItsPlaceLocksThere()
        {
            // the piece (place 0,0) starts at 200,0; dropped at 50,0 it stays loose, then at 5,5 it locks at 0,0
            string[][] f = Frames(Scene(0) + "frame\ndown 300 100\nmove 150 100\nup 150 100\nframe\ndown 100 100\nup 55 105\nframe\ndown 50 50\nup 250 50\nframe\n");
            // Lines with a 4 x 4 box are left out; the piece and its border remain.
            Assert.Equal(new[] { "subimage images/photo.png 0 0 8 6 200 0 200 240", "subimage images/border.png 0 0 8 6 200 0 200 240" }, f[0].Where(l => !l.Contains(" 4 4 ")));
            Assert.Contains("subimage images/photo.png 0 0 8 6 50 0 200 240", f[1]);
            Assert.Equal("", Shown(f[1]));
            // Dropped at 5,5 the piece locks at its place 0,0; later drags leave it there.
            Assert.Contains("subimage images/photo.png 0 0 8 6 0 0 200 240", f[2]);
            Assert.Equal("solved", Shown(f[2]));
            Assert.Contains("subimage images/photo.png 0 0 8 6 0 0 200 240", f[3]);
        }

        [Fact]
        public void QuerdenkenCountsTheMarkedFormsAndFinishWritesTheAdaptation()
        {
            // form1 (fits "Farbe gleich 1") and form2 (does not) both marked: 2 judged, 1 wrong, none missed, 50% < 0.6
            string[][] f = Frames(Scene(1) + "click 280 150\nframe\nwait 2\nclick 280 150\nwait 4\n" + Finish + Check);
            Assert.Contains("image images/farbe.png 60 60 80 80", f[0]);
            Assert.Contains("image images/icon.png 100 100 40 40", f[0]);
            Assert.Contains("image images/separator.png 0 296 200 4", f[0]);
            Assert.Contains(f[0], l => l.StartsWith("text \"Farbe\" 80 170 size=16"));
            Assert.Contains(f[0], l => l.StartsWith("text \"gleich\" 76 236 size=16"));
            // the marker (48 x 44) centred on the marked form (40 x 40)
            string[] form = f[0].Single(l => l.StartsWith("image images/form1.png ")).Split(' ');
            Assert.Equal(new[] { "130", "40", "40" }, form[3..]);
            // The marker sits 4 px left and 2 px above the form: (48 - 40) / 2 and (44 - 40) / 2,
            // so y is 130 - 2.
            double x = double.Parse(form[2], System.Globalization.CultureInfo.InvariantCulture) - 4;
            Assert.Contains("image images/marker.png " + x.ToString(System.Globalization.CultureInfo.InvariantCulture) + " 128 48 44", f[0]);
            // 1 wrong of 2 judged is 50%, below 0.6: "minus".
            Assert.Equal("qoverall2 qwrong1 qmissed0 qacc50 minus", Shown(f[1]));
        }

        [Fact]
        public void StadtplanCardTurnedAndPlacedInTheGapCountsARightGap()
        {
            // the gap (0,1) is LR; with rotations its stack at 560,0 holds the shape as UD: one turn, then into the gap
            string[][] f = Frames(Scene(2) + "frame\n" + Scene(3) + "frame\nclick 640 80\ndown 600 40\nmove 300 40\nframe\nup 200 40\n" + Check);
            Assert.Contains("image images/target1.png 72 72 16 16", f[0]);
            Assert.Contains("image images/target2.png 392 232 16 16", f[0]);
            Assert.Contains("fillrect 160 0 160 160 color=ff000000", f[1]);
            Assert.Contains("image images/rotator.png 632 72 16 16", f[1]);
            Assert.Contains("fillrect 613.33 0 53.33 53.33 color=ffa0a0a0", f[1]);
            // Dragged from 600 to 300, the card at 560 is drawn at 260.
            Assert.Contains("fillrect 260 0 160 160 color=ff408040", f[2]);
            Assert.Contains("fillrect 260 53.33 53.33 53.33 color=ffa0a0a0", f[2]);
            Assert.Contains("fillrect 366.67 53.33 53.33 53.33 color=ffa0a0a0", f[2]);
            // Let go at x 200, inside cell (0,1) at 160..320.
            Assert.Contains("rect 160 0 160 160 strength=2 color=ffffffff", f[3]);
            Assert.Equal("solved qmissed0 gaps1 gright1 gacc100", Shown(f[3]));
        }

        [Fact]
        public void StadtplanPuzzleWithoutRotationsCountsCardsOfTheWrongShape()
        {
            // Puzzle2: gaps LR (0,1) and LD (0,2), their stacks at 560,0 and 560,160; a card let go off the map is put
            // away, then each gap gets the other's card
            string[][] f = Frames(Scene(8) + "frame\ndown 600 40\nup 700 400\nframe\ndown 600 200\nup 240 80\ndown 600 40\nup 400 40\n" + Check);
            Assert.Contains("fillrect 666.67 53.33 53.33 53.33 color=ffa0a0a0", f[0]);
            Assert.Contains("fillrect 613.33 266.67 53.33 53.33 color=ffa0a0a0", f[0]);
            Assert.DoesNotContain(f[0], l => l.StartsWith("image images/rotator.png"));
            // The card let go off the map goes back, so nothing changes.
            Assert.Equal(f[0], f[1]);
            Assert.Contains("fillrect 213.33 106.67 53.33 53.33 color=ffa0a0a0", f[2]);
            Assert.Contains("rect 320 0 160 160 strength=2 color=ffffffff", f[2]);
            Assert.Equal("solved qmissed0 gaps2 gacc0", Shown(f[2]));
        }

        [Fact]
        public void StadtplanTargetsGivenToTheCardsCountTheRightOnes()
        {
            // target 1 picked (slot 560,0) and given to both target cells: right at 0,0, wrong at 1,2
            string[][] f = Frames(Scene(4) + "frame\nclick 640 80\nclick 80 80\nclick 400 240\n" + Check);
            Assert.Contains("image images/missing.png 72 72 16 16", f[0]);
            Assert.Contains("image images/target2.png 560 160 160 160", f[0]);
            Assert.Contains("image images/target1.png 392 232 16 16", f[1]);
            Assert.Contains("rect 560 0 160 160 strength=2 color=ffffff00", f[1]);
            Assert.Equal("solved qmissed0 targets2 tright1 tacc50", Shown(f[1]));
        }

        [Fact]
        public void StadtplanPathStepsBackVisitsTheTargetsAndFinishWritesTheAdaptation()
        {
            // after a right puzzle: from 0,0 down to 1,0 and back, then along the top to target 2 at 1,2 (3 steps,
            // the shortest): no detour and all gaps right give "+"
            string puzzle = Scene(3) + "click 640 80\ndown 600 40\nup 200 40\n";
            string[][] f = Frames(puzzle + Scene(5) + "frame\nclick 80 240\nclick 80 80\nclick 240 80\nclick 400 80\nframe\nclick 400 240\n" + Finish + Check);
            Assert.Contains("image images/visited1.png 72 72 16 16", f[0]);
            Assert.Contains("image images/target2.png 392 232 16 16", f[0]);
            Assert.Contains("fillrect 60 60 40 40 color=ffff0000", f[0]);
            Assert.Contains("fillrect 380 60 40 40 color=ffff0000", f[1]);
            Assert.Contains("image images/visited2.png 392 232 16 16", f[2]);
            // Three steps taken against a shortest path of three.
            Assert.Equal("solved qmissed0 gaps1 gright1 gacc100 min3 taken3 racc0 plus", Shown(f[2]));
        }
    }
}
