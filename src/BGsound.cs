using UnityEngine;

public class BGsound : MonoBehaviour {

	public void Awake() {
		// Survives scene loads, so background music keeps playing without restarting; a copy made
		// when its scene opens again goes, so the music never plays twice.
		if (FindObjectsOfType(typeof(BGsound)).Length > 1) {
			Destroy(transform.gameObject);
			return;
		}
		DontDestroyOnLoad(transform.gameObject);
	}
}
