// Stands in for the Kha engine: System (start, frames), the simulated clock and Scheduler, mouse, keyboard and keys.
using System;
using System.Collections.Generic;

namespace kha
{
	public static class System
	{
		static readonly List<haxe.lang.Function> renderListeners = new List<haxe.lang.Function>();
		static readonly Framebuffer framebuffer = new Framebuffer();

		// There is no window: the callback runs at once.
		public static void init(string title, int width, int height, haxe.lang.Function callback) { callback.__hx_invoke0_o(); }

		// listener(framebuffer) is called each frame.
		public static void notifyOnRender(haxe.lang.Function listener) { renderListeners.Add(listener); }

		// listener() is called once when the program ends (quit or end of input).
		public static void notifyOnShutdown(haxe.lang.Function listener) { shutdownListeners.Add(listener); }

		internal static readonly List<haxe.lang.Function> shutdownListeners = new List<haxe.lang.Function>();

		// There is no window to resize.
		public static void changeResolution(int width, int height) { }

		public static object get_systemId() { return Environment.OSVersion.Platform.ToString(); }

		// One frame at the current time: queued callbacks and due time tasks, then rendering; then the clock moves 1/60 s on.
		public static void frame()
		{
			Scheduler.runDue();
			framebuffer.g2.lines.Clear();
			foreach (haxe.lang.Function f in renderListeners.ToArray()) f.__hx_invoke1_o(0.0, framebuffer);
			Scheduler.frames++;
		}

		// The draw calls of the last frame (see graphics2/Graphics in Graphics.cs).
		public static List<string> drawCalls() { return framebuffer.g2.lines; }
	}

	public class Framebuffer
	{
		public kha.graphics2.Graphics g2 = new kha.graphics2.Graphics();
	}

	public static class Scheduler
	{
		class Task
		{
			public int id;
			public haxe.lang.Function f;
			public double next, period, end, pausedAt = -1;
		}

		static readonly List<Task> tasks = new List<Task>();
		static readonly List<Action> pending = new List<Action>();
		static int lastId;
		internal static long frames;

		// Seconds on the simulated clock: frames run so far / 60.
		public static double time() { return frames / 60.0; }

		// task() runs `start` seconds from now, then every `period` seconds (none or 0: once), for `duration`
		// seconds after its first run (none or 0: until removed).
		public static int addTimeTask(haxe.lang.Function task, double start, haxe.lang.Null<double> period, haxe.lang.Null<double> duration)
		{
			Task t = new Task { id = ++lastId, f = task, next = time() + start, period = period.hasValue ? period.value : 0 };
			t.end = duration.hasValue && duration.value > 0 ? t.next + duration.value : double.PositiveInfinity;
			tasks.Add(t);
			return t.id;
		}

		public static void removeTimeTask(int id) { tasks.RemoveAll(t => t.id == id); }

		// A paused task does not run; on resume its next run and its end move later by the time it was paused.
		public static void pauseTimeTask(int id, bool paused)
		{
			foreach (Task t in tasks)
			{
				if (t.id != id || paused == t.pausedAt >= 0) continue;
				if (paused) { t.pausedAt = time(); continue; }
				t.next += time() - t.pausedAt;
				t.end += time() - t.pausedAt;
				t.pausedAt = -1;
			}
		}

		// Runs f at the start of the next frame (finished loads, HTTP answers).
		internal static void later(Action f) { pending.Add(f); }

		internal static void runDue()
		{
			while (pending.Count > 0)
			{
				Action f = pending[0];
				pending.RemoveAt(0);
				f();
			}
			double now = time() + 1e-9;
			while (true)
			{
				Task due = null;
				foreach (Task t in tasks) if (t.pausedAt < 0 && t.next <= now && (due == null || t.next < due.next)) due = t;
				if (due == null) break;
				if (due.next > due.end + 1e-9) { tasks.Remove(due); continue; }
				if (due.period > 0) due.next += due.period; else tasks.Remove(due);
				due.f.__hx_invoke0_o();
			}
		}
	}

