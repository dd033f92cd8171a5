using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the game afresh at preloaderMenu and types the player's commands.</summary>
public abstract class Play {

	static readonly string[] way = { "wait 1.1", "click startButton", "wait 1.1", "click Button_Finish",
		"click tab1Button", "click sofaButton", "click nextButton", "click nextButton" };

	protected Play() {
		Game.Start();
	}

	protected static void Run(params string[] commands) {
		foreach (string command in commands)
			Game.Run(command);
	}

	/// <summary>Plays the way from preloaderMenu to scene: start, finish the house, place a sofa, next, next.</summary>
	protected static void Reach(string scene) {
		for (int step = 0; Application.loadedLevelName != scene; step++)
			Game.Run(way[step]);
	}

	protected static GameObject Find(string name) {
		return GameObject.Find(name);
	}

	/// <summary>Those of names that are shown.</summary>
	protected static string[] Shown(params string[] names) {
		return names.Where(name => Find(name) != null).ToArray();
	}

	protected static string[] Numbered(string prefix, int count) {
		return Enumerable.Range(1, count).Select(i => prefix + i).ToArray();
	}

	protected static float Alpha(string name) {
		return Find(name).GetComponent<Image>().color.a;
	}

	protected static Vector3 At(string name) {
		return Find(name).transform.position;
	}

	protected static void AssertAt(string name, float x, float y, float z) {
		Vector3 at = At(name);
		Assert.Equal(x, at.x, 4);
		Assert.Equal(y, at.y, 4);
		Assert.Equal(z, at.z, 4);
	}
}
