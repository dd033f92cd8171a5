using UnityEngine;

[System.Serializable]
public class nextDressUp : MonoBehaviour {

	public GameObject bg;
	public GameObject wall;
	public GameObject roof;
	public GameObject[] decoratePrefab;
	
	public void Start(){
		bg = GameObject.Find ("BG");// find game objects in the hierarchy window
		wall = GameObject.Find ("wall");
		roof = GameObject.Find ("roof");
		// Decorations must be tagged "decoratePrefab" and active to be found; each is moved 10
		// units back in z, as are BG, wall and roof if present.
		decoratePrefab = GameObject.FindGameObjectsWithTag ("decoratePrefab");// find multiple game objects in the hierarchy window; their Tag name must be the same
		if (decoratePrefab.Length > 0) {// if there's at least 1 game object
			foreach(GameObject decorate in decoratePrefab){
				float z = decorate.transform.position.z + 10;// assign new position
				Vector3 pos = decorate.transform.position;
				pos.z = z;
				decorate.transform.position = pos;
			}
		}
		//if there's only one instance of the game object
		//for background and backwall
		if (bg != null) {
			float z = bg.transform.position.z + 10;
			Vector3 pos = bg.transform.position;
			pos.z = z;
			bg.transform.position = pos;
		}
		if (wall != null) {
			float z = wall.transform.position.z + 10;
			Vector3 pos = wall.transform.position;
			pos.z = z;
			wall.transform.position = pos;
		}if (roof != null) {
			float z = roof.transform.position.z + 10;
			Vector3 pos = roof.transform.position;
			pos.z = z;
			roof.transform.position = pos;
		}
	}

	public void Update () {
	
	}
	
	public void OnMouseDown() {
		// Grows x and y by 0.2 while held; the Vector2 cast leaves z unchanged. OnMouseUp
		// subtracts the same amount.
		gameObject.transform.localScale += (Vector3)new Vector2(0.2f,0.2f);
	}
	
	public void OnMouseUp() {
		gameObject.transform.localScale -= (Vector3)new Vector2(0.2f,0.2f);
		// Loading happens at the end of the frame, so the -10 z restore below runs first and
		// cancels the +10 from Start.
		Application.LoadLevel ("customizeTiffanyHouse");
		if (decoratePrefab.Length > 0) {
			foreach(GameObject decorate in decoratePrefab){
				float z = decorate.transform.position.z - 10;
				Vector3 pos = decorate.transform.position;
				pos.z = z;
				decorate.transform.position = pos;
			}
		}
		if (bg != null) {
			float z = bg.transform.position.z - 10;
			Vector3 pos = bg.transform.position;
			pos.z = z;
			bg.transform.position = pos;
		}
		if (wall != null) {
			float z = wall.transform.position.z - 10;
			Vector3 pos = wall.transform.position;
			pos.z = z;
			wall.transform.position = pos;
		}
		if (roof != null) {
			float z = roof.transform.position.z - 10;
			Vector3 pos = roof.transform.position;
			pos.z = z;
			roof.transform.position = pos;
		}
	}

	public void Main () {
		
	}
}
