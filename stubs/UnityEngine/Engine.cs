// Stands in for the Unity engine: the scene's objects and the frame loop that the player drives.
// Not the real engine: no renderer, physics or audio.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<GameObject> doomed = new List<GameObject>();
		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
		internal static bool buildingPrefab;
		internal static string levelToLoad;
		internal static bool anyKeyDown;
		internal static KeyCode heldKey;
		static GameObject pressed;
		static bool pressing, releasing;
		static string lastError;

		/// <summary>Set by Application.Quit.</summary>
		public static bool quit;

		/// <summary>Builds the scene that LoadLevel has just cleared for.</summary>
		public static Action<string> sceneLoader;

		/// <summary>The pointer, in screen pixels.</summary>
		public static Vector3 pointer;

		/// <summary>Starts afresh: no objects, no level, time at 1, no input, sound on.</summary>
		public static void Reset() {
			objects.Clear();
			behaviours.Clear();
			doomed.Clear();
			levelToLoad = null;
			Application.loadedLevelName = null;
			Time.timeScale = 1;
			AudioListener.pause = false;
			quit = anyKeyDown = pressing = releasing = false;
			heldKey = KeyCode.None;
			pressed = null;
			lastError = null;
			pointer = new Vector3(0, 0);
		}

		/// <summary>An object outside every scene, found by nothing and sent nothing; only its copies live.</summary>
		public static GameObject Prefab(Func<GameObject> build) {
			buildingPrefab = true;
			try {
				return build();
			} finally {
				buildingPrefab = false;
			}
		}

		/// <summary>The next frame presses the pointer on target; the frames after it drag it.</summary>
		public static void Press(GameObject target) {
			pressed = target;
			pressing = anyKeyDown = true;
		}

		/// <summary>The next frame releases the pointer on what it pressed.</summary>
		public static void Release() {
			releasing = true;
		}

		/// <summary>Holds key through the next frame.</summary>
		public static void Hold(KeyCode key) {
			heldKey = key;
			anyKeyDown = true;
		}

		/// <summary>The root objects of the scene, kept ones included, in the order they were made.</summary>
		public static IEnumerable<GameObject> Roots() {
			return objects.Where(o => o.ownTransform.parentTransform == null).ToList();
		}

		public static void Frame() {
			foreach (MonoBehaviour behaviour in behaviours.ToArray()) {
				if (!behaviour.started && Live(behaviour)) {
					behaviour.started = true;
					Send(behaviour, "Start");
				}
			}
			if (pressed != null && !pressed.destroyed && pressed.Active) {
				Send(pressed, releasing ? "OnMouseUp" : pressing ? "OnMouseDown" : "OnMouseDrag");
				UI.Button button = pressed.GetComponent<UI.Button>();
				if (releasing && button != null && button.onClick != null)
					Run(button.onClick.Invoke, pressed.name + " click");
			}
			if (releasing)
				pressed = null;
			pressing = releasing = false;
			foreach (MonoBehaviour behaviour in behaviours.ToArray()) {
				if (behaviour.started && Live(behaviour))
					Send(behaviour, "Update");
			}
			foreach (GameObject go in doomed)
				Remove(go);
			doomed.Clear();
			if (levelToLoad != null) {
				string level = levelToLoad;
				levelToLoad = null;
				foreach (GameObject root in Roots())
					if (!root.kept)
						Remove(root);
				Application.loadedLevelName = level;
				if (sceneLoader != null)
					sceneLoader(level);
			}
			anyKeyDown = false;
			heldKey = KeyCode.None;
		}

		static bool Live(MonoBehaviour behaviour) {
			return !behaviour.go.destroyed && behaviour.go.Active;
		}

		static void Send(GameObject go, string message) {
			foreach (Component component in go.components.ToArray())
				if (component is MonoBehaviour && !go.destroyed)
					Send((MonoBehaviour)component, message);
		}

		/// <summary>Calls the message if the behaviour's class declares it, at any access level.</summary>
		static void Send(MonoBehaviour behaviour, string message) {
			Type type = behaviour.GetType();
			string key = type.FullName + "." + message;
			MethodInfo method;
			if (!messages.TryGetValue(key, out method)) {
				for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
					method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				messages[key] = method;
			}
			if (method != null)
				Run(() => method.Invoke(behaviour, null), key);
		}

		/// <summary>Prints what a call throws, as Unity logs it; the same error again in a row is printed once.</summary>
		static void Run(Action call, string where) {
			try {
				call();
			} catch (Exception e) {
				if (e is TargetInvocationException)
					e = e.InnerException;
				string error = e.GetType().Name + ": " + e.Message + " (in " + where + ")";
				if (error != lastError)
					Console.WriteLine(error);
				lastError = error;
			}
		}

		/// <summary>Awake for the behaviours of go and its children that are now active, once each.</summary>
		internal static void Wake(GameObject go) {
			if (go.prefab || go.destroyed || !go.Active)
				return;
			foreach (Component component in go.components.ToArray()) {
				MonoBehaviour behaviour = component as MonoBehaviour;
				if (behaviour != null && !behaviour.awoken) {
					behaviour.awoken = true;
					Send(behaviour, "Awake");
				}
			}
			foreach (Transform child in go.ownTransform.children.ToArray())
				Wake(child.go);
		}

		static void Remove(GameObject go) {
			if (go.destroyed)
				return;
			go.destroyed = true;
			objects.Remove(go);
			behaviours.RemoveAll(b => b.go == go);
			if (go.ownTransform.parentTransform != null)
				go.ownTransform.parentTransform.children.Remove(go.ownTransform);
			foreach (Transform child in go.ownTransform.children.ToArray())
				Remove(child.go);
		}
	}
}
