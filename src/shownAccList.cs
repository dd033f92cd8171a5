using UnityEngine;

public class shownAccList : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void ShownListener(){
		// Above -300 the panel is moved down to -400; below it nothing moves.
		if (gameObject.transform.position.y > -300) {
			Vector3 pos = transform.position;
			pos.y = -400;
			transform.position = pos;
			return;
		}

		if (gameObject.transform.position.y < -300) {
			Debug.Log ("hai1");
			return;
		}
		
	}
}
