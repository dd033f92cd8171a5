using UnityEngine;

public class instaPrefab : MonoBehaviour {

	public GameObject optionPrefab;
	private GameObject[] optPrefabBtn;

	public Vector3 mousePosition;
	public Vector3 objPosition;
	public Vector3 screenPoint;
	public Vector3 offset;
	public static float invTempPosZ = 9.98f;

	public void Awake(){
		DontDestroyOnLoad (transform.gameObject);
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Placed accessories persist until the player returns to MainMenu.
		if (Application.loadedLevelName == "MainMenu")
			Destroy (this.gameObject);

		optPrefabBtn = GameObject.FindGameObjectsWithTag ("optPrefabBtn");

		if (Input.anyKeyDown && optionPrefab.activeInHierarchy){
			// Hides the options on a click only while none of the five option buttons is scaled
			// up, meaning none is being pressed; fewer than five tagged buttons throws.
			if(optPrefabBtn[0].transform.localScale.x == 1)
				if(optPrefabBtn[1].transform.localScale.x == 1)
					if(optPrefabBtn[2].transform.localScale.x == 1)
						if(optPrefabBtn[3].transform.localScale.x == 1)
							if(optPrefabBtn[4].transform.localScale.x == 1)
								optionPrefab.SetActive(false);
		}
	}

	void OnMouseDown()
	{
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
	
		// Each grab moves the piece slightly closer to the camera than any piece grabbed before, so
		// the latest-dragged accessory draws in front; the depth is shared by all pieces, from 9.98
		// to 9.9799 after the first grab.
		invTempPosZ -= 0.0001f;
	}

	void OnMouseDrag()
	{
		// The stored offset is not applied, so the piece's centre snaps to the cursor.
		mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, invTempPosZ);
		objPosition = Camera.main.ScreenToWorldPoint(mousePosition);
		
		transform.position = objPosition;
	}

	void OnMouseUp() {
		optionPrefab.SetActive (true);
	}
}
