/*
 * Tests Tiffany in the house scene and the home button. Dragging her does nothing in dress-up but
 * poses her in the house. Her options zoom her, and home returns to MainMenu with one sound canvas
 * and no game objects left.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HouseTests : Play {

	[Fact]
	public void DraggingTiffanyPosesHerOutsideDressUpAndHerZoomScalesHer() {
		Reach("dressUpTiffany");
		Vector3 start = At("Tiffany");
		Run("drag Tiffany 600 300");
		AssertAt("Tiffany", start.x, start.y, start.z);
		Run("click nextButton");

		// The pointer is driven frame by frame so her position can be checked while she is held.
		Engine.Press(Find("Tiffany"));
		Engine.Frame();
		Engine.pointer = new Vector3(600, 400);
		Engine.Frame();
		// While held she sits at z -2 under the pointer (600,400 gives 2,1). On release she drops
		// to -0.03.
		AssertAt("Tiffany", 2, 1, -2);
		Engine.Release();
		Engine.Frame();
		AssertAt("Tiffany", 2, 1, -0.03f);
		Assert.NotNull(Find("TiffanyOptions"));
		Run("click house");
		Assert.Null(Find("TiffanyOptions"));

		Run("drag Tiffany 500 300", "click ZoomIn_Button");
		Assert.Equal(1.1f, Find("Tiffany").transform.localScale.x, 4);
		Assert.NotNull(Find("TiffanyOptions"));
		Run("click ZoomOut_Button", "click ZoomOut_Button");
		// One step in and two out give 1 + 0.1 − 0.2 = 0.9.
		Assert.Equal(0.9f, Find("Tiffany").transform.localScale.x, 4);
	}

	[Fact]
	public void DragNoticeGoesOnAKey() {
		Reach("customizeTiffanyHouse");
		Assert.NotNull(Find("dragNotice"));
		Run("key Space");
		Assert.Null(Find("dragNotice"));
	}

	[Fact]
	public void HomeClearsTheGameButKeepsTheMusicAndANewGameStarts() {
		Reach("customizeTiffanyHouse");
		GameObject canvas = Find("CanvasMuteSound");
		Run("drag Tiffany 500 300", "click homeButton");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		string[] roots = Engine.Roots().Select(root => root.name).ToArray();
		Assert.Equal(1, roots.Count(name => name == "CanvasMuteSound"));
		// Exactly one sound canvas remains, and it is a new object, not the one from the house.
		Assert.NotSame(canvas, Find("CanvasMuteSound"));
		Assert.Contains("BGsound", roots);
		Assert.Empty(roots.Intersect(new[] { "house", "sofa(Clone)", "Tiffany", "TiffanyOptions" }));
		Run("click startButton", "wait 1.1");
		Assert.Equal("buildingHouse", Application.loadedLevelName);
	}
}
