using UnityEngine;

public class btnController6 : MonoBehaviour {

	public GameObject MuteSoundBtn;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void MainMenu(string listen){
		MuteSoundBtn = GameObject.Find ("CanvasMuteSound");

		// The mute canvas is discarded only when leaving this scene.
		if (Application.loadedLevelName == "customizeTiffanyHouse")
			Destroy (MuteSoundBtn);

		Application.LoadLevel ("MainMenu");
	}
}
