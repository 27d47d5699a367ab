/*
 * Runs the built program the way a user would and collects what it prints. Run starts it through
 * dotnet on a story folder, writes the script to standard input, then returns standard output
 * followed by standard error. Served starts a --serve process and reads the address it announces,
 * which a test can pass to Run as http. Its Dispose closes that process's input.
 */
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
            // Without a storage argument, each run gets a fresh temp folder, so runs share no
            // stored state.
            psi.Environment["STORYPUBLISH_STORAGE"] = storage ?? Path.Combine(Path.GetTempPath(), "storypublish-" + Guid.NewGuid().ToString("N"));
            if (http != null) psi.Environment["STORYPUBLISH_HTTP"] = http;
            using var p = Process.Start(psi);
            // Standard error is drained from the start, so the process does not stall while the
            // script is written.
            var err = p.StandardError.ReadToEndAsync();
            p.StandardInput.Write(script);
            p.StandardInput.Close();
            var output = p.StandardOutput.ReadToEndAsync();
            if (!p.WaitForExit(60000)) { p.Kill(); throw new TimeoutException(storyFolder); }
            // Standard output comes first, then standard error, not interleaved.
            return output.Result + err.Result;
        }
    }

    // A server stand-in started as a user starts it (README: StoryPublish --serve KIND ARGS); Dispose ends its input.
    public sealed class Served : IDisposable
    {
        readonly Process process;
        public readonly string Http;

        public Served(params string[] args)
        {
            var psi = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            psi.ArgumentList.Add(typeof(kha.Launcher).Assembly.Location);
            psi.ArgumentList.Add("--serve");
            foreach (string arg in args) psi.ArgumentList.Add(arg);
            process = Process.Start(psi);
            // The server's first output line carries "STORYPUBLISH_HTTP=" followed by the address;
            // only the address is kept.
            Http = process.StandardOutput.ReadLine().Replace("STORYPUBLISH_HTTP=", "");
        }

        public void Dispose()
        {
            // Closing input asks the server to end; after 10 seconds it is killed.
            process.StandardInput.Close();
            if (!process.WaitForExit(10000)) process.Kill();
        }
    }
}
