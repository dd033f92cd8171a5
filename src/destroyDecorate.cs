/*
 * Keeps its game object, with whatever it holds, alive across later scene loads.
 */
using UnityEngine;

public class destroyDecorate : MonoBehaviour {

	public GameObject optionPrefab;
	private instaPrefab instaPrefabScript;

	public void Awake(){
		DontDestroyOnLoad (transform.gameObject);
	}

	// Use this for initialization
	void Start () {
	
	}
}
