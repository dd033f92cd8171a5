// Stands in for the Unity engine: camera, animation, UI, input, time, sound and the application.
// Not the real engine: nothing is drawn, animated or heard.
using System;
using System.Linq;

namespace UnityEngine {

	/// <summary>An 800 x 600 pixel screen centred on the camera, 100 pixels a world unit; z is the distance in front.</summary>
	public sealed class Camera : Component {

		public static Camera main {
			get { return Engine.objects.Where(o => o.Active && o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}

		public Vector3 ScreenToWorldPoint(Vector3 p) {
			Vector3 eye = transform.position;
			return new Vector3(eye.x + (p.x - 400) / 100, eye.y + (p.y - 300) / 100, eye.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p) {
			Vector3 eye = transform.position;
			return new Vector3((p.x - eye.x) * 100 + 400, (p.y - eye.y) * 100 + 300, p.z - eye.z);
		}
	}

	/// <summary>Records the clip it was told to play.</summary>
	public sealed class Animation : Component {
		public bool animatePhysics;
		public string playing;

		public void Play(string animation) {
			playing = animation;
		}
	}

	public static class AudioListener {
		public static bool pause;
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class Input {
		public static Vector3 mousePosition {
			get { return Engine.pointer; }
		}

		/// <summary>True only in the frame a key or a mouse button goes down.</summary>
		public static bool anyKeyDown {
			get { return Engine.anyKeyDown; }
		}

		public static bool GetKey(KeyCode key) {
			return Engine.heldKey == key && key != KeyCode.None;
		}
	}

	public static class Time {
		public static float timeScale = 1;

		/// <summary>A fixed step of 1/50 s, scaled.</summary>
		public static float deltaTime {
			get { return 0.02f * timeScale; }
		}
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name) {
			Engine.levelToLoad = name;
		}

		public static void Quit() {
			Engine.quit = true;
		}
	}
}

namespace UnityEngine.UI {

	public sealed class Image : Component {
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
	}

	/// <summary>Runs its wired call when the pointer is released on it.</summary>
	public sealed class Button : Component {
		public Action onClick;
	}
}
