// Stand-in for the game's server: it serves the binds from server.txt beside the program and keeps the user's record.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public static class GameServer
{
	public static Dictionary<string, string> binds;

	// The user's presents as the server keeps them.
	public static int chip;

	static GameServer()
	{
		GameServer.Reset();
	}

	// Binds and record as server.txt has them; its line "chip" is the record's start.
	public static void Reset()
	{
		GameServer.binds = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "server.txt")).Where(l => l.Contains('=')).ToDictionary(l => l.Split('=')[0], l => l.Substring(l.IndexOf('=') + 1));
		GameServer.chip = int.Parse(GameServer.binds["chip"]);
		GameServer.binds.Remove("chip");
	}
}
