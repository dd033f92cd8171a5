using UnityEngine;

public class BGsound : MonoBehaviour {

	public void Awake() {
		// Survives scene loads, so background music keeps playing without restarting.
		DontDestroyOnLoad(transform.gameObject);
	}
}
