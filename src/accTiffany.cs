/*
 * Sets up the dress-up scene at start and shares its tagged objects through static arrays that
 * accBtn and other scripts read. Start gathers each category by tag while the objects are still
 * active, then hides them. It leaves only Hair_5 shown and the "hair1" button dimmed to mark it as
 * chosen.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class accTiffany : MonoBehaviour {
	
	/// <summary>
	/// Static, so every script reads the same arrays; they stay null until Start runs and are
	/// refilled each time it runs again.
	/// </summary>
	[System.NonSerialized]
	public static GameObject[] hairAcc;

	[System.NonSerialized]
	public static GameObject[] dressAcc;

	[System.NonSerialized]
	public static GameObject[] topAcc;

	[System.NonSerialized]
	public static GameObject[] bottomAcc;

	[System.NonSerialized]
	public static GameObject[] earringsAcc;

	[System.NonSerialized]
	public static GameObject[] hairPinsAcc;

	[System.NonSerialized]
	public static GameObject[] bagsAcc;

	[System.NonSerialized]
	public static GameObject[] mainBtn;

	[System.NonSerialized]
	public static GameObject[] topAccBtn;

	[System.NonSerialized]
	public static GameObject[] bottomAccBtn;

	[System.NonSerialized]
	public static GameObject[] dressAccBtn;

	public UnityEngine.UI.Image colorImage;

	public void Start()
	{
		// FindGameObjectsWithTag skips inactive objects, so the arrays must be filled before the
		// loops below hide everything; the stored references still reach the hidden objects later.
		hairAcc	= GameObject.FindGameObjectsWithTag("hair");

		dressAcc = GameObject.FindGameObjectsWithTag("dress");

		mainBtn = GameObject.FindGameObjectsWithTag("mainDress");
		
		topAcc = GameObject.FindGameObjectsWithTag("top");
		
		bottomAcc = GameObject.FindGameObjectsWithTag("bottom");

		earringsAcc = GameObject.FindGameObjectsWithTag("earrings");

		hairPinsAcc = GameObject.FindGameObjectsWithTag("hairpins");


	    bagsAcc = GameObject.FindGameObjectsWithTag("bags");

		topAccBtn = GameObject.FindGameObjectsWithTag ("Finish");

		bottomAccBtn = GameObject.FindGameObjectsWithTag ("botBtn");

		dressAccBtn = GameObject.FindGameObjectsWithTag ("Respawn");

		//repeat hair and set in if to active
		foreach(GameObject hair in hairAcc) {
			hair.SetActive(false);
			if(hair.name == "Hair_5") 
				hair.SetActive(true);
		}

		// kasi alpha 0,5
		colorImage = (UnityEngine.UI.Image)GameObject.Find ("hair1").GetComponent (typeof(UnityEngine.UI.Image));

		// Half alpha marks "hair1" as the chosen hair button, matching Hair_5 shown above; the
		// button scripts toggle alpha between 1 and 0.5 in the same way.
		colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 0.5f);

		foreach(GameObject mainBtnS in mainBtn) {
			mainBtnS.SetActive(false);
		}

		foreach(GameObject dress in dressAcc) 
			dress.SetActive(false);
		
		foreach(GameObject top in topAcc) 
			top.SetActive(false);
		
		foreach(GameObject bot in bottomAcc)
			bot.SetActive(false);

		foreach (GameObject ear in earringsAcc)
			ear.SetActive (false);

		foreach (GameObject hairp in hairPinsAcc)
			hairp.SetActive (false);

		foreach (GameObject bagt in bagsAcc) 
			bagt.SetActive (false);


	}
	
	public void Update () {
		
	}
	 
	
}
