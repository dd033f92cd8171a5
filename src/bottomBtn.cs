using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class bottomBtn : MonoBehaviour {

	public UnityEngine.UI.Image colorImage;

	private accTiffany accTiffanyScript;

	public GameObject[] bottomAcc;

	// Use this for initialization
	public void Start () {
		
		accTiffanyScript = GetComponent (typeof(accTiffany)) as accTiffany;		
		
		// The buttons are matched by name, so each must be named "bottom1" to "bottom5" to equal
		// the string it passes.
		bottomAcc = GameObject.FindGameObjectsWithTag ("botBtn");
	}
	
	// Update is called once per frame
	public void Update () {
	
	}

	/// <summary>
	/// Choosing a bottom toggles one of Bottom_1 to Bottom_5 and hides the other bottoms. It then
	/// hides any dress and clears the dim mark on the dress buttons, so a dress and a bottom never
	/// show at the same time.
	/// </summary>
	public void BottomListener(string listen) {

		switch (listen) {
		case "bottom1" :
			//ref script
			foreach (GameObject bottAcc in accTiffany.bottomAcc) {
				//ref script
				if (bottAcc.name == "Bottom_1") {
					if (bottAcc.activeInHierarchy == false) {
						bottAcc.SetActive (true);
					}else if (bottAcc.activeInHierarchy == true) {
						bottAcc.SetActive(false);
					}
					
				} else {
					bottAcc.SetActive(false);
				}
			}
			break;
			
		case "bottom2" :
			//ref script
			foreach (GameObject bottAcc in accTiffany.bottomAcc) {
				//ref script
				if (bottAcc.name == "Bottom_2") {
					if (bottAcc.activeInHierarchy == false) {
						bottAcc.SetActive (true);
					} else if (bottAcc.activeInHierarchy == true) {
						bottAcc.SetActive(false);
					}
					
				} else {
					bottAcc.SetActive(false);
				}
			}
			break;
			
			case "bottom3":
				//ref script
				foreach (GameObject bottAcc in accTiffany.bottomAcc) {
					//ref script
					if (bottAcc.name == "Bottom_3") {
						if (bottAcc.activeInHierarchy == false) {
							bottAcc.SetActive (true);
						}else if (bottAcc.activeInHierarchy == true) {
							bottAcc.SetActive(false);;
						}
						
					} else {
						bottAcc.SetActive(false);
					}
				}
				break;

			case "bottom4" :
				//ref script
				foreach (GameObject bottAcc in accTiffany.bottomAcc) {
					//ref script
					if (bottAcc.name == "Bottom_4") {
						if (bottAcc.activeInHierarchy == false) {
							bottAcc.SetActive (true);
						}else if (bottAcc.activeInHierarchy == true) {
							bottAcc.SetActive(false);
						}
						
					} else {
						bottAcc.SetActive(false);
					}
				}
				break;

			case "bottom5" :
				//ref script
				foreach (GameObject bottAcc in accTiffany.bottomAcc) {
					//ref script
					if (bottAcc.name == "Bottom_5") {
						if (bottAcc.activeInHierarchy == false) {
							bottAcc.SetActive (true);
						}else if (bottAcc.activeInHierarchy == true) {
							bottAcc.SetActive(false);
						}
						
					} else {
						bottAcc.SetActive(false);
					}
				}
				break;
			}


		//------------------MAIN PROGRAM TO COLOUR SYMBOL-----------------
		
		//ambil image dari button btn_pick 
		foreach (GameObject bottomBtn in bottomAcc) {
			if (bottomBtn.name == listen) {
				colorImage = (UnityEngine.UI.Image)bottomBtn.GetComponent (typeof(UnityEngine.UI.Image));
				
				//Ini untuk alpha nya yg 255 bisa diubah dan di undo repetisi dengan if else
				if (colorImage.color.a == 1) {
					colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 0.5f);
				} else if (colorImage.color.a == 0.5f) {
					colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 1f);
				}
				
			} else {
				colorImage = (UnityEngine.UI.Image)bottomBtn.GetComponent (typeof(UnityEngine.UI.Image));
				colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 1f);
			}
		}
		
		// -------------------------------------------
		
		// -------------------set off dress -----------
		
		foreach (GameObject dress in accTiffany.dressAcc) {
			// The dress is hidden even when the press turns the bottom off, so the figure can end
			// up with neither a dress nor a bottom.
			if (dress.activeInHierarchy == true) {
				dress.SetActive (false);
			}
		}
		
		//ambil image dari button btn_pick 
		foreach (GameObject reset in accTiffany.dressAccBtn) {
			colorImage = (UnityEngine.UI.Image)reset.GetComponent (typeof(UnityEngine.UI.Image));
			
			//Ini untuk alpha nya yg 255 bisa diubah dan di undo repetisi dengan if else
			if (colorImage.color.a == 0.5f) {
				colorImage.color = new Color (colorImage.color.r, colorImage.color.g, colorImage.color.b, 1f);
			}
		}
		
		
	}
}
