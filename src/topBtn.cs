using System;
using UnityEngine;
using UI = UnityEngine.UI;
using Object = UnityEngine.Object;

[Serializable]
public class topBtn : MonoBehaviour
{
	public UI.Image colorImage;

	private accTiffany accTiffanyScript;

	public GameObject[] topAcc;

	public virtual void Start()
	{
		accTiffanyScript = (accTiffany) GetComponent(typeof(accTiffany));
		// These are the buttons, collected by the "Finish" tag. Each one needs an Image component,
		// because the loops below use GetComponent's result without a check.
		topAcc = GameObject.FindGameObjectsWithTag("Finish");
	}

	public virtual void Update()
	{
	}

	public virtual void topListener(string listen)
	{
		switch (listen)
		{
			case "top1":
				int i = 0;
				// The shirts come from the static accTiffany.topAcc, not from this class's topAcc
				// field, which holds the buttons.
				GameObject[] tempArray = accTiffany.topAcc;
				int tempLength = tempArray.Length;
				for (; i < tempLength; i++)
				{
					if (tempArray[i].name == "Shirt_1")
					{
						if (!tempArray[i].activeInHierarchy)
						{
							tempArray[i].SetActive(true);
						}
						else if (tempArray[i].activeInHierarchy)
						{
							tempArray[i].SetActive(false);
						}
					}
					else
					{
						tempArray[i].SetActive(false);
					}
				}
				break;
			case "top2":
				int j = 0;
				GameObject[] tempArray2 = accTiffany.topAcc;
				int tempLength2 = tempArray2.Length;
				for (; j < tempLength2; j++)
				{
					if (tempArray2[j].name == "Shirt_2")
					{
						if (!tempArray2[j].activeInHierarchy)
						{
							tempArray2[j].SetActive(true);
						}
						else if (tempArray2[j].activeInHierarchy)
						{
							tempArray2[j].SetActive(false);
						}
					}
					else
					{
						tempArray2[j].SetActive(false);
					}
				}
				break;
			case "top3":
				int k = 0;
				GameObject[] tempArray3 = accTiffany.topAcc;
				int tempLength3 = tempArray3.Length;
				for (; k < tempLength3; k++)
				{
					if (tempArray3[k].name == "Shirt_3")
					{
						if (!tempArray3[k].activeInHierarchy)
						{
							tempArray3[k].SetActive(true);
						}
						else if (tempArray3[k].activeInHierarchy)
						{
							tempArray3[k].SetActive(false);
						}
					}
					else
					{
						tempArray3[k].SetActive(false);
					}
				}
				break;
			case "top4":
				int index = 0;
				GameObject[] accessory = accTiffany.topAcc;
				int arrayLength = accessory.Length;
				for (; index < arrayLength; index++)
				{
					if (accessory[index].name == "Shirt_4")
						accessory[index].SetActive(!accessory[index].activeInHierarchy);
					else
						accessory[index].SetActive(false);
				}
				break;
			case "top5":
				int l = 0;
				GameObject[] tempArray4 = accTiffany.topAcc;
				int tempLength4 = tempArray4.Length;
				for (; l < tempLength4; l++)
				{
					if (tempArray4[l].name == "Shirt_5")
					{
						if (!tempArray4[l].activeInHierarchy)
						{
							tempArray4[l].SetActive(true);
						}
						else if (tempArray4[l].activeInHierarchy)
						{
							tempArray4[l].SetActive(false);
						}
					}
					else
					{
						tempArray4[l].SetActive(false);
					}
				}
				break;
		}
		int m = 0;
		GameObject[] tempArray5 = topAcc;
		int tempLength5 = tempArray5.Length;
		for (; m < tempLength5; m++)
		{
			// A button is matched only when its GameObject name equals the listen string exactly,
			// such as "top1"; other buttons go back to full alpha.
			if (tempArray5[m].name == listen)
			{
				colorImage = (UI.Image) tempArray5[m].GetComponent(typeof(UI.Image));
				// Exact float comparison: only alpha 1 dims to 0.5 and only alpha 0.5 goes back to
				// 1. Any other alpha stays as it is.
				if (colorImage.color.a == 1)
				{
					var depth = 0.5f;
					Color color = colorImage.color;
					float _a;
					color.a = _a = depth;
					colorImage.color = color;
				}
				else if (colorImage.color.a == 0.5f)
				{
					float alpha = 1;
					Color color = colorImage.color;
					float _ = color.a = alpha;
					colorImage.color = color;
				}
			}
			else
			{
				colorImage = (UI.Image) tempArray5[m].GetComponent(typeof(UI.Image));
				var depth = 1;
				Color color = colorImage.color;
				float _a;
				color.a = _a = depth;
				colorImage.color = color;
			}
		}
		int a = 0;
		// The dress steps run after the switch, so they happen for any listen value, including one
		// that matches no case.
		GameObject[] tempArray6 = accTiffany.dressAcc;
		int tempLength6 = tempArray6.Length;
		for (; a < tempLength6; a++)
		{
			if (tempArray6[a].activeInHierarchy)
			{
				tempArray6[a].SetActive(false);
			}
		}
		int n = 0;
		GameObject[] tempArray7 = accTiffany.dressAccBtn;
		int tempLength7 = tempArray7.Length;
		for (; n < tempLength7; n++)
		{
			colorImage = (UI.Image) tempArray7[n].GetComponent(typeof(UI.Image));
			if (colorImage.color.a == 0.5f)
			{
				var depth = 1;
				Color color2 = colorImage.color;
				float _a;
				color2.a = _a = depth;
				colorImage.color = color2;
			}
		}
	}

	public virtual void Main()
	{
	}
}
