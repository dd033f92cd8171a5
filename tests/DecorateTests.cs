/*
 * Tests the decoratingHouses scene by typing player commands and checking what is shown, where
 * copies sit and which scene loads next. The base constructor restarts the game, and this
 * constructor then plays the route up to this scene, so every test begins with no placed copies.
 * The tests place copies from the tab buttons, drag them, use their options, and then press next.
 */
using UnityEngine;
using Xunit;

public class DecorateTests : Play {

	public DecorateTests() {
		// Reach stops as soon as this scene has loaded, so the sofa and next steps of the route
		// are not played here and no decoratePrefab copy exists yet.
		Reach("decoratingHouses");
	}

	[Fact]
	public void TabsScrollAndHints() {
		Assert.Equal(new[] { "scrollGuideText" }, Shown("scrollGuideText"));
		Run("click tab2Button");
		Assert.Equal(new[] { "tab2" }, Shown("tab1", "tab2"));
		Assert.Empty(Shown("scrollGuideText"));
		Run("click tab1Button");
		Assert.Equal(new[] { "tab1" }, Shown("tab1", "tab2"));
		// Calls the listener directly with a tab that has no button, and expects both tab panels
		// to be hidden.
		Find("controller").GetComponent<spawnTap>().tapListener("tab3");
		Assert.Empty(Shown("tab1", "tab2"));

		Assert.Equal(new[] { "tapGuide" }, Shown("tapGuide"));
		// Each scrollButton click switches direction, starting with up, so three clicks play up,
		// down, up.
		string[] clips = { "scrollUpAnim", "scrollDownAnim", "scrollUpAnim" };
		foreach (string clip in clips) {
			Run("click scrollButton");
			Assert.Equal(clip, Find("ScrollView").GetComponent<Animation>().playing);
		}
		Assert.Empty(Shown("tapGuide", "scrollGuideText"));

		Run("click accListButton");
		Assert.Equal(-400, At("accList").y);
	}

	[Fact]
	public void AccessoryButtonPlacesOneCopyAtThePointerOnTheDragPlane() {
		Run("click tab1Button");
		Vector3 button = At("sofaButton");
		Run("click sofaButton");
		Assert.Single(GameObject.FindGameObjectsWithTag("decoratePrefab"));
		// The copy takes the button's world x and y and a z of -10 + 9.98 = -0.02.
		AssertAt("sofa(Clone)", button.x, button.y, -10 + 9.98f);
		Assert.Empty(Shown("sofaButton"));
	}

	[Fact]
	public void DraggingMovesUnderThePointerNearerEachGrabAndShowsOptions() {
		Run("click tab1Button", "click sofaButton", "drag sofa(Clone) 500 400");
		float z = At("sofa(Clone)").z;
		// A grab brings the copy nearer than -0.02. The pixel pairs 500,400 → 1,1 and 300,200 →
		// -1,-1 fit 100 pixels per unit around 400,300.
		Assert.True(z < -10 + 9.98f);
		AssertAt("sofa(Clone)", 1, 1, z);
		Assert.NotNull(Find("sofa(Clone)/options"));
		Run("drag sofa(Clone) 300 200");
		// Each later grab takes another 0.0001 off z.
		AssertAt("sofa(Clone)", -1, -1, z - 0.0001f);
		Run("click sofa(Clone)/options/ZoomIn_Button");
		Assert.NotNull(Find("sofa(Clone)/options"));
		// A click outside the copy closes its options, while the zoom click inside them leaves
		// them open.
		Run("click scrollButton");
		Assert.Null(Find("sofa(Clone)/options"));
	}

	[Fact]
	public void OptionsZoomWithinBoundsRotateAndRemoveTheirOwnCopyOnly() {
		// The sofa is dragged last, so only its options are open and the unqualified option button
		// names act on the sofa.
		Run("click tab1Button", "click sofaButton", "click lampButton", "drag lamp(Clone) 500 300", "drag sofa(Clone) 300 300");
		Transform sofa = Find("sofa(Clone)").transform;
		Run("click ZoomIn_Button");
		// Each step is 0.1, so 1 + 21 × 0.1 would give 3.1, but the scale stops at 2.6. Thirty
		// steps down stop at 0.5.
		Assert.Equal(1.1f, sofa.localScale.x, 4);
		for (int i = 0; i < 20; i++)
			Run("click ZoomIn_Button");
		Assert.Equal(2.6f, sofa.localScale.x, 4);
		for (int i = 0; i < 30; i++)
			Run("click ZoomOut_Button");
		Assert.Equal(0.5f, sofa.localScale.x, 4);
		Run("click RotateLeft_Button", "click RotateLeft_Button", "click RotateRight_Button");
		// Left, left, right gives +10 +10 −10 = 10 degrees.
		Assert.Equal(10, sofa.rotation.eulerAngles.z, 4);
		Run("click Remove_Button");
		Assert.Empty(Shown("sofa(Clone)", "options"));
		Transform lamp = Find("lamp(Clone)").transform;
		Assert.Equal(new[] { 1f, 0f }, new[] { lamp.localScale.x, lamp.rotation.eulerAngles.z });
	}

	[Fact]
	public void NextOpensDressUpWithTheHouseAndCopiesKept() {
		Run("click tab2Button", "click plantButton", "click nextButton");
		// The house and the plant copy are carried into the new scene.
		Assert.Equal("dressUpTiffany", Application.loadedLevelName);
		Assert.Equal(new[] { "house", "plant(Clone)" }, Shown("house", "plant(Clone)"));
	}
}
