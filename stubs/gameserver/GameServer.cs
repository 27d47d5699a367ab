// Stands in for the multiplayer game server that storyStorage.client.MultiplayerApi and kha.network.Session reach (in-process, one game, no network).
using System;
using haxe.lang;

namespace gameserver
{
	// The program that creates the game takes seat 0 (named userName; no name: "Player 1"). The players named in the setting
	// STORYPUBLISH_GAMESERVER (comma-separated) stand for other programs that join: on the simulated clock one of them
	// takes a free seat each second, and a joined one is ready a second later. When every seat is taken and everyone
	// who joined is ready, the game starts. The waiting callback gets what changed at the next frame and then each
	// second, {error: null, update: {pings, joined (seat -> name), readyChanged (seats), left (seats)}}, and null when
	// the game starts. Pings are 0 ms: every player is in this process. Nobody leaves.
	public class GameServer : Function
	{
		public static GameServer game;

		string[] names, reportedNames;
		bool[] ready, reportedReady;
		string[] remote;
		int nextRemote, task;
		Function waiting;

		GameServer(string userName, int numberOfPlayers) : base(0, 0)
		{
			names = new string[numberOfPlayers];
			reportedNames = new string[numberOfPlayers];
			ready = new bool[numberOfPlayers];
			reportedReady = new bool[numberOfPlayers];
			names[0] = string.IsNullOrEmpty(userName) ? "Player 1" : userName;
			remote = (Environment.GetEnvironmentVariable("STORYPUBLISH_GAMESERVER") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
		}

		// Accepts the game (answer {error: null} at the next frame) and makes this program's session, seat 0.
		public static void createGame(string userName, int numberOfPlayers, Function callback)
		{
			game = new GameServer(userName, numberOfPlayers);
			kha.network.Session.current = new kha.network.Session(new Seat(0));
			game.task = kha.Scheduler.addTimeTask(game, 1, new Null<double>(1, true), default(Null<double>));
			kha.Scheduler.later(() => callback.__hx_invoke1_o(0.0, answer(null)));
		}

		public static void waitingForStart(Function callback)
		{
			game.waiting = callback;
			kha.Scheduler.later(game.report);
		}

		// one second of the server: a player joins, or one gets ready, or the game starts
		public override object __hx_invoke0_o()
		{
			if (waiting == null) return null;
			int free = Array.IndexOf(names, null);
			int unready = -1;
			for (int seat = names.Length - 1; seat > 0; seat--) if (names[seat] != null && !ready[seat]) unready = seat;
			if (free >= 0 && nextRemote < remote.Length) names[free] = remote[nextRemote++];
			else if (unready >= 0) ready[unready] = true;
			else if (free < 0)
			{
				kha.Scheduler.removeTimeTask(task);
				waiting.__hx_invoke1_o(0.0, null);
				return null;
			}
			report();
			return null;
		}

		void report()
		{
			haxe.root.Array<int> pings = new haxe.root.Array<int>(), readyChanged = new haxe.root.Array<int>();
			haxe.ds.IntMap<object> joined = new haxe.ds.IntMap<object>();
			for (int seat = 0; seat < names.Length; seat++)
			{
				pings.push(0);
				if (names[seat] != reportedNames[seat]) joined.set(seat, names[seat]);
				if (ready[seat] != reportedReady[seat]) readyChanged.push(seat);
			}
			names.CopyTo(reportedNames, 0);
			ready.CopyTo(reportedReady, 0);
			waiting.__hx_invoke1_o(0.0, answer(new DynamicObject(new int[] { Runtime.hash("pings"), Runtime.hash("joined"), Runtime.hash("readyChanged"), Runtime.hash("left") },
				new object[] { pings, joined, readyChanged, new haxe.root.Array<int>() }, new int[0], new double[0])));
		}

		static object answer(object update)
		{
			return new DynamicObject(new int[] { Runtime.hash("error"), Runtime.hash("update") }, new object[] { null, update }, new int[0], new double[0]);
		}

		// a player's end of the session; the other players have no program to send to or receive from
		class Seat : HxObject, kha.network.Client
		{
			readonly int id;

			public Seat(int id) { this.id = id; }

			public int get_id() { return id; }

			public void send(haxe.io.Bytes bytes, bool mandatory) { }

			public void receive(Function receiver) { }

			public void onClose(Function close) { }
		}
	}
}
