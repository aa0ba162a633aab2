/*
 * The start: builds the scene, runs the first frame, then reads the player's commands from standard
 * input (see Commands) and prints what the screen shows after each. With no more input the game
 * quits, and its components get OnApplicationQuit. Settings: see Settings.
 */
using System;

public static class Program {
	public static int Main(string[] args) {
		Settings.FromArguments(args);
		Scene.Build();
		Commands commands = new Commands();
		UnityEngine.Engine.Frame();
		Print(commands.Changes());
		string line;
		while (!commands.Ended && (line = Console.ReadLine()) != null) {
			Console.WriteLine("> " + line);
			Print(commands.Run(line));
		}
		if (!commands.Ended) Print(commands.Run("quit"));
		return 0;
	}

	static void Print(System.Collections.Generic.IEnumerable<string> lines) {
		foreach (string l in lines) Console.WriteLine(l);
	}
}
