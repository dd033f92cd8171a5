/*
 * Handles dress choices. The listener takes a button name, shows or hides the matching object in
 * the static accTiffany.dressAcc list, sets button highlights through image alpha, and clears
 * every top and bottom piece. The accTiffany lists must be filled before any button calls in.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class dressBtn : MonoBehaviour {
	
	/// <summary>
	/// Scratch reference reused for each button image the listener touches, so after a call it
	/// holds whichever image was handled last.
	/// </summary>
	public Image colorImage;
	private accTiffany accTiffanyScript;

	public void Start(){
		accTiffanyScript = (accTiffany) GetComponent(typeof(accTiffany));
	}
	
	public void Update () {
	
	}
	
	/// <summary>
	/// Only dress1 to dress5 change a dress; any other string skips the switch but still runs the
	/// highlight and top and bottom clearing below.
	/// </summary>
	public void dressListener(string listen) {
		switch (listen) {
		case "dress1":
			// Each case works the same way with a different name. For dress2 with Dress_2 hidden,
			// Dress_2 is shown and the other dresses are hidden. Clicking dress2 again hides
			// Dress_2 and leaves no dress shown.
			foreach(GameObject obj in accTiffany.dressAcc) {  
				if(obj.name == "Dress_1"){
					// activeInHierarchy reads false while a parent is inactive, so in that case
					// this branch runs on every click.
					if (!obj.activeInHierarchy){
						obj.SetActive(true);
					}
					else if (obj.activeInHierarchy){
						obj.SetActive(false);
					}
				}
				else{
					obj.SetActive(false);
				}
			}
			break;
		case "dress2":			
			foreach(GameObject obj in accTiffany.dressAcc) {   
				if(obj.name == "Dress_2"){
					if (!obj.activeInHierarchy){
						obj.SetActive(true);
					}
					else if (obj.activeInHierarchy){
						obj.SetActive(false);
					}
				}
				else{
					obj.SetActive(false);
				}
			}
			break;
		case "dress3":			
			foreach(GameObject obj in accTiffany.dressAcc) {   
				if(obj.name == "Dress_3"){
					if (!obj.activeInHierarchy){
						obj.SetActive(true);
					}
					else if (obj.activeInHierarchy){
						obj.SetActive(false);
					}
				}
				else{
					obj.SetActive(false);
				}
			}
			break;
		case "dress4":			
			foreach(GameObject obj in accTiffany.dressAcc) {   
				if(obj.name == "Dress_4"){
					if (!obj.activeInHierarchy){
						obj.SetActive(true);
					}
					else if (obj.activeInHierarchy){
						obj.SetActive(false);
					}
				}
				else{
					obj.SetActive(false);
				}
			}
			break;
		case "dress5":
			foreach(GameObject obj in accTiffany.dressAcc) {   
				if(obj.name == "Dress_5"){
					if (!obj.activeInHierarchy){
						obj.SetActive(true);
					}
					else if (obj.activeInHierarchy){
						obj.SetActive(false);
					}
				}
				else{
					obj.SetActive(false);
				}
			}
			break;

		}
		//highlight image
		foreach(GameObject obj in accTiffany.dressAccBtn) {  
			if(obj.name == listen){
				colorImage = (Image) obj.GetComponent(typeof(Image));
				// Alpha flips between exactly 1 and 0.5, so a second click returns the button to
				// 1. An image with any other alpha is left unchanged.
				if(colorImage.color.a == 1){
					float newAlpha = 0.5f;
					Color newColor = colorImage.color; 
					newColor.a = newAlpha; 
					colorImage.color = newColor;
				}
				else if(colorImage.color.a == 0.5f){
					float newAlpha = 1;
					Color newColor = colorImage.color; 
					newColor.a = newAlpha; 
					colorImage.color = newColor;
				}
			}
			else{
				colorImage = (Image) obj.GetComponent(typeof(Image));
				float newAlpha = 1f;
				Color newColor = colorImage.color; 
				newColor.a = newAlpha; 
				colorImage.color = newColor;
			}
		}
		// Showing a dress hides all top and bottom pieces and restores any of their buttons that
		// were at 0.5.
		foreach(GameObject obj in accTiffany.topAcc) {   
			if(obj.activeInHierarchy)
				obj.SetActive(false);
		}
		foreach(GameObject obj in accTiffany.bottomAcc) {   
			if(obj.activeInHierarchy)
				obj.SetActive(false);
		}
		foreach(GameObject obj in accTiffany.bottomAccBtn) {
			colorImage = (Image) obj.GetComponent(typeof(Image));
			if(colorImage.color.a == 0.5f){
				float newAlpha = 1f;
				Color newColor = colorImage.color; 
				newColor.a = newAlpha; 
				colorImage.color = newColor;
			}
		}
		foreach(GameObject obj in accTiffany.topAccBtn) {
			colorImage = (Image) obj.GetComponent(typeof(Image));
			if(colorImage.color.a == 0.5f){
				float newAlpha = 1f;
				Color newColor = colorImage.color; 
				newColor.a = newAlpha; 
				colorImage.color = newColor;
			}
		}		
	}
	
	public void Main () {
		
	}
}
