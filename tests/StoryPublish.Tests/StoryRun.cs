using System;
using System.Diagnostics;
using System.IO;

namespace StoryPublish.Tests
{
    // Runs the program as a user starts it: the built StoryPublish on a story folder, commands on standard input.
    public static class StoryRun
    {
        public static string Root
        {
            get
            {
                string dir = AppContext.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "StoryPublish.csproj"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        public static string Story(string name) => Path.Combine(Root, "tests", "StoryPublish.Tests", "stories", name);

        public static string Run(string storyFolder, string script, string storage = null, string http = null)
        {
            var psi = new ProcessStartInfo("dotnet", "\"" + typeof(kha.Launcher).Assembly.Location + "\" \"" + storyFolder + "\"")
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
            };
            psi.Environment["STORYPUBLISH_STORAGE"] = storage ?? Path.Combine(Path.GetTempPath(), "storypublish-" + Guid.NewGuid().ToString("N"));
            if (http != null) psi.Environment["STORYPUBLISH_HTTP"] = http;
            using var p = Process.Start(psi);
            var err = p.StandardError.ReadToEndAsync();
            p.StandardInput.Write(script);
            p.StandardInput.Close();
            string output = p.StandardOutput.ReadToEnd();
            if (!p.WaitForExit(60000)) { p.Kill(); throw new TimeoutException(output); }
            return output + err.Result;
        }
    }
}
