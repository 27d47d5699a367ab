using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace StoryPublish.Tests
{
    // stories/media: sound and video elements, the character and the dialogue overlay, the actions that
    // play them and the animation actions of the start scene's entry sequence (see the comment in its story.icml).
    public class MediaTests
    {
        static readonly string Story = StoryRun.Story("media");
        /// <summary>
        /// 330 frames at 60 per second are 5.5 s, past the 5 s entry sequence.
        /// </summary>
        static readonly string Frames330 = string.Concat(Enumerable.Repeat("frame\n", 330));

        // The draw lines of each frame from the one in which the start scene is entered (traces left out).
        static List<List<string>> RawFrames(string script)
        {
            var frames = new List<List<string>>();
            bool entered = false;
            foreach (string line in StoryRun.Run(Story, script).Split('\n'))
            {
                // Lines before the entry are dropped, and so is any line before the first clear
                // after it; each clear opens a new frame, and trace lines (".hx:") are skipped.
                if (line.Contains("enters scene Start.")) entered = true;
                else if (entered && line.StartsWith("clear ")) frames.Add(new List<string>());
                else if (frames.Count > 0 && !line.Contains(".hx:")) frames[frames.Count - 1].Add(line);
            }
            return frames;
        }

        // Frames from the one in which the entry actions ran (the first showing the picture FromVariable set):
        // frames[k] is drawn k/60 s after the actions started.
        static List<List<string>> Frames(string script = null)
        {
            // The first frame showing b.png at FromVariable's box is frame 0, the one in which the
            // entry actions ran.
            return RawFrames(script ?? Frames330).SkipWhile(f => !f.Contains("subimage images/b.png 0 0 2 2 720 0 80 60")).ToList();
        }

        // "X Y W H" where the frame draws the image, or null
        static string Box(List<string> frame, string image)
        {
            string line = frame.FirstOrDefault(l => l.Contains(" " + image + " "));
            // A subimage line carries its source rectangle after the path, so it skips six fields
            // and others skip two: "subimage images/b.png 0 0 2 2 720 0 80 60" gives "720 0 80
            // 60".
            return line == null ? null : string.Join(" ", line.Split(' ').Skip(line.StartsWith("subimage") ? 6 : 2));
        }

        // the opacity the image is drawn with
        static string Opacity(List<string> frame, string image)
        {
            int i = frame.FindIndex(l => l.Contains(" " + image + " "));
            // Takes the last opacity line before the image, ignoring "opacity pop"; throws if the
            // image or such a line is missing.
            return frame.Take(i).Last(l => l.StartsWith("opacity ") && l != "opacity pop").Substring(8);
        }

        static bool Says(List<string> frame, string text)
        {
            // Speech text starts at x 55, right of the 42-wide portrait drawn at x 4.
            return frame.Any(l => l.StartsWith("text \"Narrator: " + text + "\" 55 "));
        }

        static bool Plays(List<string> frame, string sound)
        {
            // The trailing space keeps one sound path from matching a longer one.
            return frame.Any(l => l.StartsWith("sound " + sound + " "));
        }

        [Fact]
        public void BackgroundVideoIsDrawnBehindTheSceneAndVideoInItsBox()
        {
            // Frame 10 is 1/6 s into the entry actions.
            List<string> frame = Frames()[10];
            Assert.Equal("video videos/backdrop.mp4 0 0 800 600", frame[0]);
            Assert.Equal("400 0 200 150", Box(frame, "videos/clip.mp4"));
            // The clip is drawn before the slider, so it lies beneath it.
            Assert.True(frame.IndexOf("video videos/clip.mp4 400 0 200 150") < frame.FindIndex(l => l.Contains("images/slider.png")));
        }

        [Fact]
        public void DialogueOverlayShowsSpeechAndOptionsWhichRunTheirStimulus()
        {
            // after the entry sequence (5 s): options stacked from the bottom, the speech box with portrait above,
            // the "-" button; "-" minimises to "+", "+" maximises; "Tell me more" runs OnMore (whose first action,
            // a fade of a missing element, does not stop it); "Goodbye" leaves the scene: the overlay is empty.
            List<List<string>> frames = RawFrames("wait 6\nframe\nclick 790 500\nframe\nclick 790 590\nframe\nclick 100 550\nframe\nclick 100 580\nwait 1\nframe\n");
            // Counting from the end ties each frame to the script's five frame commands, however
            // many frames come before.
            List<string> shown = frames[frames.Count - 5];
            // The overlay's last 12 draw lines: Goodbye at 565 and Tell me more at 530 (35 high
            // each), the speech box 480..530, then the "-" button at 780..800.
            Assert.Equal(new[] {
                "fillrect 0 565 780 35 color=ffffffff", "rect 0 565 780 35 strength=1 color=ff0000ff",
                "text \"Goodbye\" 5 570 size=20 color=ff0000ff font=Fonts/Liberation Sans-Regular.ttf",
                "fillrect 0 530 780 35 color=ffffffff", "rect 0 530 780 35 strength=1 color=ff0000ff",
                "text \"Tell me more\" 5 535 size=20 color=ff0000ff font=Fonts/Liberation Sans-Regular.ttf",
                "fillrect 0 480 800 50 color=ffffffff", "rect 0 480 800 50 strength=1 color=ff0000ff",
                "image images/narrator.png 4 484 42 42",
                "text \"Narrator: The video is over.\" 55 485 size=20 color=ff0000ff font=Fonts/Liberation Sans-Regular.ttf",
                "rect 780 480 20 35 strength=1 color=ff0000ff",
                "text \"-\" 785 485 size=20 color=ff0000ff font=Fonts/Liberation Sans-Regular.ttf" }, shown.Skip(shown.Count - 12));
            List<string> minimised = frames[frames.Count - 4];
            // Minimised, the "+" button at y 570 is the overlay's last draw line.
            Assert.Equal("text \"+\" 785 570 size=20 color=ff0000ff font=Fonts/Liberation Sans-Regular.ttf", minimised[minimised.Count - 1]);
            Assert.DoesNotContain(minimised, l => l.Contains("Goodbye") || l.Contains("Narrator"));
            Assert.Contains(frames[frames.Count - 3], l => l.Contains("\"Goodbye\""));
            // The click at 100 550 falls in Tell me more (530..565).
            Assert.True(Says(frames[frames.Count - 2], "You asked for more."));
            // The click at 100 580 falls in Goodbye (565..600).
            Assert.DoesNotContain(frames[frames.Count - 1], l => l.StartsWith("text") || l.StartsWith("rect"));
        }

        [Fact]
        public void FromVariableShowsTheImageTheVariableNames()
        {
            // FromVariable first shows a.png; by frame 2 it has switched to b.png in the same box.
            List<List<string>> frames = RawFrames(string.Concat(Enumerable.Repeat("frame\n", 20)));
            Assert.Equal("720 0 80 60", Box(frames[0], "images/a.png"));
            Assert.Equal("720 0 80 60", Box(frames[2], "images/b.png"));
            Assert.Null(Box(frames[2], "images/a.png"));
        }

        [Fact]
        public void AnimateSlidesInFromTheLeftOverItsDuration()
        {
            List<List<string>> frames = Frames();
            // The slider moves from x -80 to 80 over 1 s: 160 px in 60 frames, so x 0 at frame 30,
            // then it stays.
            Assert.Equal("-80 60 80 60", Box(frames[0], "images/slider.png"));
            Assert.Equal("0 60 80 60", Box(frames[30], "images/slider.png"));
            Assert.Equal("80 60 80 60", Box(frames[60], "images/slider.png"));
            Assert.Equal("80 60 80 60", Box(frames[100], "images/slider.png"));
        }

        [Fact]
        public void AnimateAppearFlashGrowsTheBeamThenShowsTheTargetUnderAFadingHighlight()
        {
            // Delay 0.5 s, flash 0.3 s, then 1 s of highlight
            List<List<string>> frames = Frames();
            // The 0.5 s delay ends at frame 30, so nothing is drawn at 29; the flash ends at 0.8 s
            // (frame 48).
            Assert.Null(Box(frames[29], "images/beam.png"));
            Assert.Null(Box(frames[29], "images/flash.png"));
            Assert.Equal("200 150 80 60", Box(frames[39], "images/beam.png"));
            Assert.Null(Box(frames[39], "images/flash.png"));
            Assert.Equal("200 150 80 60", Box(frames[60], "images/flash.png"));
            // The glow is twice the target, centred on it: 200 - 40, 150 - 30, 160 x 120.
            Assert.Equal("160 120 160 120", Box(frames[60], "images/glow.png"));
            // 0.8 at 0.2 s into the 1 s highlight; the highlight ends at 1.8 s (frame 108), so no
            // glow at 110.
            Assert.Equal("0.8", Opacity(frames[60], "images/glow.png"));
            Assert.Null(Box(frames[110], "images/glow.png"));
            Assert.Equal("200 150 80 60", Box(frames[110], "images/flash.png"));
        }

        [Fact]
        public void ImageFadeInAndOutChangeOpacityEveryFrameOfTheirDuration()
        {
            // FadeIn: 1 s from 0; FadeOut: 1 s after a delay of 0.5 s. The Animate listed before FadeOut ends at 1 s:
            // FadeOut still changes in that frame.
            List<List<string>> frames = Frames();
            // FadeIn: 0 at frame 0, half at 30, full after 60 frames.
            Assert.Equal("0", Opacity(frames[0], "images/fadein.png"));
            Assert.Equal("0.5", Opacity(frames[30], "images/fadein.png"));
            Assert.Equal("1", Opacity(frames[70], "images/fadein.png"));
            // FadeOut starts at frame 30 and is half done at 60 and finished by 120.
            Assert.Equal("1", Opacity(frames[29], "images/fadeout.png"));
            Assert.Equal("0.5", Opacity(frames[60], "images/fadeout.png"));
            // Each of FadeOut's 60 frames, including frame 60 where the Animate ends, must lower
            // the opacity.
            for (int k = 31; k <= 90; k++)
                Assert.True(double.Parse(Opacity(frames[k], "images/fadeout.png"), System.Globalization.CultureInfo.InvariantCulture)
                    < double.Parse(Opacity(frames[k - 1], "images/fadeout.png"), System.Globalization.CultureInfo.InvariantCulture), "frame " + k);
            Assert.Equal("0", Opacity(frames[120], "images/fadeout.png"));
        }

        [Fact]
        public void OscillateSizePulsesAroundTheCentreAndEndsAtTheOriginalSize()
        {
            // Frequency 1, Amplitude 0.5, 2 s: 1.5x at 0.5 s, 1x at 1 s, 0.5x at 1.5 s
            List<List<string>> frames = Frames();
            // Base 160 x 120 centred at 400,300: 1.5x is 240 x 180 at 280,210, 0.5x is 80 x 60 at
            // 360,270; frame 150 is after the 2 s.
            Assert.Equal("280 210 240 180", Box(frames[30], "images/pulse.png"));
            Assert.Equal("320 240 160 120", Box(frames[60], "images/pulse.png"));
            Assert.Equal("360 270 80 60", Box(frames[90], "images/pulse.png"));
            Assert.Equal("320 240 160 120", Box(frames[150], "images/pulse.png"));
        }

        [Fact]
        public void ScaleUpGrowsFromNothingBeyondItsSizeAndSettles()
        {
            List<List<string>> frames = Frames();
            // Centre 640,300, final 160 x 120: 0.7x at frame 30 (112 x 84), an overshoot to 1.05x
            // at 45 (168 x 126), 1x at 60.
            Assert.Equal("640 300 0 0", Box(frames[0], "images/pop.png"));
            Assert.Equal("584 258 112 84", Box(frames[30], "images/pop.png"));
            Assert.Equal("556 237 168 126", Box(frames[45], "images/pop.png"));
            Assert.Equal("560 240 160 120", Box(frames[60], "images/pop.png"));
        }

        [Fact]
        public void SpeechActShowsItsTextAndBlocksWhileItsSoundPlays()
        {
            // Speech/Hello.wav lasts 2 s
            List<List<string>> frames = Frames();
            Assert.True(Says(frames[0], "Welcome, traveller!"));
            Assert.Contains("image images/narrator.png 4 484 42 42", frames[0]);
            // The 2 s sound is 120 frames: the speech still shows at 119, and the next one at 121.
            Assert.True(Says(frames[119], "Welcome, traveller!"));
            Assert.True(Plays(frames[117], "Speech/Hello.wav"));
            Assert.True(Says(frames[121], "Now a beep."));
            Assert.False(Plays(frames[121], "Speech/Hello.wav"));
        }

        [Fact]
        public void SoundPlayWaitingHoldsTheSequenceForTheSoundsLength()
        {
            // sounds/beep.wav lasts 1 s; then the clip is shown alone
            List<List<string>> frames = Frames();
            Assert.True(Plays(frames[178], "sounds/beep.wav"));
            Assert.True(Says(frames[178], "Now a beep."));
            // Opacity lines left out, the clip is the only thing drawn.
            Assert.Equal(new[] { "video videos/clip.mp4 400 0 200 150" }, frames[182].Where(l => !l.StartsWith("opacity")));
        }

        [Fact]
        public void LoopingSoundDoesNotHoldTheSequenceAndPlaysUntilSoundStop()
        {
            // a click on Pop loops the 1 s beep ("Wait while playing" too) and then speaks; a click on Pulse stops it
            List<List<string>> frames = RawFrames("wait 6\nclick 640 300\n" + string.Concat(Enumerable.Repeat("frame\n", 100)) + "click 400 300\nframe\n");
            int last = frames.Count - 1;
            Assert.True(Says(frames[0], "The beep goes on."));
            Assert.True(Plays(frames[last - 1], "sounds/beep.wav"));
            Assert.False(Plays(frames[last], "sounds/beep.wav"));
        }

        [Fact]
        public void VideoPlayShownAloneHoldsTheSequenceUntilItEnds()
        {
            // videos/clip.mp4 lasts 1.5 s; the scene comes back, the video in its box
            List<List<string>> frames = Frames();
            // The clip shown alone at frame 268; by 273 the scene and the next speech are back.
            Assert.Equal(new[] { "video videos/clip.mp4 400 0 200 150" }, frames[268].Where(l => !l.StartsWith("opacity")));
            Assert.True(Says(frames[273], "The video is over."));
            Assert.Equal("video videos/backdrop.mp4 0 0 800 600", frames[273][0]);
            Assert.Equal("400 0 200 150", Box(frames[273], "videos/clip.mp4"));
        }

        [Fact]
        public void VideoShownAloneWithoutWaitingGivesTheSceneBackWhenItEnds()
        {
            // a click on the picture plays videos/short.mp4 (0.5 s) alone, not waiting for it; a second click again
            string play = "click 760 30\n" + string.Concat(Enumerable.Repeat("frame\n", 40));
            List<List<string>> frames = Frames(Frames330 + play + play);
            int last = frames.Count - 1;
            Assert.Equal(new[] { "video videos/short.mp4 600 150 200 150" }, frames[last - 30].Where(l => !l.StartsWith("opacity")));
            Assert.True(Says(frames[last], "The video is over."));
            Assert.Equal("600 150 200 150", Box(frames[last], "videos/short.mp4"));
        }
    }
}
