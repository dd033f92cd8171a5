// The host's part: the typed commands (click, drag, key, wait, show), played as frames on the
// stand-in for the Unity engine.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Game {

	/// <summary>
	/// A drag moves the pointer in this many equal steps, one frame each: from x 400 to 600 it
	/// passes 440, 480, 520, 560, 600.
	/// </summary>
	const int DragFrames = 5;

	/// <summary>Starts afresh at preloaderMenu, with that scene started.</summary>
	public static void Start() {
		// The loader is set before LoadLevel because LoadLevel only records the level. The first
		// frame builds the scene at its end, and the second runs Start on the behaviours that
		// scene added.
		Engine.Reset();
		Engine.sceneLoader = Scenes.Load;
		Application.LoadLevel("preloaderMenu");
		Engine.Frame();
		Engine.Frame();
	}

	/// <summary>Carries out one command, then plays one more frame; a command it can't carry out prints why and changes nothing.</summary>
	public static void Run(string line) {
		// Empty entries are dropped, so a blank or all-space line plays no frame at all.
		string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		string problem = Play(words);
		if (problem != null) {
			Console.WriteLine(problem);
			return;
		}
		// After a click whose call loads a level, the level is built at the end of the release
		// frame. This extra frame is where the new scene's Start methods run.
		Engine.Frame();
	}

	static string Play(string[] words) {
		// Find returns only active objects, so an inactive object can't be clicked, dragged or
		// shown by name.
		GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
		float x = 0, y = 0;
		switch (words[0]) {
		case "click":
		case "drag":
			if (target == null)
				return NoObject(words);
			bool drag = words[0] == "drag";
			if (drag && (words.Length != 4 || !Number(words[2], out x) || !Number(words[3], out y)))
				return "drag takes NAME X Y, the screen point to drag to";
			Vector3 from = Camera.main.WorldToScreenPoint(target.transform.position);
			Engine.pointer = from;
			// Press marks the target, so the frame after sends it OnMouseDown. For a drag, each of
			// the next frames sends OnMouseDrag; the release frame sends OnMouseUp and fires any
			// Button. A click takes two frames, plus the one Run adds.
			Engine.Press(target);
			Engine.Frame();
			for (int i = 1; drag && i <= DragFrames; i++) {
				Engine.pointer = new Vector3(from.x + (x - from.x) * i / DragFrames, from.y + (y - from.y) * i / DragFrames);
				Engine.Frame();
			}
			Engine.Release();
			Engine.Frame();
			return null;
		case "key":
			KeyCode key;
			// TryParse also takes numbers, so "1" is read as the member with that value. IsDefined
			// rejects numbers that name no member.
			if (words.Length != 2 || !Enum.TryParse(words[1], out key) || !Enum.IsDefined(typeof(KeyCode), key))
				return "key takes one of: " + string.Join(", ", Enum.GetNames(typeof(KeyCode)));
			// The key is down only in the next frame; Frame clears it at its end.
			Engine.Hold(key);
			Engine.Frame();
			return null;
		case "wait":
			if (words.Length != 2 || !Number(words[1], out x) || x < 0)
				return "wait takes a number of seconds";
			// Fifty frames a second, whatever the timeScale: "wait 1.1" plays 55 frames.
			for (int frame = 0; frame < Math.Round(x * 50); frame++)
				Engine.Frame();
			return null;
		case "show":
			if (words.Length > 1 && target == null)
				return NoObject(words);
			Console.WriteLine("scene " + Application.loadedLevelName + ", timeScale " + Text(Time.timeScale) + ", AudioListener.pause " + AudioListener.pause);
			// A named object is shown with its inactive descendants. Without a name, each active
			// root is listed and inactive subtrees are skipped.
			if (target != null)
				Show(target.transform, 0, true);
			else
				foreach (GameObject root in Engine.Roots())
					Show(root.transform, 0, false);
			return null;
		default:
			return "unknown command " + words[0] + "; the commands are click, drag, key, wait and show";
		}
	}

	static string NoObject(string[] words) {
		return words.Length > 1 ? "no active object " + words[1] : words[0] + " takes the name of an object";
	}

	static bool Number(string word, out float value) {
		// The invariant culture makes "0.5" parse whatever the machine's locale.
		return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	/// <summary>A line an object, indented under its parent; below a shown object, inactive parts are marked.</summary>
	static void Show(Transform t, int depth, bool inactiveToo) {
		GameObject go = t.gameObject;
		if (!go.activeSelf && !inactiveToo)
			return;
		string line = new string(' ', depth * 2) + go.name + (go.activeSelf ? "" : " (inactive)");
		if (go.tag != "Untagged")
			line += " [" + go.tag + "]";
		line += " at " + Text(t.position) + " scale " + Text(t.localScale) + " rot " + Text(t.rotation.eulerAngles.z);
		Image image = go.GetComponent<Image>();
		if (image != null)
			line += " alpha " + Text(image.color.a) + (image.sprite == null ? "" : " sprite " + image.sprite.name);
		Animation animation = go.GetComponent<Animation>();
		if (animation != null && animation.playing != null)
			line += " clip " + animation.playing;
		Console.WriteLine(line);
		for (int i = 0; i < t.childCount; i++)
			Show(t.GetChild(i), depth + 1, inactiveToo);
	}

	static string Text(float value) {
		// Up to four decimals, trailing zeros dropped: 1.25 gives "1.25", 1 gives "1".
		return value.ToString("0.####", CultureInfo.InvariantCulture);
	}

	static string Text(Vector3 v) {
		return "(" + Text(v.x) + ", " + Text(v.y) + ", " + Text(v.z) + ")";
	}
}
