/*
 * Handles hair choices through an exclusive selection rather than a toggle. Start caches the
 * images of six buttons found by the names hair1 to hair6 and highlights hair1. The listener then
 * gives the clicked button alpha 0.5 and the other five alpha 1. It also leaves visible only the
 * object in the static accTiffany.hairAcc list whose name matches that button's hair. Clicking the
 * current button again changes nothing, because nothing reads the current alpha or visibility.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class hairBtn : MonoBehaviour {

	/// <summary>
	/// These six image fields are public, but Start overwrites them with lookups by name, so any
	/// values set in the Inspector are replaced.
	/// </summary>
	public Image colorImage;
	public Image colorImage2;
	public Image colorImage3;
	public Image colorImage4;
	public Image colorImage5;
	public Image colorImage6;
	private accTiffany accTiffanyScript;

	public void Start(){
		// GameObject.Find returns only active objects, so hair1 to hair6 must exist and be active
		// when Start runs, or GetComponent is called on null.
		colorImage = (Image) GameObject.Find("hair1").GetComponent(typeof(Image));
		colorImage2 = (Image) GameObject.Find("hair2").GetComponent(typeof(Image));
		colorImage3 = (Image) GameObject.Find("hair3").GetComponent(typeof(Image));
		colorImage4 = (Image) GameObject.Find("hair4").GetComponent(typeof(Image));
		colorImage5 = (Image) GameObject.Find("hair5").GetComponent(typeof(Image));
		colorImage6 = (Image) GameObject.Find("hair6").GetComponent(typeof(Image));
		accTiffanyScript = (accTiffany) GetComponent(typeof(accTiffany));

		colorImage = (Image) GameObject.Find("hair1").GetComponent(typeof(Image));
		// Only the highlight is set here. Which hair object is visible at load depends on the
		// scene, not on this method.
		float newAlpha = 0.5f;
		Color newColor = colorImage.color; 
		newColor.a = newAlpha; 
		colorImage.color = newColor;
	}

	public void Update () {
		
	}
	
	/// <summary>
	/// Only hair1 to hair6 match a case; any other string leaves every image and hair object as it
	/// was. Each case runs the same steps with a different button and hair object.
	/// </summary>
	public void hairBtnListener(string listen) {
		switch (listen) {
		case "hair1":			
			// The chosen button is dimmed to 0.5 and the other five are restored to 1, so at most
			// one button looks selected.
			float newAlpha = 0.5f;
			Color newColor = colorImage.color; 
			newColor.a = newAlpha; 
			colorImage.color = newColor;

			// The int 1 converts implicitly to the float 1.0 that Color.a holds.
			int newAlpha2 = 1;
			Color newColor2 = colorImage2.color; 
			newColor2.a = newAlpha2; 
			colorImage2.color = newColor2;
	
			int newAlpha3 = 1;
			Color newColor3 = colorImage3.color; 
			newColor3.a = newAlpha3; 
			colorImage3.color = newColor3;

			int newAlpha4 = 1;
			Color newColor4 = colorImage4.color; 
			newColor4.a = newAlpha4; 
			colorImage4.color = newColor4;

			int newAlpha5 = 1;
			Color newColor5 = colorImage5.color; 
			newColor5.a = newAlpha5; 
			colorImage5.color = newColor5;
			
			int newAlpha6 = 1;
			Color newColor6 = colorImage6.color; 
			newColor6.a = newAlpha6; 
			colorImage6.color = newColor6;

			// Every hair object is hidden first, then those named Hair_5 are shown. If several
			// share that name, all of them are shown; if none does, no hair stays visible.
			foreach(GameObject obj in accTiffany.hairAcc) {   
				obj.SetActive(false);
				if(obj.name == "Hair_5")
					obj.SetActive(true);
			}
			break;
		case "hair2":			
			int newAlpha7 = 1;
			Color newColor7 = colorImage.color; 
			newColor7.a = newAlpha7; 
			colorImage.color = newColor7;
			
			float newAlpha8 = 0.5f;
			Color newColor8 = colorImage2.color; 
			newColor8.a = newAlpha8; 
			colorImage2.color = newColor8;
			
			int newAlpha9 = 1;
			Color newColor9 = colorImage3.color; 
			newColor9.a = newAlpha9; 
			colorImage3.color = newColor9;

			int newAlpha10 = 1;
			Color newColor10 = colorImage4.color; 
			newColor10.a = newAlpha10; 
			colorImage4.color = newColor10;
			
			int newAlpha11 = 1;
			Color newColor11 = colorImage5.color; 
			newColor11.a = newAlpha11; 
			colorImage5.color = newColor11;
			
			int newAlpha12 = 1;
			Color newColor12 = colorImage6.color; 
			newColor12.a = newAlpha12; 
			colorImage6.color = newColor12;
			
			// Button and hair numbers do not line up. hair1 to hair6 show Hair_5, Hair_6, Hair_1,
			// Hair_2, Hair_3 and Hair_4 in that order.
			foreach(GameObject obj in accTiffany.hairAcc) {   
				obj.SetActive(false);
				if(obj.name == "Hair_6")
					obj.SetActive(true);
			}
			break;
		case "hair3":			
			int newAlpha13 = 1;
			Color newColor13 = colorImage.color; 
			newColor13.a = newAlpha13; 
			colorImage.color = newColor13;
			
			int newAlpha14 = 1;
			Color newColor14 = colorImage2.color; 
			newColor14.a = newAlpha14; 
			colorImage2.color = newColor14;
			
			// In this case the third image is dimmed. Each later case moves the dimmed image one
			// place on.
			float newAlpha15 = 0.5f;
			Color newColor15 = colorImage3.color; 
			newColor15.a = newAlpha15; 
			colorImage3.color = newColor15;

			int newAlpha16 = 1;
			Color newColor16 = colorImage4.color; 
			newColor16.a = newAlpha16; 
			colorImage4.color = newColor16;
			
			int newAlpha17 = 1;
			Color newColor17 = colorImage5.color; 
			newColor17.a = newAlpha17; 
			colorImage5.color = newColor17;
			
			int newAlpha18 = 1;
			Color newColor18 = colorImage6.color; 
			newColor18.a = newAlpha18; 
			colorImage6.color = newColor18;
			
			// hair3 wraps around to the first hair name, Hair_1.
			foreach(GameObject obj in accTiffany.hairAcc) {   
				obj.SetActive(false);
				if(obj.name == "Hair_1")
					obj.SetActive(true);
			}
			break;
		case "hair4":			
			int newAlpha19 = 1;
			Color newColor19 = colorImage.color; 
			newColor19.a = newAlpha19; 
			colorImage.color = newColor19;
			
			int newAlpha20 = 1;
			Color newColor20 = colorImage2.color; 
			newColor20.a = newAlpha20; 
			colorImage2.color = newColor20;
			
			int newAlpha21 = 1;
			Color newColor21 = colorImage3.color; 
			newColor21.a = newAlpha21; 
			colorImage3.color = newColor21;

			float newAlpha22 = 0.5f;
			Color newColor22 = colorImage4.color; 
			newColor22.a = newAlpha22; 
			colorImage4.color = newColor22;
			
			int newAlpha23 = 1;
			Color newColor23 = colorImage5.color; 
			newColor23.a = newAlpha23; 
			colorImage5.color = newColor23;
			
			int newAlpha24 = 1;
			Color newColor24 = colorImage6.color; 
			newColor24.a = newAlpha24; 
			colorImage6.color = newColor24;
			
			// hair4 shows Hair_2.
			foreach(GameObject obj in accTiffany.hairAcc) {   
				obj.SetActive(false);
				if(obj.name == "Hair_2")
					obj.SetActive(true);
			}
			break;
		case "hair5":			
			int newAlpha25 = 1;
			Color newColor25 = colorImage.color; 
			newColor25.a = newAlpha25; 
			colorImage.color = newColor25;
			
			int newAlpha26 = 1;
			Color newColor26 = colorImage2.color; 
			newColor26.a = newAlpha26; 
			colorImage2.color = newColor26;
			
			int newAlpha27 = 1;
			Color newColor27 = colorImage3.color; 
			newColor27.a = newAlpha27; 
			colorImage3.color = newColor27;

			int newAlpha28 = 1;
			Color newColor28 = colorImage4.color; 
			newColor28.a = newAlpha28; 
			colorImage4.color = newColor28;
			
			float newAlpha29 = 0.5f;
			Color newColor29 = colorImage5.color; 
			newColor29.a = newAlpha29; 
			colorImage5.color = newColor29;
			
			int newAlpha30 = 1;
			Color newColor30 = colorImage6.color; 
			newColor30.a = newAlpha30; 
			colorImage6.color = newColor30;
			
			// hair5 shows Hair_3.
			foreach(GameObject obj in accTiffany.hairAcc) {   
				obj.SetActive(false);
				if(obj.name == "Hair_3")
					obj.SetActive(true);
			}
			break;
		case "hair6":			
			int newAlpha31 = 1;
			Color newColor31 = colorImage.color; 
			newColor31.a = newAlpha31; 
			colorImage.color = newColor31;
			
			int newAlpha32 = 1;
			Color newColor32 = colorImage2.color; 
			newColor32.a = newAlpha32; 
			colorImage2.color = newColor32;
			
			int newAlpha33 = 1;
			Color newColor33 = colorImage3.color; 
			newColor33.a = newAlpha33; 
			colorImage3.color = newColor33;

			int newAlpha34 = 1;
			Color newColor34 = colorImage4.color; 
			newColor34.a = newAlpha34; 
			colorImage4.color = newColor34;
			
			int newAlpha35 = 1;
			Color newColor35 = colorImage5.color; 
			newColor35.a = newAlpha35; 
			colorImage5.color = newColor35;
			
			// hair6 dims colorImage6 and restores the first five images to full alpha.
			float newAlpha36 = 0.5f;
			Color newColor36 = colorImage6.color; 
			newColor36.a = newAlpha36; 
			colorImage6.color = newColor36;

			// hair6 shows Hair_4. Calling it twice in a row gives the same state as calling it
			// once.
			foreach(GameObject obj in accTiffany.hairAcc) {   
				obj.SetActive(false);
				if(obj.name == "Hair_4")
					obj.SetActive(true);
			}
			break;
		}		
	}
	
	public void Main () {
		
	}
}
