/*
 * Sets up the house-building scene: it gathers the tagged wall, roof and location pieces into
 * static arrays, shows only the piece at each shared index, and runs an Escape-driven pause.
 * buttonController reads and steps these static arrays and indices, so Start must fill them before
 * any arrow button is released. Whether the game is paused follows backToMenu being active,
 * checked every frame.
 */
using UnityEngine;

public class bHouseCont : MonoBehaviour {
	[System.NonSerialized] public static GameObject[] walls;
	[System.NonSerialized] public static GameObject[] roofs;
	[System.NonSerialized] public static GameObject[] locs;

	/// <summary>
	/// Static, so the chosen index outlives the scene, and Start shows that same piece again when
	/// the scene loads once more.
	/// </summary>
	[System.NonSerialized] public static int countWalls;
	[System.NonSerialized] public static int countRoofs;
	[System.NonSerialized] public static int countLocs;

	GameObject backToMenu;
	GameObject pausePanel;

	// Use this for initialization
	void Start () {
		// pause button
		backToMenu = GameObject.Find ("backMainMenu");
		backToMenu.SetActive (false);

		pausePanel = GameObject.Find ("pausePanel");
		pausePanel.SetActive (false);

		// building canvas
		walls = GameObject.FindGameObjectsWithTag ("walls");
		roofs = GameObject.FindGameObjectsWithTag ("roofs");
		locs = GameObject.FindGameObjectsWithTag ("locations");

		foreach (GameObject wall in walls) {
			wall.SetActive (false);
			if (wall == walls [countWalls])
				wall.SetActive (true);
		}

		foreach (GameObject roof in roofs) {
			roof.SetActive (false);
			if (roof == roofs [countRoofs])
				roof.SetActive (true);
		}

		foreach (GameObject loc in locs) {
			loc.SetActive (false);
			if (loc == locs [countLocs])
				loc.SetActive (true);
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKey (KeyCode.Escape))
			backToMenu.SetActive (true);

		if (backToMenu.activeInHierarchy) {
			Time.timeScale = 0;
			pausePanel.SetActive (true);
		} else {
			Time.timeScale = 1;
			pausePanel.SetActive (false);
		}
	}

	public void backToMainMenu(string listen){
		// Any string other than yes or no leaves the pause prompt up.
		switch (listen) {
		case "yes":
			// MainMenu brings its own mute canvas, so the kept one goes, as the home button does.
			Destroy (GameObject.Find ("CanvasMuteSound"));
			backToMenu.SetActive (false);
			Time.timeScale = 1;
			Application.LoadLevel ("MainMenu");
			break;
		case "no":
			backToMenu.SetActive (false);
			Time.timeScale = 1;
			break;
		}
	}
}
