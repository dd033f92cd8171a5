/*
 * Turns a release on this button into one spawned accessory: the next Update places prefabAcc at
 * the pointer, 9.98 units from MainCamera, the depth instaPrefab starts at, then hides the button
 * so it spawns only once.
 */
using UnityEngine;

public class tapAcc : MonoBehaviour {

	public GameObject prefabAcc;
	private bool isPressed;
	private Vector3 curPos;
	private GameObject kamera;
	Vector3 mousePos;
	GameObject instAcc;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		kamera = GameObject.Find ("MainCamera");

		if (isPressed) {
			mousePos = Input.mousePosition;
			mousePos.z = 9.98f;

			curPos = kamera.GetComponent<Camera>().ScreenToWorldPoint(mousePos);

			instAcc = Instantiate (prefabAcc, curPos, transform.rotation) as GameObject;
			isPressed = false;

			gameObject.SetActive(false);
		}
	}

	void OnMouseUp(){
		if(!isPressed)
			isPressed = true;
	}
}
