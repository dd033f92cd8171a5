using UnityEngine;

public class preloader : MonoBehaviour {

	private float timeLeft = 1.0f;

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
		// Counts down from one second of scaled time; a zero timeScale left over from a pause
		// would stall the loader.
		timeLeft -= Time.deltaTime;

		if (timeLeft < 0) {
			// The preloader scene's name decides which scene follows it.
			if (Application.loadedLevelName == "preloaderMenu")
				Application.LoadLevel ("MainMenu");
			else if (Application.loadedLevelName == "preloaderBuildHouse")
				Application.LoadLevel ("buildingHouse");
		}
	}
}
