/*
 * Shows at most one accessory per group (bags, hairpins, earrings) and marks the pressed button by
 * its alpha. accListener takes a key from "acc1" to "acc15". Its switch flips the matching scene
 * object held in accTiffany's static arrays and hides the rest of that group. A second pass finds
 * that group's buttons by name, dims the pressed one to 0.5 alpha or restores it, and resets the
 * others to full alpha. The scene objects come from accTiffany.Start and the buttons from this
 * class's Start, so both must have run before the first call.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class accBtn : MonoBehaviour {

	/// <summary>
	/// Scratch reference reassigned for every button visited; after a call it holds the Image of
	/// the last button in the group that was walked.
	/// </summary>
	public UnityEngine.UI.Image colorImage;

	public UnityEngine.UI.Image colorImage2;

	public UnityEngine.UI.Image colorImage3;

	private accTiffany accTiffanyScript;

	/// <summary>
	/// Refilled in Start from tagged buttons, replacing anything set in the Inspector;
	/// FindGameObjectsWithTag returns only active objects, so a button that is inactive when Start
	/// runs is never dimmed or reset by accListener.
	/// </summary>
	public GameObject[] bagsAccBtn;
	public GameObject[] earringsAcc;
	public GameObject[] hairpinsAcc;

	// Use this for initialization
	public void Start () {

		accTiffanyScript = GetComponent (typeof(accTiffany)) as accTiffany;

		bagsAccBtn = GameObject.FindGameObjectsWithTag ("accBag");

		earringsAcc = GameObject.FindGameObjectsWithTag ("accEarrings");

		hairpinsAcc = GameObject.FindGameObjectsWithTag ("accHairPin");


	}
	
	// Update is called once per frame
	public void Update () {
	
	}

	/// <summary>
	/// Keys map in blocks of five: acc1–acc5 to Bag_1–Bag_5, acc6–acc10 to Hairpin_1–Hairpin_5,
	/// acc11–acc15 to Earrings_1–Earrings_5. Any other string matches no case and no group test, so
	/// nothing changes. Example: with Bag_2 hidden, "acc2" shows Bag_2, hides Bag_1 and
	/// Bag_3–Bag_5, and dims button acc2; a second "acc2" hides Bag_2 and sets button acc2 back to
	/// alpha 1.
	/// </summary>
	public void accListener(string listen) {

		switch (listen) {

		case "acc1" : 
			// Each case walks the whole group: the named item flips and every other item is
			// switched off, so after a call a group shows at most that one item. Reading
			// accTiffany.bagsAcc throws if accTiffany.Start has not filled it yet.
			foreach (GameObject bagT in accTiffany.bagsAcc) {

				//Ref script
				if (bagT.name == "Bag_1") { 
					// activeInHierarchy is also false when a parent is inactive, so the flip
					// follows what is visible in the scene rather than the object's own active
					// flag.
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach

			break;

		case "acc2" : 


			foreach (GameObject bagT in accTiffany.bagsAcc) {

				//Ref script
				if (bagT.name == "Bag_2") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach


			break;

		case "acc3" :

			foreach (GameObject bagT in accTiffany.bagsAcc) {

				//Ref script
				if (bagT.name == "Bag_3") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach

			break;

		case "acc4":

			foreach (GameObject bagT in accTiffany.bagsAcc) {

				//Ref script
				if (bagT.name == "Bag_4") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach
		
			break;

		case "acc5" :

			foreach (GameObject bagT in accTiffany.bagsAcc) {

				//Ref script
				if (bagT.name == "Bag_5") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach

			break;

		case "acc6" :

			// Hairpin cases run the same flip-and-hide pass over accTiffany.hairPinsAcc and leave
			// bags and earrings untouched, so one item from each group can be shown at the same
			// time.
			foreach (GameObject bagT in accTiffany.hairPinsAcc) {

				//Ref script
				if (bagT.name == "Hairpin_1") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach

			break;

		case "acc7" :

			foreach (GameObject bagT in accTiffany.hairPinsAcc) {

				//Ref script
				if (bagT.name == "Hairpin_2") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach
		
			break;

		case "acc8" :

			foreach (GameObject bagT in accTiffany.hairPinsAcc) {

				//Ref script
				if (bagT.name == "Hairpin_3") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach

			break;

		case "acc9" :

			foreach (GameObject bagT in accTiffany.hairPinsAcc) {

				//Ref script
				if (bagT.name == "Hairpin_4") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach

			break;

		case "acc10" :

			foreach (GameObject bagT in accTiffany.hairPinsAcc) {

				//Ref script
				if (bagT.name == "Hairpin_5") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach
		
			break;

		case "acc11" :

			// Earring cases repeat the pass over accTiffany.earringsAcc, hiding every earring but
			// the named one.
			foreach (GameObject bagT in accTiffany.earringsAcc) {

				//Ref script
				if (bagT.name == "Earrings_1") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach

			break;

		case "acc12" :

			foreach (GameObject bagT in accTiffany.earringsAcc) {

				//Ref script
				if (bagT.name == "Earrings_2") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach
		
			break;

		case "acc13" :

			foreach (GameObject bagT in accTiffany.earringsAcc) {

				//Ref script
				if (bagT.name == "Earrings_3") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach

			break;

		case "acc14" :

			foreach (GameObject bagT in accTiffany.earringsAcc) {

				//Ref script
				if (bagT.name == "Earrings_4") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach
			
			break;

		case "acc15" :

			foreach (GameObject bagT in accTiffany.earringsAcc) {
				
				//Ref script
				if (bagT.name == "Earrings_5") { 
					if (bagT.activeInHierarchy == false) {
						bagT.SetActive (true);
					} else if (bagT.activeInHierarchy == true) {
						bagT.SetActive(false);
					} 
				} else {
					bagT.SetActive (false);
				}
			} // end foreach
			
			break;

		} // end switch

		//---------------------main-list----------

		if (listen == "acc1" || listen == "acc2" || listen == "acc3" || listen == "acc4" || listen == "acc5") {
			//ambil image dari button btn_pick 
			
			// ini untuk tombol2 color nya
			foreach (GameObject bagBtn in bagsAccBtn) {
				// The pressed button is matched by GameObject name, so each button must be named
				// exactly like its key, for example "acc3".
				if (bagBtn.name == listen) {
					// GetComponent yields null for a button without an Image, and reading its
					// color then throws. Alpha 1 becomes 0.5 and 0.5 becomes 1; any other alpha is
					// left as it is.
					colorImage = (UnityEngine.UI.Image)bagBtn.GetComponent (typeof(UnityEngine.UI.Image));
					
					//Ini untuk alpha nya yg 255 bisa diubah dan di undo repetisi dengan if else
					if (colorImage.color.a == 1) {
						colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 0.5f);
					} else if (colorImage.color.a == 0.5f) {
						colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 1f);
					}
					
				} else {
					// Every other button in the group is reset to full alpha, so at most one
					// button per group stays dimmed.
					colorImage = (UnityEngine.UI.Image)bagBtn.GetComponent (typeof(UnityEngine.UI.Image));
					colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 1f);
				}
			} // end of foreach BagBtn
			
		}

		//---
		if (listen == "acc6" || listen == "acc7" || listen == "acc8" || listen == "acc9" || listen == "acc10") {
			//ambil image dari button btn_pick 
			
			// ini untuk tombol2 color nya
			foreach (GameObject bagBtn in hairpinsAcc) {
				// Hairpin buttons come from hairpinsAcc, gathered in Start by the tag
				// "accHairPin".
				if (bagBtn.name == listen) {
					colorImage = (UnityEngine.UI.Image)bagBtn.GetComponent (typeof(UnityEngine.UI.Image));
					
					//Ini untuk alpha nya yg 255 bisa diubah dan di undo repetisi dengan if else
					if (colorImage.color.a == 1) {
						colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 0.5f);
					} else if (colorImage.color.a == 0.5f) {
						colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 1f);
					}
					
				} else {
					colorImage = (UnityEngine.UI.Image)bagBtn.GetComponent (typeof(UnityEngine.UI.Image));
					colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 1f);
				}
			} // end of foreach BagBtn
			
		}

		//---
		if (listen == "acc11" || listen == "acc12" || listen == "acc13" || listen == "acc14" || listen == "acc15") {
			//ambil image dari button btn_pick 
			
			// ini untuk tombol2 color nya
			foreach (GameObject bagBtn in earringsAcc) {
				// Item and button flip on the same press and the others are reset in both passes,
				// so the dimmed button matches the shown earring only while every change goes
				// through this method.
				if (bagBtn.name == listen) {
					colorImage = (UnityEngine.UI.Image)bagBtn.GetComponent (typeof(UnityEngine.UI.Image));
					
					//Ini untuk alpha nya yg 255 bisa diubah dan di undo repetisi dengan if else
					if (colorImage.color.a == 1) {
						colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 0.5f);
					} else if (colorImage.color.a == 0.5f) {
						colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 1f);;
					}
					
				} else {
					colorImage = (UnityEngine.UI.Image)bagBtn.GetComponent (typeof(UnityEngine.UI.Image));
					colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 1f);
				}
			} // end of foreach BagBtn
			
		}

	}
	
}
