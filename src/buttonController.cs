/*
 * Handles the build-screen arrow buttons: pressing grows the button by 0.2 on x and y, and
 * releasing shrinks it back. The button's object name then picks which static list in bHouseCont
 * to step. Each step hides the current piece, moves the shared index one place with wraparound,
 * and shows the new piece, so the visible piece follows the index. The finish button loads the
 * decorating scene.
 */
using UnityEngine;

public class buttonController : MonoBehaviour {

	public GameObject[] walls;
	public GameObject[] roofs;
	public GameObject[] locs;

	public int countWalls;
	public int countLocs;

	private bHouseCont bHouseContScript; // link to bHouse script 

	void Start () {
	}

	void Update(){
		// Looked up on this same object each frame; OnMouseUp reaches bHouseCont only through its
		// static members.
		bHouseContScript = GetComponent (typeof(bHouseCont)) as bHouseCont;
	}

	void OnMouseDown(){
		gameObject.transform.localScale += new Vector3 (0.2f, 0.2f);
	}

	void OnMouseUp() {
		gameObject.transform.localScale -= new Vector3 (0.2f, 0.2f);

		switch (gameObject.name){
		
		case "Button_RoofLeft":
			bHouseCont.roofs [bHouseCont.countRoofs].SetActive (false);
			// Left wraps from the first piece to the last: with three roofs, index 0 becomes 2,
			// and any other index drops by one.
			if (bHouseCont.countRoofs == 0)
				bHouseCont.countRoofs = bHouseCont.roofs.Length - 1;
			else if(bHouseCont.countRoofs != 0)
				bHouseCont.countRoofs--;
			bHouseCont.roofs[bHouseCont.countRoofs].SetActive(true);
			break;

		case "Button_RoofRight":
			bHouseCont.roofs [bHouseCont.countRoofs].SetActive (false);
			// Right wraps from the last piece to the first: with three roofs, index 2 becomes 0,
			// and any other index rises by one.
			if (bHouseCont.countRoofs == bHouseCont.roofs.Length - 1)
				bHouseCont.countRoofs = 0;
			else if(bHouseCont.countRoofs != bHouseCont.roofs.Length - 1)
				bHouseCont.countRoofs++;
			bHouseCont.roofs[bHouseCont.countRoofs].SetActive(true);
			break;

		case "Button_WallLeft" :
			bHouseCont.walls [bHouseCont.countWalls].SetActive (false);
			if (bHouseCont.countWalls == 0)
				bHouseCont.countWalls = bHouseCont.walls.Length - 1;
			else if(bHouseCont.countWalls !=0)
				bHouseCont.countWalls--;
			bHouseCont.walls [bHouseCont.countWalls].SetActive (true);
			break;

		case "Button_WallRight":
			bHouseCont.walls [bHouseCont.countWalls].SetActive (false);
			if (bHouseCont.countWalls == bHouseCont.walls.Length - 1)
				bHouseCont.countWalls = 0;
			else if(bHouseCont.countWalls !=bHouseCont.walls.Length - 1)
				bHouseCont.countWalls++;
			bHouseCont.walls [bHouseCont.countWalls].SetActive (true);
			break;

		case "Button_LocationLeft":
			bHouseCont.locs [bHouseCont.countLocs].SetActive (false);
			if (bHouseCont.countLocs == 0)
				bHouseCont.countLocs = bHouseCont.locs.Length - 1;
			else if(bHouseCont.countLocs != 0)
				bHouseCont.countLocs--;
			bHouseCont.locs [bHouseCont.countLocs].SetActive (true);
			break;

		case "Button_LocationRight":
			bHouseCont.locs [bHouseCont.countLocs].SetActive (false);
			if (bHouseCont.countLocs == bHouseCont.locs.Length - 1)
				bHouseCont.countLocs = 0;
			else if(bHouseCont.countLocs != bHouseCont.locs.Length - 1)
				bHouseCont.countLocs++;
			bHouseCont.locs [bHouseCont.countLocs].SetActive (true);
			break;

		case "Button_Finish":
			Application.LoadLevel ("decoratingHouses");
			break;

		// A name matching no case still gets the press-and-release scale change and nothing else.
		default:
			break;
		}
	}
}
