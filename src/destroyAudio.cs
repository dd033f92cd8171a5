/*
 * Keeps its game object alive across later scene loads.
 */
using UnityEngine;

public class destroyAudio : MonoBehaviour {

	GameObject mainMenuBtn;

	public void Awake(){
		DontDestroyOnLoad (transform.gameObject);
	}

	public void Update(){

	}
}
