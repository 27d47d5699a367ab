// Stands in for the multiplayer game server that storyStorage.client.MultiplayerApi calls over HTTP.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;

namespace gameserver
{
	// Serves on 127.0.0.1 at a free port, one game at a time; bodies and answers are JSON.
	// POST /createGame {userName, gameName, storyName, fileHash, numberOfPlayers} -> {error: null, id: 0}: the creator
	//   takes seat 0 (named userName; no name: "Player 1").
	// POST /waitingForStart -> {error: null, update: {pings, joined: {"seat": name}, readyChanged: [seat], left: []}}
	//   (what changed since the last answer), or null when the game starts.
	// The lobby's clock is the creator's polls (its program polls once a second): each poll after the first is one
	// second, in which the next of the joining players (the constructor's names, standing for other programs) takes a
	// free seat, else the first joined player who is not ready gets ready, else, when every seat is taken, the game
	// starts. Pings are 0 ms. Nobody leaves.
	public class GameServer
	{
		readonly string[] joining;
		string[] names, reportedNames;
		bool[] ready, reportedReady;
		int nextJoining, polls;

		public GameServer(params string[] joining) { this.joining = joining; }

		public int Start()
		{
			int port;
			standins.LocalHttp.Listen("/", Serve, out port);
			return port;
		}

		string Serve(string path, string body, HttpListenerResponse response)
		{
			object answer;
			response.StatusCode = 200;
			lock (this)
			{
				if (path == "/createGame") answer = CreateGame(JsonDocument.Parse(body).RootElement);
				else if (path == "/waitingForStart" && names != null) answer = WaitingForStart();
				else { answer = new { error = "no such call" }; response.StatusCode = 404; }
			}
			response.ContentType = "application/json";
			return JsonSerializer.Serialize(answer);
		}

		object CreateGame(JsonElement game)
		{
			int seats = game.GetProperty("numberOfPlayers").GetInt32();
			string userName = game.GetProperty("userName").GetString();
			names = new string[seats];
			reportedNames = new string[seats];
			ready = new bool[seats];
			reportedReady = new bool[seats];
			names[0] = string.IsNullOrEmpty(userName) ? "Player 1" : userName;
			nextJoining = polls = 0;
			return new { error = (string) null, id = 0 };
		}

		object WaitingForStart()
		{
			if (polls++ > 0)
			{
				int free = Array.IndexOf(names, null);
				int unready = -1;
				for (int seat = names.Length - 1; seat > 0; seat--) if (names[seat] != null && !ready[seat]) unready = seat;
				if (free >= 0 && nextJoining < joining.Length) names[free] = joining[nextJoining++];
				else if (unready >= 0) ready[unready] = true;
				else if (free < 0) return null;
			}
			Dictionary<string, string> joined = new Dictionary<string, string>();
			List<int> readyChanged = new List<int>();
			for (int seat = 0; seat < names.Length; seat++)
			{
				if (names[seat] != reportedNames[seat]) joined[seat.ToString()] = names[seat];
				if (ready[seat] != reportedReady[seat]) readyChanged.Add(seat);
			}
			names.CopyTo(reportedNames, 0);
			ready.CopyTo(reportedReady, 0);
			return new { error = (string) null, update = new { pings = new int[names.Length], joined, readyChanged, left = new int[0] } };
		}
	}
}
