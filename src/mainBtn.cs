using UnityEngine;

[System.Serializable]
public class mainBtn : MonoBehaviour {
	
	private accTiffany accTiffanyScript;

	//for BackButton
	public GameObject BottomColl;
	private GameObject backToMenu;
	private GameObject pausePanel;

	//for parallax effect between two scenes
	public GameObject bg;
	public GameObject wall;
	public GameObject roof;
	public GameObject[] decoratePrefab;

	public void Start(){
		accTiffanyScript = (accTiffany) GetComponent(typeof(accTiffany));

		// backMainMenu and pausePanel must be active in the scene at start so Find can locate
		// them; they are hidden straight after, and later Update calls would throw if either was
		// missing.
		backToMenu = GameObject.Find("backMainMenu");
		backToMenu.SetActive(false);
		pausePanel = GameObject.Find("pausePanel");
		pausePanel.SetActive(false);

		//for parallax
		bg = GameObject.Find ("BG");// find game objects in the hierarchy window
		wall = GameObject.Find ("wall");
		roof = GameObject.Find ("roof");
		// Tagged decorations and the BG, wall and roof objects are pushed 10 units further back in
		// z, e.g. z 0 becomes 10; nextScene subtracts the same 10.
		decoratePrefab = GameObject.FindGameObjectsWithTag ("decoratePrefab");// find multiple game objects in the hierarchy window; their Tag name must be the same
		if (decoratePrefab.Length > 0) {// if there's at least 1 game object
			foreach(GameObject decorate in decoratePrefab){
				float z = decorate.transform.position.z + 10;// assign new position
				Vector3 pos = decorate.transform.position;
				pos.z = z;
				decorate.transform.position = pos;
			}
		}
		//if there's only one instance of the game object
		//for background and backwall
		if (bg != null) {
			float z = bg.transform.position.z + 10;
			Vector3 pos = bg.transform.position;
			pos.z = z;
			bg.transform.position = pos;
		}
		if (wall != null) {
			float z = wall.transform.position.z + 10;
			Vector3 pos = wall.transform.position;
			pos.z = z;
			wall.transform.position = pos;
		}if (roof != null) {
			float z = roof.transform.position.z + 10;
			Vector3 pos = roof.transform.position;
			pos.z = z;
			roof.transform.position = pos;
		}
	}

	public void Update () {
		if (Input.GetKey (KeyCode.Escape)) // if escape is pressed, the backToMenu panel will appear
			backToMenu.SetActive (true);

		// Pause state follows the panel every frame: while backToMenu is visible, timeScale stays
		// 0 and pausePanel is shown; hiding it resumes time at 1.
		if (backToMenu.activeInHierarchy == true) {// if backToMenu is visible, time will stop.
			Time.timeScale = 0;
						pausePanel.SetActive (true);
		} else {
			Time.timeScale = 1;
			pausePanel.SetActive (false);
		}
	}
	
	/// <summary>
	/// Each category shows only its matching object from accTiffany.mainBtn and hides the rest.
	/// </summary>
	public void mainListener(string listen) {
		switch (listen) {
		case "hairBtn":			
			foreach(GameObject obj in accTiffany.mainBtn) {   
				obj.SetActive(false);
				if(obj.name == "hairColl")
					obj.SetActive(true);
			}
			break;
		case "dressBtn":			
			foreach(GameObject obj in accTiffany.mainBtn) {   
				obj.SetActive(false);
				if(obj.name == "dressColl")
					obj.SetActive(true);
			}
			break;
		case "topBtn":			
			foreach(GameObject obj in accTiffany.mainBtn) {   
				obj.SetActive(false);
				if(obj.name == "topColl")
					obj.SetActive(true);
			}
			break;
		case "bottomBtn":			
			foreach(GameObject obj in accTiffany.mainBtn) {   
				obj.SetActive(false);
				if(obj.name == "botColl"){
					//this is to make the list buttons and the BottomColl appear keeping the coliider setOff on the mainBottomBtn col
					obj.SetActive(true);
					BottomColl.SetActive(true);
				}
					// BottomColl is turned on for every element in the loop, not only for botColl,
					// so it ends active whenever "bottomBtn" is pressed.
					BottomColl.SetActive(true);
			}
			break;
		case "accBtn":			
			foreach(GameObject obj in accTiffany.mainBtn) {   
				obj.SetActive(false);
				if(obj.name == "ScrollRectAcc")
					obj.SetActive(true);
			}
			break;
		}		
	}

	public void backToMainMenu(string listen) {
		switch (listen) {
		case "yes":
			// MainMenu brings its own mute canvas, so the kept one goes, as the home button does.
			// Loading a scene does not reset timeScale, so the prompt is hidden and time resumes first.
			Destroy(GameObject.Find("CanvasMuteSound"));
			backToMenu.SetActive(false);
			Time.timeScale = 1;
			Application.LoadLevel("MainMenu"); //return back to mainMenu
			break;
		case "no":			
			backToMenu.SetActive(false); //hide backToMenuPanel
			Time.timeScale = 1; //resume time
			break;						
		}
	}

	public void nextScene (){//because i want the first scene to change from one scene to another i called it here instead of using scroll
		// The scene load takes effect at the end of the frame, so the z restore below still runs
		// on the current objects first.
		Application.LoadLevel("customizeTiffanyHouse"); //next scene
				
		///for parallax
		//reset the decoration objects into it's original position
		if (decoratePrefab.Length > 0) {
			foreach(GameObject decorate in decoratePrefab){
				float z = decorate.transform.position.z - 10;
				Vector3 pos = decorate.transform.position;
				pos.z = z;
				decorate.transform.position = pos;
			}
		}
		if (bg != null) {
			float z = bg.transform.position.z - 10;
			Vector3 pos = bg.transform.position;
			pos.z = z;
			bg.transform.position = pos;
		}
		if (wall != null) {
			float z = wall.transform.position.z - 10;
			Vector3 pos = wall.transform.position;
			pos.z = z;
			wall.transform.position = pos;
		}
		if (roof != null) {
			float z = roof.transform.position.z - 10;
			Vector3 pos = roof.transform.position;
			pos.z = z;
			roof.transform.position = pos;
		}
	}

	public void Main () {
		
	}
}
