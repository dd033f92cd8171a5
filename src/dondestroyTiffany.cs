/*
 * Keeps a draggable object and its option panel alive across scene loads, and destroys both once
 * the MainMenu scene is loaded. Outside the dressUpTiffany scene the object follows the mouse
 * while dragged, hiding the panel, and shows the panel again on release.
 */
using UnityEngine;

[System.Serializable]
public class dondestroyTiffany : MonoBehaviour {
	

	public Vector3 mousePosition;
	public Vector3 objPosition;
	public Vector3 screenPoint;	
	public Vector3 offset;


	public GameObject optionTab;

	public GameObject[] optPrefabBtn;

	// Use this for initialization
	public void Start () {

		if (Application.loadedLevelName == "MainMenu") {
			Destroy (optionTab);
			Destroy (this.gameObject);
		} else {
			DontDestroyOnLoad (this.transform.gameObject); 
			DontDestroyOnLoad(optionTab);
		}
	}
	
	// Update is called once per frame
	public void Update () {

		if (Application.loadedLevelName == "MainMenu") {
			Destroy (optionTab);
			Destroy (this.gameObject);
		} else {
	
			// Refetched every frame. The panel closes on a key press only when the first two
			// tagged buttons have x scale 1, and fewer than two tagged objects makes the indexing
			// throw.
			optPrefabBtn = GameObject.FindGameObjectsWithTag ("optPrefabBtn");

			if (Input.anyKeyDown && optionTab.activeInHierarchy) {
				if (optPrefabBtn[0].transform.localScale.x == 1)
				   if (optPrefabBtn[1].transform.localScale.x == 1)
						optionTab.SetActive (false);
	
	            }
		}
	}
	
	public void OnMouseDown()
	{
		if (Application.loadedLevelName != "dressUpTiffany") {

			screenPoint = Camera.main.WorldToScreenPoint (gameObject.transform.position);
			offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
			optionTab.SetActive (false);
		}
	}

	public void OnMouseDrag()	
	{

		if(Application.loadedLevelName != "dressUpTiffany") {
			// The z of 8 sets how far in front of the camera ScreenToWorldPoint places the point;
			// OnMouseUp then fixes z at -0.03.
			mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 8);
			objPosition = Camera.main.ScreenToWorldPoint(mousePosition);
			transform.position = objPosition;
		}
	}

	public void OnMouseUp()	
	{

		if (Application.loadedLevelName != "dressUpTiffany") {

			gameObject.transform.position = new Vector3 (gameObject.transform.position.x, gameObject.transform.position.y, -0.03f);
			optionTab.SetActive (true);
				
		}
	}
}
