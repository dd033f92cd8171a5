/*
 * Edits one placed accessory from its option buttons, chosen by each button's name, and scales the
 * button up by 0.2 while it is held.
 */
using UnityEngine;

public class optionScript : MonoBehaviour {

	public GameObject accPrefab;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
		gameObject.transform.localScale += new Vector3 (0.2f, 0.2f);
	}

	void OnMouseUp(){
		switch(gameObject.name){
		case "ZoomOut_Button":
			// Zoom keeps x scale near 0.5 to 2.5 in 0.1 steps: at 0.6, zoom out gives 0.5, and
			// further presses do nothing.
			if (accPrefab.transform.localScale.x > 0.5f)
				accPrefab.transform.localScale -= new Vector3 (0.1f, 0.1f);
			break;

		case "ZoomIn_Button":
			if (accPrefab.transform.localScale.x < 2.5f)
				accPrefab.transform.localScale += new Vector3 (0.1f, 0.1f);
			break;

		case "Remove_Button":
			// Removes both the whole hierarchy this button sits in and the accessory.
			Destroy (transform.root.gameObject);
			Destroy (accPrefab);
			break;

		case "RotateLeft_Button":
			accPrefab.transform.transform.Rotate(0f, 0f, 10f);
			break;

		case "RotateRight_Button":
			accPrefab.transform.transform.Rotate(0f, 0f, -10f);
			break;

		default:
			break;										
		}

		gameObject.transform.localScale -= new Vector3 (0.2f, 0.2f);
	}
}
