// The host's part: each scene's objects, as the Unity scenes hold them, with the project's own
// components added in an order that lets every Start find what it needs, and the UI buttons wired
// to the calls that the scene makes. There is no art: an object carries an Image only where a
// script reads one.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes {

	/// <summary>Builds the scene that LoadLevel opens.</summary>
	public static void Load(string scene) {
		// Every build prints this line, so the output shows each scene change.
		Console.WriteLine("loaded " + scene);
		switch (scene) {
		case "preloaderMenu":
		case "preloaderBuildHouse":
			Camera();
			Make("preloader").AddComponent<preloader>();
			if (scene == "preloaderMenu")
				Make("BGsound").AddComponent<BGsound>();
			break;
		case "MainMenu":
			MainMenu();
			break;
		case "buildingHouse":
			BuildingHouse();
			break;
		case "decoratingHouses":
			DecoratingHouses();
			break;
		case "dressUpTiffany":
			DressUpTiffany();
			break;
		case "customizeTiffanyHouse":
			Camera();
			// The lambda captures this controller, and homeButton calls its MainMenu with an empty
			// string.
			btnController6 controller = Make("controller").AddComponent<btnController6>();
			Button(Make("homeButton", null, -3.5f, 2.5f), () => controller.MainMenu(""));
			Make("dragNotice", null, 0, 2).AddComponent<noticeDrag>();
			break;
		default:
			// By this point Frame has already removed every root not kept, so such a scene stays
			// empty apart from kept objects.
			Console.WriteLine("no loader for scene " + scene + " yet");
			break;
		}
	}

	/// <summary>menuButton sits on the kept sound canvas: it checks the scene name itself, and the sound button works in every scene.</summary>
	static void MainMenu() {
		Camera();
		GameObject canvas = Make("CanvasMuteSound");
		canvas.AddComponent<destroyAudio>();
		menuButton menu = canvas.AddComponent<menuButton>();
		// Sprites here carry only a name, which is what show prints after "sprite".
		menu.sound_on = new Sprite { name = "sound_on" };
		menu.sound_off = new Sprite { name = "sound_off" };
		GameObject sound = Make("soundButton", canvas, 3.5f, 2.5f);
		sound.AddComponent<Image>().sprite = menu.sound_on;
		Button(sound, menu.audioListener);
		Button(Make("startButton", null, 0, -1), menu.startListener);
		Pause(menu.backToMainMenu);
	}

	static void BuildingHouse() {
		Camera();
		GameObject house = Make("house");
		// AddComponent wakes dontDestroyHouse at once, so its Awake runs before the BG, wall and
		// roof holders exist. Its Start, in the next frame, finds them.
		house.AddComponent<dontDestroyHouse>();
		// Each row pairs a holder name with the tag its three variants carry, as BG_1 to BG_3
		// tagged locations.
		string[,] parts = { { "BG", "locations" }, { "wall", "walls" }, { "roof", "roofs" } };
		for (int part = 0; part < 3; part++) {
			GameObject holder = Make(parts[part, 0], house);
			for (int i = 1; i <= 3; i++)
				Make(parts[part, 0] + "_" + i, holder, 0, 0, parts[part, 1]);
		}
		bHouseCont controller = Make("controller").AddComponent<bHouseCont>();
		Pause(controller.backToMainMenu);
		string[] buttons = { "Button_RoofLeft", "Button_RoofRight", "Button_WallLeft", "Button_WallRight", "Button_LocationLeft", "Button_LocationRight" };
		for (int i = 0; i < buttons.Length; i++)
			Make(buttons[i], null, i % 2 == 0 ? -3 : 3, 1.5f - i / 2 * 1.5f).AddComponent<buttonController>();
		Make("Button_Finish", null, 3, -2.5f).AddComponent<buttonController>();
	}

	static void DecoratingHouses() {
		Camera();
		spawnTap spawn = Make("controller").AddComponent<spawnTap>();
		Make("ScrollView", null, 0, -2.5f).AddComponent<Animation>().animatePhysics = true;
		Make("tapGuide", null, 0, -1.5f);
		Make("scrollGuideText", null, 0, -1.5f);
		Pause(spawn.backToMainMenu);
		Tab(spawn, "tab1", -3, "sofa", "lamp");
		Tab(spawn, "tab2", -2, "plant", "painting");
		// The scroll button calls scrollSpawner with an empty string.
		Button(Make("scrollButton", null, 3, -2.5f), () => spawn.scrollSpawner(""));
		Button(Make("nextButton", null, 3.5f, 2.5f), spawn.nextScene);
		GameObject accList = Make("accList");
		// Arguments are evaluated left to right, so accListButton exists before shownAccList is
		// added and woken.
		Button(Make("accListButton", accList, -3.5f, 2.5f), accList.AddComponent<shownAccList>().ShownListener);
	}

	/// <summary>A tab of accessory buttons, each making copies of its own prefab, and the button that shows the tab.</summary>
	static void Tab(spawnTap spawn, string name, float x, params string[] accessories) {
		// The lambda captures name, so tab1Button calls tapListener("tab1").
		Button(Make(name + "Button", null, x, -2), () => spawn.tapListener(name));
		GameObject tab = Make(name, null, 0, -2.5f, "tapList");
		for (int i = 0; i < accessories.Length; i++)
			Make(accessories[i] + "Button", tab, i - 1, 0).AddComponent<tapAcc>().prefabAcc = Accessory(accessories[i]);
	}

	/// <summary>A placeable accessory: its root, and its options, hidden, each acting on that root.</summary>
	static GameObject Accessory(string name) {
		// Objects made inside Prefab are neither listed in the scene nor woken, so none of these
		// behaviours runs until Instantiate copies the root.
		return Engine.Prefab(() => {
			GameObject root = Make(name, null, 0, 0, "decoratePrefab");
			GameObject options = Make("options", root, 0, 1);
			string[] buttons = { "ZoomOut_Button", "ZoomIn_Button", "Remove_Button", "RotateLeft_Button", "RotateRight_Button" };
			for (int i = 0; i < buttons.Length; i++)
				Make(buttons[i], options, (i - 2) * 0.5f, 0, "optPrefabBtn").AddComponent<optionScript>().accPrefab = root;
			options.SetActive(false);
			// Both scripts get the same hidden options object, which is remapped to the copy's own
			// options in each copy.
			root.AddComponent<instaPrefab>().optionPrefab = options;
			root.AddComponent<destroyDecorate>().optionPrefab = options;
			return root;
		});
	}

	static void DressUpTiffany() {
		Camera();
		GameObject tiffany = Make("Tiffany", null, -1, 0);
		// Each row gives a name prefix, a count and the tag: Hair_1 to Hair_6 tagged hair, then
		// five of each other kind.
		string[,] clothes = { { "Hair_", "6", "hair" }, { "Dress_", "5", "dress" }, { "Shirt_", "5", "top" }, { "Bottom_", "5", "bottom" },
			{ "Earrings_", "5", "earrings" }, { "Hairpin_", "5", "hairpins" }, { "Bag_", "5", "bags" } };
		for (int kind = 0; kind < clothes.GetLength(0); kind++)
			for (int i = 1; i <= int.Parse(clothes[kind, 1]); i++)
				Make(clothes[kind, 0] + i, tiffany, 0, 0, clothes[kind, 2]);
		GameObject options = Make("TiffanyOptions", null, -1, 2);
		// These option buttons act on Tiffany herself, not on a prefab, and start hidden with
		// their panel.
		Make("ZoomOut_Button", options, -0.5f, 0, "optPrefabBtn").AddComponent<optionScript>().accPrefab = tiffany;
		Make("ZoomIn_Button", options, 0.5f, 0, "optPrefabBtn").AddComponent<optionScript>().accPrefab = tiffany;
		options.SetActive(false);
		tiffany.AddComponent<dondestroyTiffany>().optionTab = options;

		GameObject controller = Make("controller");
		hairBtn hair = controller.AddComponent<hairBtn>();
		topBtn top = controller.AddComponent<topBtn>();
		bottomBtn bottom = controller.AddComponent<bottomBtn>();
		accBtn acc = controller.AddComponent<accBtn>();
		dressBtn dress = controller.AddComponent<dressBtn>();
		mainBtn main = controller.AddComponent<mainBtn>();
		controller.AddComponent<accTiffany>();

		Buttons(Make("hairColl", null, 2, -2, "mainDress"), "hair", 1, 6, "Untagged", hair.hairBtnListener);
		Buttons(Make("dressColl", null, 2, -2, "mainDress"), "dress", 1, 5, "Respawn", dress.dressListener);
		Buttons(Make("topColl", null, 2, -2, "mainDress"), "top", 1, 5, "Finish", top.topListener);
		Buttons(Make("botColl", null, 2, -2, "mainDress"), "bottom", 1, 5, "botBtn", bottom.BottomListener);
		GameObject accPanel = Make("ScrollRectAcc", null, 2, -2, "mainDress");
		// The three accessory ranges share the acc prefix and the ScrollRectAcc panel and differ
		// in number and tag: acc1–acc5 accBag, acc6–acc10 accHairPin, acc11–acc15 accEarrings.
		Buttons(accPanel, "acc", 1, 5, "accBag", acc.accListener);
		Buttons(accPanel, "acc", 6, 10, "accHairPin", acc.accListener);
		Buttons(accPanel, "acc", 11, 15, "accEarrings", acc.accListener);
		string[] categories = { "hairBtn", "dressBtn", "topBtn", "bottomBtn", "accBtn" };
		for (int i = 0; i < categories.Length; i++) {
			// A for loop shares one i across iterations. A lambda capturing categories[i] would
			// read i as 5 after the loop and go out of range, so each lambda gets its own copy.
			string category = categories[i];
			Button(Make(category, null, i - 2, -1), () => main.mainListener(category));
		}
		// mainBtn's Awake has already run without BottomColl; it is set here, before the next
		// frame's Start.
		main.BottomColl = Make("BottomColl", null, 0, -2);
		main.BottomColl.SetActive(false);
		Pause(main.backToMainMenu);
		Button(Make("nextButton", null, 3.5f, 2.5f), main.nextScene);
	}

	/// <summary>Image buttons named as the argument they pass to listener.</summary>
	static void Buttons(GameObject panel, string prefix, int first, int last, string tag, Action<string> listener) {
		for (int i = first; i <= last; i++) {
			string name = prefix + i;
			// x steps 0.5 from -1, and integer division gives each range of five its row: first 1
			// gives y 0, first 6 gives -0.5, first 11 gives -1. For example, acc8 sits at 0, -0.5.
			GameObject button = Make(name, panel, (i - first) * 0.5f - 1, (first - 1) / 5 * -0.5f, tag);
			button.AddComponent<Image>();
			// name is declared inside the loop, so each button passes its own name.
			Button(button, () => listener(name));
		}
	}

	/// <summary>The pause prompt with its answers, and the pause panel.</summary>
	static void Pause(Action<string> backToMainMenu) {
		GameObject prompt = Make("backMainMenu");
		// Both answers call the scene's handler, with "yes" or "no".
		Button(Make("yes", prompt, -1, 0), () => backToMainMenu("yes"));
		Button(Make("no", prompt, 1, 0), () => backToMainMenu("no"));
		Make("pausePanel");
	}

	static void Camera() {
		// The MainMenu tag lets Camera.main find it, and click and drag need that camera to place
		// the pointer.
		Make("MainCamera", null, 0, 0, "MainCamera").AddComponent<UnityEngine.Camera>().transform.position = new Vector3(0, 0, -10);
	}

	static void Button(GameObject go, Action call) {
		// Assigning replaces any earlier call, so a button holds one call only.
		go.AddComponent<Button>().onClick = call;
	}

	/// <summary>An object at x, y from its parent.</summary>
	static GameObject Make(string name, GameObject parent = null, float x = 0, float y = 0, string tag = "Untagged") {
		GameObject go = new GameObject(name);
		go.tag = tag;
		// Parenting comes before localPosition, so x, y are offsets from the parent. Reparenting
		// keeps the world position, but the next line overwrites it.
		go.transform.parent = parent == null ? null : parent.transform;
		go.transform.localPosition = new Vector3(x, y);
		return go;
	}
}
