/*
 * Runs the dressing-up screen: Start gathers the tagged tap lists and hides them, tapListener then
 * shows one by name, and scrollSpawner slides the scroll view up and down in turn. Escape opens a
 * back-to-menu prompt that freezes time until it is answered.
 */
using UnityEngine;
using UnityEngine.UI;

public class spawnTap : MonoBehaviour {

	public GameObject[] tapList;
	private Animation scrollAnim;
	private bool isDown;
	GameObject handGuide;
	public Image yes_Btn, no_Btn;
	public GameObject scrollHandGuide;
	bool isOnce;
	private GameObject backToMenu;
	private GameObject pausePanel;

	// Use this for initialization
	void Start () {
		// Found while still active, since a tagged search skips inactive objects; later code
		// reaches the lists through this array once they are hidden.
		tapList = GameObject.FindGameObjectsWithTag ("tapList");
		foreach (GameObject taps in tapList)
			taps.SetActive (false);

		scrollAnim = GameObject.Find ("ScrollView").GetComponent (typeof(Animation)) as Animation;
		handGuide = GameObject.Find ("tapGuide");

		scrollHandGuide = GameObject.Find ("scrollGuideText");
		scrollHandGuide.SetActive (false);

		backToMenu = GameObject.Find ("backMainMenu");
		backToMenu.SetActive (false);

		pausePanel = GameObject.Find ("pausePanel");
		pausePanel.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		// isOnce makes the scroll hint appear only once, on the first frame the scroll view's
		// animatePhysics flag is set; any key then hides it.
		if(!isOnce && scrollAnim.animatePhysics){
			scrollHandGuide.SetActive(true);
			isOnce = true;
		}

		if (scrollHandGuide.activeInHierarchy && Input.anyKeyDown)
			scrollHandGuide.SetActive (false);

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

	public void tapListener(string listen){
		foreach (GameObject taps in tapList) {
			taps.SetActive (false);

			// A name matching no list leaves every list hidden.
			if (taps.name == listen)
				taps.SetActive (true);
		}
	}

	public void scrollSpawner(string listen){
		// The first call plays scrollUpAnim and hides the tap hint; each later call flips to the
		// other animation.
		if (!isDown) {
			scrollAnim.Play ("scrollUpAnim");
			isDown = true;
			handGuide.SetActive (false);
		} else if (isDown) {
			scrollAnim.Play ("scrollDownAnim");
			isDown = false;
		}
	}

	public void backToMainMenu(string listen){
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

	public void nextScene(){
		Application.LoadLevel ("dressUpTiffany");
	}
}
