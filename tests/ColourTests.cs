/*
 * Drives the two door colour pickers through Stage with a click, or a touch scroll and then a
 * click, and checks which texture names end up on the door, trim and end panel renderers, and that
 * the OK click hands the controls back and deactivates the picker.
 */
using UnityEngine;
using Xunit;

// The door colour pickers: Scene10 for the kitchen, Scene14 for the 2550 units.
public class ColourTests
{
    /// <summary>
    /// mainTexture stays null until a script sets it, so this throws for a part that was never
    /// painted.
    /// </summary>
    static string Texture(Stage stage, string name) => stage.Scene[name].renderer.material.mainTexture.name;

    [Theory]
    [InlineData("click:1100,25", "X40WalnutTexture", "X40WalnutTexture")]
    [InlineData("touch:Moved,1100,400,0,400 click:1100,575", "E20DarkTexture", "V30DarkTexture")] // row 19, scrolled into view
    public void A_kitchen_finish_goes_on_doors_and_trims_and_its_end_panel_shade_on_the_end_panels(string pick, string door, string endPanel)
    {
        // The picker is attached on a new object named after it, then the pick's commands run,
        // then one more frame; the scrolled cases pass a touch before the click.
        var stage = Stage.Run(("Scene10 " + pick).Split(' '));

        foreach (var part in new[] { "rmDoor", "rmhabaki", "LrmDoor", "Lrmhabaki", "ZLrmDoor", "ZRrmDoor" })
            Assert.Equal(door, Texture(stage, part));
        foreach (var part in new[] { "rmendpanelD", "rmendpanelU", "LrmendpanelD", "LrmendpanelU", "ZLrmendpanelD", "ZRrmendpanelD" })
            Assert.Equal(endPanel, Texture(stage, part));
    }

    [Theory]
    [InlineData("click:1000,31", "I10DarkGrayTexture", "I10DarkGrayTexture")]
    [InlineData("click:1000,344", "P20AlberoBlackTexture", "P20AlberoBlackAltTexture")]
    [InlineData("touch:Moved,1000,400,0,200 click:1000,719", "E20ExcelDarkTexture", "V30ExcelDarkTexture")] // row 15, scrolled into view
    public void A_2550_finish_goes_on_doors_and_its_pair_on_the_end_panels(string pick, string door, string endPanel)
    {
        var stage = Stage.Run(("Scene14 " + pick).Split(' '));

        foreach (var part in new[] { "2550Door", "2550habaki", "2550LDoor", "2550Lhabaki", "S2558FLDoor", "S2558FRDoor" })
            Assert.Equal(door, Texture(stage, part));
        foreach (var part in new[] { "2550EndU", "2550EndD", "2550LEndU", "2550LEndD", "S2558FLEndD", "S2558FREndD" })
            Assert.Equal(endPanel, Texture(stage, part));
    }

    [Theory]
    [InlineData("Scene10", "click:1100,690")]
    [InlineData("Scene14", "click:1125,929")]
    public void OK_gives_the_controls_back_and_closes_the_picker(string picker, string ok)
    {
        // Two frames run here, frames:1 and Run's own, before GUIBS is first checked.
        var stage = Stage.Run(picker, "frames:1");
        Assert.False(Look.Active("GUIBS"));

        // The click runs its own two frames, pressed and released.
        stage.Do(ok);
        Assert.True(Look.Active("GUIBS") && Look.Active("DragSC") && Look.Active("ZoomSC") && Look.Active("obibutton"));
        Assert.False(Look.Active(picker));
    }
}
