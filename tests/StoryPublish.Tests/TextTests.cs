using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace StoryPublish.Tests
{
    // Text elements on the story stories/text (see the comment in its story.icml for the layout).
    public class TextTests
    {
        static readonly string story = StoryRun.Story("text");

        // the draw lines of each printed frame (a frame starts with "clear")
        static string[][] Frames(string output)
        {
            // The leading newline lets an output that begins with "clear " split too, and Skip(1)
            // drops anything printed before the first frame. A frame's first line is the rest of
            // its clear line.
            return ("\n" + output).Split("\nclear ").Skip(1).Select(f => f.Split('\n')).ToArray();
        }

        static string[] LastFrame(string output)
        {
            return Frames(output).Last();
        }

        static bool Has(string[] frame, string start)
        {
            return frame.Any(l => l.StartsWith(start));
        }

        [Fact]
        public void RichTextIsDrawnWithItsMarkupAndAlignment()
        {
            // "Bold and red " (a line break ends a line as a space: 130 px) centred in 400 px starts at 135, "lined" at 175.
            string[] frame = LastFrame(StoryRun.Run(story, "wait 1\nframe\n"));
            Assert.Contains(frame, l => l.StartsWith("text \"Bold\" 135 0 size=20") && l.EndsWith("font=Fonts/Liberation Sans-Bold.ttf"));
            Assert.Contains(frame, l => l.StartsWith("text \" and \" 175 0") && l.EndsWith("font=Fonts/Liberation Sans-Regular.ttf"));
            Assert.Contains(frame, l => l.StartsWith("text \"red\" 225 0 size=20 color=ffff0000"));
            // only "lined", which ends the text on the second line, is underlined (at its baseline + 2)
            Assert.Equal(new[] { "line 175 47 225 47 " }, frame.Where(l => l.StartsWith("line ")).Select(l => l.Substring(0, 19)).ToArray());
            // the first paragraph of Story, wrapped to 200 px
            Assert.True(Has(frame, "text \"First paragraph \" 0 120 "));
            Assert.True(Has(frame, "text \"wraps over two \" 0 145 "));
            Assert.True(Has(frame, "text \"lines.\" 0 170 "));
            Assert.False(Has(frame, "text \"Second"));
        }

        [Fact]
        public void ParagraphsAreAppendedAndRemoved()
        {
            // Each click at 670 555 appends a paragraph one 25 px line below the last: First ends
            // at 170, so Second lands at 195 and Third at 220. The three clicks at 760 555 then
            // remove paragraphs.
            string[][] frames = Frames(StoryRun.Run(story, "wait 1\nclick 670 555\nframe\nclick 670 555\nframe\nclick 760 555\nclick 760 555\nclick 760 555\nframe\n"));
            Assert.True(Has(frames[0], "text \"Second paragraph.\" 0 195 "));
            Assert.False(Has(frames[0], "text \"Third"));
            Assert.True(Has(frames[1], "text \"Third paragraph.\" 0 220 "));
            Assert.False(Has(frames[2], "text \"First"));
            Assert.False(Has(frames[2], "text \"Second"));
        }

        [Fact]
        public void TypedCharactersShowInTheFocusedInput()
        {
            // Name is at (80, 420); the caret follows "Ada" (3 * 10 px).
            string[] frame = LastFrame(StoryRun.Run(story, "wait 1\ntype x\nclick 200 435\ntype Ada\nframe\n"));
            Assert.True(Has(frame, "text \"Ada\" 80 420 size=20"));
            // The caret is 25 px tall, from 420 to 445, at 80 + 30 = 110.
            Assert.True(Has(frame, "line 110 420 110 445 "));
            // The "type x" before any click reaches no input.
            Assert.False(Has(frame, "text \"x"));
        }

        [Fact]
        public void AClickInACentredInputPlacesTheCaretOnTheCharacterUnderIt()
        {
            // Code (400..560) centres "Ada" at 465; a click at 486 falls after "Ad", where "x" goes in and the caret follows.
            string[] frame = LastFrame(StoryRun.Run(story, "wait 1\nclick 480 495\ntype Ada\nclick 486 495\ntype x\nframe\n"));
            // "Ada" (30 px) starts at 465, so 486 is 21 px in, nearest the boundary at 20, after
            // "Ad". "Adxa" (40 px) centred on 480 starts at 460, and the caret after "Adx" is at
            // 460 + 30 = 490.
            Assert.True(Has(frame, "text \"Adxa\" 460 480 "));
            Assert.True(Has(frame, "line 490 480 490 505 "));
        }

        [Fact]
        public void TabMovesTheFocusInReadingOrder()
        {
            // The story lists Note, City, Name; reading order is Name, City (same row, right), Note (below).
            string[] frame = LastFrame(StoryRun.Run(story, "wait 1\nclick 200 435\ntype A\nkey TAB\ntype B\nkey TAB\ntype C\nframe\n"));
            Assert.True(Has(frame, "text \"A\" 80 420 "));
            Assert.True(Has(frame, "text \"B\" 400 420 "));
            Assert.True(Has(frame, "text \"C\" 80 480 "));
        }

        [Fact]
        public void TypingReplacesTheSelectionAndBackspaceDeletes()
        {
            // Dragging over "Ada" (80..110) selects it; typing replaces it; BACKSPACE then takes the last character.
            string script = "wait 1\nclick 200 435\ntype Ada Lovelace\nframe\ndown 81 435\nmove 110 435\nup 110 435\nframe\ntype Augusta\nkey BACKSPACE\nframe\n";
            string[][] frames = Frames(StoryRun.Run(story, script));
            // The selection is filled 30 px wide by 25 px high, and its text is drawn white.
            Assert.True(Has(frames[1], "fillrect 80 420 30 25 "));
            Assert.True(Has(frames[1], "text \"Ada\" 80 420 size=20 color=ffffffff"));
            // "Augusta" minus its last character, taken by BACKSPACE, leaves "August".
            Assert.True(Has(frames[2], "text \"August Lovelace\" 80 420 "));
        }

        static int FreePort()
        {
            // With port 0 the system picks an unused port. The listener is stopped so the test can
            // bind that port itself.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // a copy of the story whose URL names the port
        static string StoryWithPort(int port)
        {
            string dir = Path.Combine(Path.GetTempPath(), "storypublish-text-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(story, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(dir, Path.GetRelativePath(story, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            string icml = Path.Combine(dir, "story.icml");
            // Every "PORT" in the copied story.icml becomes the chosen number.
            File.WriteAllText(icml, File.ReadAllText(icml).Replace("PORT", port.ToString()));
            return dir;
        }

        [Fact]
        public async Task SendToWebServicePutsTheAnswerIntoTheVariable()
        {
            int port = FreePort();
            using var server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            string asked = null;
            // Answers a single request only, with "Hello " followed by the name query value.
            Task serve = Task.Run(() =>
            {
                HttpListenerContext c = server.GetContext();
                asked = c.Request.Url.PathAndQuery;
                byte[] body = System.Text.Encoding.UTF8.GetBytes("Hello " + c.Request.QueryString["name"]);
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            });
            // Reply shows its paragraph only when the condition reads "Hello Ada" from Answer.
            string[] frame = LastFrame(StoryRun.Run(StoryWithPort(port), "wait 1\nclick 200 435\ntype Ada\nclick 680 435\nwait 0.2\nframe\n"));
            // Fails after 5 s instead of waiting on a request that never arrived.
            await serve.WaitAsync(TimeSpan.FromSeconds(5));
            Assert.Equal("/greet?name=Ada", asked);
            Assert.True(Has(frame, "text \"Welcome, Ada!\" 0 540 "));
        }

        [Fact]
        public void AFailedRequestDoesNotHoldTheActions()
        {
            // Nothing listens on the port: the request fails, the action ends, and a click shows the next paragraph.
            string[] frame = LastFrame(StoryRun.Run(StoryWithPort(FreePort()), "wait 1\nclick 200 435\ntype Ada\nclick 680 435\nwait 0.2\nclick 670 555\nframe\n"));
            // With the failed request over, one append click puts Second at 195, as it does
            // without a request.
            Assert.True(Has(frame, "text \"Second paragraph.\" 0 195 "));
            Assert.False(Has(frame, "text \"Welcome"));
        }
    }
}
