/*
 * Checks the house-building scene by typed commands. Each arrow pair steps its kind of part one
 * variant at a time and wraps around over three variants. A pressed button grows to scale 1.2 and
 * returns to 1 on release. The chosen variants stand after a trip to the main menu and back.
 * Finish carries the house into decoratingHouses, and going back to the main menu removes it.
 * Variant needs exactly one active object with the tag, since Single throws on none or several.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BuildTests : Play {

	static string Variant(string tag) {
		return GameObject.FindGameObjectsWithTag(tag).Single().name;
	}

	[Fact]
	public void ButtonsStepOneVariantAtATimeWrappingAndTheChoiceStands() {
		Reach("buildingHouse");
		string[,] kinds = { { "roofs", "roof_", "Roof" }, { "walls", "wall_", "Wall" }, { "locations", "BG_", "Location" } };
		for (int kind = 0; kind < 3; kind++) {
			string tag = kinds[kind, 0], prefix = kinds[kind, 1], button = "Button_" + kinds[kind, 2];
			// The digit after the prefix gives a zero-based index: "roof_2"[5] is '2', so at is 1.
			int at = Variant(tag)[prefix.Length] - '1';
			for (int step = 1; step <= 3; step++) {
				Run("click " + button + "Right");
				// From roof_2 (at 1), three Right clicks give roof_3, roof_1, roof_2, back where
				// it began.
				Assert.Equal(prefix + ((at + step) % 3 + 1), Variant(tag));
			}
			for (int step = 1; step <= 3; step++) {
				Run("click " + button + "Left");
				// Three Left clicks from roof_2 give roof_1, roof_3, roof_2.
				Assert.Equal(prefix + ((at + 3 - step) % 3 + 1), Variant(tag));
			}
		}
		Engine.Press(Find("Button_WallLeft"));
		Engine.Frame();
		Assert.Equal(1.2f, Find("Button_WallLeft").transform.localScale.x);
		Engine.Release();
		Engine.Frame();
		Assert.Equal(1, Find("Button_WallLeft").transform.localScale.x);

		Run("click Button_RoofRight");
		string[] chosen = { Variant("roofs"), Variant("walls"), Variant("locations") };
		Run("key Escape", "click yes", "click startButton", "wait 1.1");
		Assert.Equal("buildingHouse", Application.loadedLevelName);
		Assert.Equal(chosen, new[] { Variant("roofs"), Variant("walls"), Variant("locations") });
	}

	[Fact]
	public void FinishOpensDecoratingWithTheHouseKeptUntilMainMenu() {
		Reach("buildingHouse");
		Run("click Button_RoofRight");
		string roof = Variant("roofs");
		Run("click Button_Finish");
		Assert.Equal("decoratingHouses", Application.loadedLevelName);
		Assert.Equal(roof, Variant("roofs"));
		Assert.NotNull(Find("house/wall"));
		Run("key Escape", "click yes");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Null(Find("house"));
	}
}
