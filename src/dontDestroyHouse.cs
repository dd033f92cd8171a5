using UnityEngine;

public class dontDestroyHouse : MonoBehaviour {

	public void Awake() {
		// Carries the built house into later scenes; it is removed once MainMenu is loaded.
		DontDestroyOnLoad(transform.gameObject);
	}

	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		// Destroys itself on the first frame after MainMenu loads, so the next session starts with
		// no house left over.
		if (Application.loadedLevelName == "MainMenu")
			Destroy (this.gameObject);
	}
}
