/*
 * Tests the "lang" story's language choice by running it through StoryRun with a script of waits,
 * clicks and frame dumps, then checking the text lines drawn in each frame. The first test splits
 * the output on each "clear color=", so f[1] is the first frame (the language menu) and f[2] is
 * the frame drawn after the click. The second test runs a copy of the story with multilingual
 * switched off.
 */
using System;
using System.IO;
using Xunit;

namespace StoryPublish.Tests
{
    // Multilingual stories on the story "lang": languages English (the untranslated values) and Deutsch;
    // the text Greeting is "Hello" / "Hallo", Name ("Kim") has no translation.
    public class LanguageTests
    {
        [Fact]
        public void AMultilingualStoryOffersItsLanguagesAndStartsInTheClickedOne()
        {
            // the language menu: Back (y 60..97.5), English (102.5..140.5), Deutsch (145.5..183.5)
            string[] f = StoryRun.Run(StoryRun.Story("lang"), "wait 0.2\nframe\nclick 400 160\nwait 0.5\nframe\n").Split("clear color=");
            Assert.Contains("text \"English\"", f[1]);
            Assert.Contains("text \"Deutsch\"", f[1]);
            Assert.DoesNotContain("text \"Hello\"", f[1]);
            Assert.Contains("text \"Hallo\" 0 0", f[2]);
            Assert.Contains("text \"Kim\" 0 300", f[2]);
            Assert.DoesNotContain("text \"Deutsch\"", f[2]);
        }

        [Fact]
        public void AStoryThatIsNotMultilingualStartsDirectlyInItsDefaultLanguage()
        {
            string dir = Path.Combine(Path.GetTempPath(), "storypublish-lang-" + Guid.NewGuid().ToString("N"));
            // Fonts is created before copying because File.Copy throws if the destination folder
            // is missing, and the story's font files sit in that subfolder.
            Directory.CreateDirectory(Path.Combine(dir, "Fonts"));
            foreach (string file in Directory.GetFiles(StoryRun.Story("lang"), "*", SearchOption.AllDirectories))
                File.Copy(file, Path.Combine(dir, Path.GetRelativePath(StoryRun.Story("lang"), file)));
            // The exact text "\"multilingual\": true" must match; if the spacing differed, nothing
            // would be replaced and the menu would still appear.
            File.WriteAllText(Path.Combine(dir, "stories.json"), File.ReadAllText(Path.Combine(dir, "stories.json")).Replace("\"multilingual\": true", "\"multilingual\": false"));
            string f = StoryRun.Run(dir, "wait 0.5\nframe\n");
            Assert.Contains("text \"Hello\" 0 0", f);
            Assert.DoesNotContain("Hallo", f);
            Assert.DoesNotContain("English", f);
        }
    }
}