	public class Key : haxe.lang.Enum
	{
		public Key(int index) : base(index) { }

		public override string getTag() { return __hx_constructs[index]; }

		public static readonly string[] __hx_constructs = { "BACKSPACE", "TAB", "ENTER", "SHIFT", "CTRL", "ALT", "CHAR", "ESC", "DEL", "UP", "DOWN", "LEFT", "RIGHT", "BACK" };
		public static readonly Key BACKSPACE = new Key(0);
		public static readonly Key TAB = new Key(1);
		public static readonly Key ENTER = new Key(2);
		public static readonly Key SHIFT = new Key(3);
		public static readonly Key CTRL = new Key(4);
		public static readonly Key ALT = new Key(5);
		public static readonly Key CHAR = new Key(6);
		public static readonly Key ESC = new Key(7);
		public static readonly Key DEL = new Key(8);
		public static readonly Key UP = new Key(9);
		public static readonly Key DOWN = new Key(10);
		public static readonly Key LEFT = new Key(11);
		public static readonly Key RIGHT = new Key(12);
		public static readonly Key BACK = new Key(13);
		static readonly Key[] all = { BACKSPACE, TAB, ENTER, SHIFT, CTRL, ALT, CHAR, ESC, DEL, UP, DOWN, LEFT, RIGHT, BACK };

		public static Key byName(string name) { int i = Array.IndexOf(__hx_constructs, name); return i < 0 ? null : all[i]; }
	}

	// Reads the process environment.
	public class EnvironmentVariables
	{
		public static readonly EnvironmentVariables instance = new EnvironmentVariables();

		public string getVariable(string name) { return Environment.GetEnvironmentVariable(name); }
	}
}

namespace kha.input
{
	// Listeners get numbers as (value, Runtime.undefined): down(button, x, y), up(button, x, y), move(x, y, moveX, moveY), wheel(delta).
	public class Mouse
	{
		static readonly Mouse the = new Mouse();
		readonly List<haxe.lang.Function[]> listeners = new List<haxe.lang.Function[]>();
		int lastX, lastY;

		public static Mouse get(int num = 0) { return num == 0 ? the : null; }

		public void notify(haxe.lang.Function down, haxe.lang.Function up, haxe.lang.Function move, haxe.lang.Function wheel)
		{
			listeners.Add(new[] { down, up, move, wheel });
		}

		static readonly object u = haxe.lang.Runtime.undefined;

		internal void send(int kind, int x, int y)
		{
			int mx = x - lastX, my = y - lastY;
			lastX = x;
			lastY = y;
			foreach (haxe.lang.Function[] l in listeners.ToArray())
			{
				if (l[kind] == null) continue;
				if (kind == 2) l[2].__hx_invoke4_o(x, u, y, u, mx, u, my, u);
				else l[kind].__hx_invoke3_o(0, u, x, u, y, u);
			}
		}
	}

	// Listeners: down(key, char), up(key, char); char is "" for keys other than Key.CHAR.
	public class Keyboard
	{
		static readonly Keyboard the = new Keyboard();
		readonly List<haxe.lang.Function[]> listeners = new List<haxe.lang.Function[]>();

		public static Keyboard get(int num = 0) { return num == 0 ? the : null; }
		public static Keyboard get(haxe.lang.Null<int> num) { return get(num.hasValue ? num.value : 0); }

		public void notify(haxe.lang.Function down, haxe.lang.Function up) { listeners.Add(new[] { down, up }); }

		// There is no on-screen keyboard.
		public void show() { }
		public void hide() { }

		internal void send(bool down, kha.Key key, string ch)
		{
			foreach (haxe.lang.Function[] l in listeners.ToArray())
				if (l[down ? 0 : 1] != null) l[down ? 0 : 1].__hx_invoke2_o(0, key, 0, ch);
		}
	}
}
