/*
 * Tests the dressUpTiffany scene, which is reached through the full route with a sofa placed. The
 * category buttons open clothing panels. The numbered buttons show one item on Tiffany and dim
 * their own button to alpha 0.5. A dress and a top or bottom take each other off. Next returns to
 * the house with its depth restored.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DressUpTests : Play {

	/// <summary>
	/// BottomColl is listed apart from botColl because the bottom category shows both.
	/// </summary>
	static readonly string[] panels = { "hairColl", "dressColl", "topColl", "botColl", "ScrollRectAcc", "BottomColl" };
	/// <summary>
	/// Item names run from 1, as Hair_1 to Hair_6.
	/// </summary>
	static readonly string[] hairs = Numbered("Hair_", 6), dresses = Numbered("Dress_", 5), shirts = Numbered("Shirt_", 5), bottoms = Numbered("Bottom_", 5);

	public DressUpTests() {
		Reach("dressUpTiffany");
	}

	/// <summary>The buttons of prefix that are dimmed, among count, shown or not.</summary>
	static string[] Dimmed(string prefix, int count) {
		// Gathers the direct children of every root tagged mainDress, not through GameObject.Find,
		// so buttons in hidden panels are counted too.
		Transform[] buttons = Engine.Roots().Where(root => root.tag == "mainDress").SelectMany(panel => Enumerable.Range(0, panel.transform.childCount).Select(panel.transform.GetChild)).ToArray();
		// Single fails if a name is missing or repeated, and a button counts as dimmed only at an
		// alpha of exactly 0.5.
		return Numbered(prefix, count).Where(name => buttons.Single(b => b.name == name).GetComponent<UnityEngine.UI.Image>().color.a == 0.5f).ToArray();
	}

	[Fact]
	public void StartsWithHair5AloneAndTheHousePushedBack() {
		Transform tiffany = Find("Tiffany").transform;
		Assert.Equal(new[] { "Hair_5" }, Enumerable.Range(0, tiffany.childCount).Select(tiffany.GetChild).Where(c => c.gameObject.activeSelf).Select(c => c.name));
		Assert.Empty(Shown(panels));
		Run("click hairBtn");
		// hair1 is the button for Hair_5, so it starts dimmed.
		Assert.Equal(0.5f, Alpha("hair1"));
		// The house is pushed back to z 10, and the sofa moves with it from -0.02 to 9.98.
		foreach (string part in new[] { "house/BG", "house/wall", "house/roof" })
			Assert.Equal(10, At(part).z);
		AssertAt("sofa(Clone)", At("sofa(Clone)").x, At("sofa(Clone)").y, -10 + 9.98f + 10);
	}

	[Fact]
	public void EachCategoryShowsItsOwnPanelAlone() {
		string[,] categories = { { "hairBtn", "hairColl" }, { "dressBtn", "dressColl" }, { "topBtn", "topColl" }, { "accBtn", "ScrollRectAcc" } };
		for (int i = 0; i < 4; i++) {
			Run("click " + categories[i, 0]);
			Assert.Equal(new[] { categories[i, 1] }, Shown(panels));
		}
		Run("click bottomBtn");
		// BottomColl stays shown once opened, even after hair is chosen.
		Assert.Equal(new[] { "botColl", "BottomColl" }, Shown(panels));
		Run("click hairBtn");
		Assert.Equal(new[] { "hairColl", "BottomColl" }, Shown(panels));
	}

	[Fact]
	public void HairButtonsShowTheirHairAloneAndDimThemselves() {
		Run("click hairBtn");
		// Maps the buttons to hairs: hair1 shows Hair_5, hair2 shows Hair_6, and hair3 to hair6
		// show Hair_1 to Hair_4. The loop counts down so each click changes the hair.
		string[] shows = { "Hair_5", "Hair_6", "Hair_1", "Hair_2", "Hair_3", "Hair_4" };
		for (int i = 6; i >= 1; i--) {
			Run("click hair" + i);
			Assert.Equal(new[] { shows[i - 1] }, Shown(hairs));
			Assert.Equal(new[] { "hair" + i }, Dimmed("hair", 6));
		}
	}

	[Fact]
	public void DressToggleTakesOffTopsAndBottomsAndMovesTheMark() {
		Run("click topBtn", "click top1", "click bottomBtn", "click bottom2", "click dressBtn", "click dress3");
		// Choosing a dress takes off the top and bottom chosen before, and their buttons lose the
		// dim.
		Assert.Equal(new[] { "Dress_3" }, Shown(dresses.Concat(shirts).Concat(bottoms).ToArray()));
		Assert.Equal(new[] { "dress3" }, Dimmed("dress", 5));
		Assert.Empty(Dimmed("top", 5).Concat(Dimmed("bottom", 5)));
		Run("click dress4");
		Assert.Equal(new[] { "Dress_4" }, Shown(dresses));
		Assert.Equal(new[] { "dress4" }, Dimmed("dress", 5));
		// Clicking the worn dress again takes it off and undims its button.
		Run("click dress4");
		Assert.Empty(Shown(dresses));
		Assert.Empty(Dimmed("dress", 5));
	}

	[Theory]
	[InlineData("topBtn", "top", "Shirt_")]
	[InlineData("bottomBtn", "bottom", "Bottom_")]
	public void TopsAndBottomsToggleAndTakeTheDressOff(string category, string button, string item) {
		string[] items = Numbered(item, 5);
		for (int i = 1; i <= 5; i++) {
			// Each round first puts dress1 on, so every item click must also take that dress off.
			Run("click dressBtn", "click dress1", "click " + category, "click " + button + i);
			Assert.Equal(new[] { item + i }, Shown(items));
			Assert.Equal(new[] { button + i }, Dimmed(button, 5));
			Assert.Empty(Shown(dresses));
			Assert.Empty(Dimmed("dress", 5));
			Run("click " + button + i);
			Assert.Empty(Shown(items));
			Assert.Empty(Dimmed(button, 5));
		}
	}

	[Fact]
	public void BagsHairpinsAndEarringsToggleEachKindApart() {
		// acc1 to acc5 are bags, acc6 to acc10 are hairpins and acc11 to acc15 are earrings, so
		// acc2, acc7 and acc13 give Bag_2, Hairpin_2 and Earrings_3.
		Run("click accBtn", "click acc2", "click acc7", "click acc13");
		string[] items = Numbered("Bag_", 5).Concat(Numbered("Hairpin_", 5)).Concat(Numbered("Earrings_", 5)).ToArray();
		Assert.Equal(new[] { "Bag_2", "Hairpin_2", "Earrings_3" }, Shown(items));
		Assert.Equal(new[] { "acc2", "acc7", "acc13" }, Dimmed("acc", 15));
		// acc5 replaces the bag from acc2, and clicking acc13 again removes the earrings.
		Run("click acc5", "click acc13");
		Assert.Equal(new[] { "Bag_5", "Hairpin_2" }, Shown(items));
		Assert.Equal(new[] { "acc5", "acc7" }, Dimmed("acc", 15));
		// Index 16 lies past the 15 buttons, and nothing changes.
		Find("controller").GetComponent<accBtn>().accListener("acc16");
		Assert.Equal(new[] { "Bag_5", "Hairpin_2" }, Shown(items));
		Assert.Equal(new[] { "acc5", "acc7" }, Dimmed("acc", 15));
	}

	[Fact]
	public void NextOpensTheHouseWithItsDepthBackAndTiffanyDressed() {
		Run("click dressBtn", "click dress2", "click hairBtn", "click hair4", "click nextButton");
		Assert.Equal("customizeTiffanyHouse", Application.loadedLevelName);
		foreach (string part in new[] { "house/BG", "house/wall", "house/roof" })
			Assert.Equal(0, At(part).z);
		// The sofa is back at -0.02.
		Assert.Equal(-10 + 9.98f, At("sofa(Clone)").z, 4);
		Assert.Equal(new[] { "Hair_2", "Dress_2" }, Shown(hairs.Concat(dresses).ToArray()));
	}
}
