using UnityEngine;

public class noticeDrag : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Any key or click hides the hint for good.
		if (Input.anyKeyDown)
			gameObject.SetActive (false);
	}
}
