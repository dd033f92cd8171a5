/*
 * Handles presses of the top buttons. topListener shows the object named for the pressed button,
 * or hides it if it is already shown, and hides the other tops. It then dims that button to half
 * alpha, or restores it if already dimmed, and resets the other buttons to full alpha. Last, it
 * hides every dress and restores the dress buttons to full alpha. Tops and dresses come from
 * static lists on accTiffany; the buttons come from this component's own list.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class topBtn : MonoBehaviour
{
	public Image colorImage;

	private accTiffany accTiffanyScript;

	public GameObject[] topAcc;

	public void Start()
	{
		accTiffanyScript = (accTiffany) GetComponent(typeof(accTiffany));
		// Filled once at start with every object tagged Finish; topListener treats these as
		// buttons, matching their names against the listen string, e.g. "top3".
		topAcc = GameObject.FindGameObjectsWithTag("Finish");
	}

	public void Update()
	{
	}

	public void topListener(string listen)
	{
		switch (listen)
		{
			// Each case is a toggle: pressing the same button again hides its shirt, while every
			// other entry is hidden either way.
			case "top1":
				foreach (GameObject top in accTiffany.topAcc)
				{
					if (top.name == "Shirt_1")
					{
						if (!top.activeInHierarchy)
						{
							top.SetActive(true);
						}
						else if (top.activeInHierarchy)
						{
							top.SetActive(false);
						}
					}
					else
					{
						top.SetActive(false);
					}
				}
				break;
			case "top2":
				foreach (GameObject top in accTiffany.topAcc)
				{
					if (top.name == "Shirt_2")
					{
						if (!top.activeInHierarchy)
						{
							top.SetActive(true);
						}
						else if (top.activeInHierarchy)
						{
							top.SetActive(false);
						}
					}
					else
					{
						top.SetActive(false);
					}
				}
				break;
			case "top3":
				foreach (GameObject top in accTiffany.topAcc)
				{
					if (top.name == "Shirt_3")
					{
						if (!top.activeInHierarchy)
						{
							top.SetActive(true);
						}
						else if (top.activeInHierarchy)
						{
							top.SetActive(false);
						}
					}
					else
					{
						top.SetActive(false);
					}
				}
				break;
			case "top4":
				foreach (GameObject top in accTiffany.topAcc)
				{
					if (top.name == "Shirt_4")
						top.SetActive(!top.activeInHierarchy);
					else
						top.SetActive(false);
				}
				break;
			case "top5":
				foreach (GameObject top in accTiffany.topAcc)
				{
					if (top.name == "Shirt_5")
					{
						if (!top.activeInHierarchy)
						{
							top.SetActive(true);
						}
						else if (top.activeInHierarchy)
						{
							top.SetActive(false);
						}
					}
					else
					{
						top.SetActive(false);
					}
				}
				break;
		}
		foreach (GameObject button in topAcc)
		{
			if (button.name == listen)
			{
				colorImage = (Image) button.GetComponent(typeof(Image));
				// Exact float compares: an alpha that is neither 1 nor 0.5 is left unchanged.
				if (colorImage.color.a == 1)
				{
					Color color = colorImage.color;
					color.a = 0.5f;
					colorImage.color = color;
				}
				else if (colorImage.color.a == 0.5f)
				{
					Color color = colorImage.color;
					color.a = 1;
					colorImage.color = color;
				}
			}
			else
			{
				colorImage = (Image) button.GetComponent(typeof(Image));
				Color color = colorImage.color;
				color.a = 1;
				colorImage.color = color;
			}
		}
		// Runs for any listen value, even one with no case, so dresses are hidden even when no top
		// changes.
		foreach (GameObject dress in accTiffany.dressAcc)
		{
			if (dress.activeInHierarchy)
			{
				dress.SetActive(false);
			}
		}
		foreach (GameObject button in accTiffany.dressAccBtn)
		{
			colorImage = (Image) button.GetComponent(typeof(Image));
			if (colorImage.color.a == 0.5f)
			{
				Color color = colorImage.color;
				color.a = 1;
				colorImage.color = color;
			}
		}
	}

	public void Main()
	{
	}
}
