// The host's part: starts the game at preloaderMenu, as the built game does, and plays one typed
// command a line until the input ends or the game quits.
using System;
using UnityEngine;

public static class Program {

	public static void Main() {
		Game.Start();
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Game.Run(line);
	}
}
