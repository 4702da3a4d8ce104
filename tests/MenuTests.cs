/*
 * Exercises the slide-in menus by starting each script on a fresh Stage, clicking at screen points
 * and checking which objects are active, their scales and the host event log. The layout menus
 * share one contract. On start they hide GUIBS and obibutton and slide rectPos up to zero. When a
 * button is clicked they set the frame scales, give the controls back and remove themselves.
 */
using UnityEngine;
using Xunit;

// The slide-in menus: the six fridge-frame layouts, the 2550 models and the kitchen list.
public class MenuTests
{
    [Theory]
    [InlineData("PanelSwitchMenu")]
    [InlineData("RoomScaleMenu")]
    [InlineData("RoomSelectMenu")]
    [InlineData("RoomViewController")]
    [InlineData("ScenePanelController")]
    [InlineData("StageSelectMenu")]
    [InlineData("scene13")]
    public void A_layout_menu_slides_in_and_its_button_sets_the_frames(string menu)
    {
        var stage = new Stage();
        // nullrfmsL is hidden beforehand; the start checks below look only at the other three
        // frames and at atari.
        stage.Scene["nullrfmsL"].transform.localScale = Vector3.zero;
        stage.Do(menu);
        // rectPos is forced to -260 so the slide can be followed: after seven more frames it reads
        // -20, and one further frame brings it to exactly 0, so the slide stops at zero instead of
        // overshooting.
        stage.Do("set:rectPos=-260");
        stage.Frame();

        // The start hides the controls and the hit marker, and keeps the first frame shown.
        Assert.False(Look.Active("GUIBS") || Look.Active("obibutton"));
        Assert.Equal(Vector3.zero, stage.Scale("atari"));
        Assert.Equal(Vector3.one, stage.Scale("nullrfmsR"));
        Assert.Equal(Vector3.zero, stage.Scale("nullrfmsZL"));
        Assert.Equal(Vector3.zero, stage.Scale("nullrfmsZR"));

        stage.Do("frames:7");
        Assert.Equal(-20f, stage.Field("rectPos"));
        stage.Frame();
        Assert.Equal(0f, stage.Field("rectPos"));

        stage.Do("click:100,440"); // the fourth layout: the right frame without its kitchen panel
        Assert.Equal(Vector3.one, stage.Scale("nullrfmsR"));
        Assert.Equal(Vector3.zero, stage.Scale("nullrfmsL"));
        Assert.Equal(Vector3.zero, stage.Scale("rmkitchenpanel"));
        Assert.True(Look.Active("GUIBS") && Look.Active("obibutton"));
        // After a choice is made, the menu object itself is gone.
        Assert.False(Look.Active(menu));
    }

    [Theory]
    [InlineData("PanelSwitchMenu", 690, "scene16list")]
    [InlineData("RoomScaleMenu", 690, "scene16list")]
    [InlineData("RoomSelectMenu", 690, "scene16list2")]
    [InlineData("RoomViewController", 690, "scene16list")]
    [InlineData("ScenePanelController", 690, "scene16list2")]
    [InlineData("StageSelectMenu", 690, "scene16list2")]
    [InlineData("scene13", 885, null)]
    public void Closing_a_layout_menu_gives_the_controls_back_and_asks_for_its_list(string menu, int y, string list)
    {
        var stage = new Stage();
        stage.Do(menu);
        // y 690 is the close button for the six layout menus, and y 885 is the close button for
        // scene13.
        stage.Do($"click:100,{y}");

        Assert.True(Look.Active("GUIBS") && Look.Active("obibutton"));
        Assert.False(Look.Active(menu));
        // The whole log is compared, so closing must produce exactly one async load of that menu's
        // list, or no event at all for scene13.
        Assert.Equal(list == null ? new string[0] : new[] { "LoadLevelAdditiveAsync " + list }, Host.Events);
    }

    [Fact]
    public void A_2550_model_button_shows_its_model_alone()
    {
        // The button at y 50 shows null2550LL, while the other four 2550 models and both fridge
        // frames go to zero scale.
        var stage = Stage.Run("scene13copy", "click:100,50");

        Assert.Equal(Vector3.one, stage.Scale("null2550LL"));
        foreach (var model in new[] { "null2550L", "null2550R", "nullrfmsL", "nullrfmsR", "null2550LR" })
            Assert.Equal(Vector3.zero, stage.Scale(model));
        Assert.True(Look.Active("GUIBS") && Look.Active("DragSC") && Look.Active("ZoomSC"));
        Assert.False(Look.Active("scene13copy"));
    }

    [Theory]
    [InlineData(100, "scene13-24")]
    [InlineData(300, "scene13-25")]
    [InlineData(500, "scene13-27")]
    public void A_kitchen_button_slides_the_list_out_then_loads_the_kitchen(int y, string kitchen)
    {
        // After eight frames the list is still sliding out, so nothing is loaded yet; the next
        // frame performs the load.
        var stage = Stage.Run("scene16list", $"click:100,{y}", "frames:8");
        Assert.Empty(Host.Events);
        Assert.False(Look.Active("GUIBS"));

        stage.Frame();
        // Kitchens are loaded with plain LoadLevelAdditive, whereas the menu lists use the async
        // form.
        Assert.Equal(new[] { "LoadLevelAdditive " + kitchen }, Host.Events);
        Assert.True(Look.Active("GUIBS") && Look.Active("DragSC") && Look.Active("ZoomSC") && Look.Active("obibutton"));
    }

    [Fact]
    public void Closing_the_kitchen_list_gives_the_controls_back()
    {
        // y 700 is the close button, and closing loads nothing.
        Stage.Run("scene16list", "click:100,700");

        Assert.True(Look.Active("GUIBS") && Look.Active("DragSC") && Look.Active("ZoomSC") && Look.Active("obibutton"));
        Assert.False(Look.Active("scene16list"));
        Assert.Empty(Host.Events);
    }

    [Fact]
    public void Retake_goes_back_to_the_camera()
    {
        // Retake replaces the level with LoadLevel instead of adding one.
        Stage.Run("scene16list", "click:100,18");

        Assert.Equal(new[] { "LoadLevel scene01" }, Host.Events);
    }
}
