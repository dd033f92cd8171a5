/*
 * Drives the main menu: the start button goes to the build preloader, the sound button toggles the
 * global audio pause, and Escape opens a quit prompt that freezes time. Start finds and hides the
 * pause objects, and Update uses them, only when the loaded scene is MainMenu.
 */
using UnityEngine;
using UnityEngine.UI;

public class menuButton : MonoBehaviour {

	public Sprite sound_on;
	public Sprite sound_off;
	public Image imageChange;
	GameObject backToMenu;
	GameObject pausePanel;

	public void Start(){
		if (Application.loadedLevelName == "MainMenu") {
			backToMenu = GameObject.Find ("backMainMenu");
			backToMenu.SetActive (false);
			pausePanel = GameObject.Find ("pausePanel");
			pausePanel.SetActive (false);
		}
	}

	public void Update(){
		if (Application.loadedLevelName == "MainMenu") {
			if (Input.GetKey (KeyCode.Escape))
				backToMenu.SetActive (true);

			if (backToMenu.activeInHierarchy) {
				Time.timeScale = 0;
				pausePanel.SetActive (true);
			} else {
				Time.timeScale = 1;
				pausePanel.SetActive (false);
			}
		}
	}

	public void startListener(){
		Application.LoadLevel ("preloaderBuildHouse");
	}

	public void audioListener(){
		imageChange = GameObject.Find ("soundButton").GetComponent(typeof(Image)) as Image;
		// The sprite on show decides the state: sound_on means audio is playing, so it pauses all
		// audio and swaps to sound_off; a sprite matching neither changes nothing.
		if (imageChange.sprite == sound_on) {
			AudioListener.pause = true;
			imageChange.sprite = sound_off;
		} else if (imageChange.sprite == sound_off) {
			AudioListener.pause = false;
			imageChange.sprite = sound_on;
		}
	}

	public void backToMainMenu(string listen){
		switch (listen) {
		case "yes":
			Application.Quit ();
			break;
		case "no":
			backToMenu.SetActive (false);
			Time.timeScale = 1;
			break;
		}
	}
}
