// Stands in for the Kha engine: the process entry point and the device commands on standard input.
//
// StoryPublish STORYFOLDER < commands. One command a line:
//   click X Y    mouse button 0 down, then up, at (X, Y)      down X Y / up X Y / move X Y
//   key NAME     a kha.Key (ESC, ENTER, BACKSPACE, LEFT...) down, then up
//   type TEXT    each character as Key.CHAR down, then up
//   wait S       runs the frames of S seconds (S * 60)
//   frame        runs a frame, then prints its draw calls (format: Graphics.cs)
//   quit         ends, as does the end of the input
// One frame (1/60 s of the simulated clock) runs after every other command.
//
// StoryPublish --serve story LOGIN:PASSWORD... | game PLAYER... | cloud: starts that server stand-in (stubs/storyserver with
// those users, stubs/gameserver with those joining players, stubs/cloudserver) on 127.0.0.1 at a free port, prints the
// setting that points a run at it (STORYPUBLISH_HTTP=127.0.0.1:PORT) and serves until its standard input ends.
using System;
using System.Globalization;

namespace kha
{
	public static class Launcher
	{
		public static int Main(string[] args)
		{
			if (args.Length > 0 && args[0] == "--serve") return serve(args);
			Assets.root = args.Length > 0 ? args[0] : ".";
			global::haxe.root.Main.main();
			string line;
			while ((line = Console.ReadLine()) != null)
				if (!command(line)) break;
			foreach (haxe.lang.Function f in System.shutdownListeners) f.__hx_invoke0_o();
			return 0;
		}

		static int serve(string[] args)
		{
			string[] names = args.Length > 2 ? args[2..] : new string[0];
			int port;
			switch (args.Length > 1 ? args[1] : "")
			{
				case "story":
					storyserver.StoryServer story = new storyserver.StoryServer();
					foreach (string user in names) story.AddUser(user.Substring(0, user.IndexOf(':')), user.Substring(user.IndexOf(':') + 1));
					port = story.Start();
					break;
				case "game": port = new gameserver.GameServer(names).Start(); break;
				case "cloud": port = new cloudserver.CloudServer().Start(); break;
				default: Console.Error.WriteLine("kha: --serve story|game|cloud"); return 1;
			}
			Console.WriteLine("STORYPUBLISH_HTTP=127.0.0.1:" + port);
			while (Console.ReadLine() != null) { }
			return 0;
		}

		// Runs one command line; false for quit.
		public static bool command(string line)
		{
			line = line.Trim();
			if (line.Length == 0) return true;
			int sp = line.IndexOf(' ');
			string cmd = sp < 0 ? line : line.Substring(0, sp), arg = sp < 0 ? "" : line.Substring(sp + 1);
			string[] xy = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			int x = xy.Length > 0 && int.TryParse(xy[0], out int px) ? px : 0, y = xy.Length > 1 && int.TryParse(xy[1], out int py) ? py : 0;
			kha.input.Mouse mouse = kha.input.Mouse.get(0);
			kha.input.Keyboard keyboard = kha.input.Keyboard.get(0);
			switch (cmd)
			{
				case "quit": return false;
				case "click": mouse.send(0, x, y); mouse.send(1, x, y); break;
				case "down": mouse.send(0, x, y); break;
				case "up": mouse.send(1, x, y); break;
				case "move": mouse.send(2, x, y); break;
				case "key":
					Key key = Key.byName(arg.Trim());
					if (key == null) Console.Error.WriteLine("kha: no key " + arg);
					else { keyboard.send(true, key, ""); keyboard.send(false, key, ""); }
					break;
				case "type":
					foreach (char ch in arg) { keyboard.send(true, Key.CHAR, ch.ToString()); keyboard.send(false, Key.CHAR, ch.ToString()); }
					break;
				case "wait":
					double s;
					if (!double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out s)) { Console.Error.WriteLine("kha: wait needs seconds"); break; }
					for (long i = (long)Math.Round(s * 60); i > 0; i--) System.frame();
					return true;
				case "frame":
					System.frame();
					foreach (string l in System.drawCalls()) Console.WriteLine(l);
					foreach (var c in kha.audio1.Audio.channels) if (!c.get_finished()) Console.WriteLine(c);
					return true;
				default: Console.Error.WriteLine("kha: unknown command " + line); break;
			}
			System.frame();
			return true;
		}
	}
}
