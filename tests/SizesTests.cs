/*
 * Checks that a size button in Scene11 shows its own slot alone, restores the controls and removes
 * the menu.
 */
using UnityEngine;
using Xunit;

public class SizesTests
{
    [Fact]
    public void The_2100_button_shows_its_slot_alone_and_gives_the_controls_back()
    {
        // A click at 145,375 picks the 2100 slot.
        var stage = Stage.Run("Scene11", "click:145,375");

        Assert.Equal(Vector3.one, stage.Scale("null2100"));
        foreach (var slot in new[] { "null1800", "null1950", "null2250", "null2400", "null2550" })
            Assert.Equal(Vector3.zero, stage.Scale(slot));
        Assert.True(Look.Active("GUIBS") && Look.Active("DragSC") && Look.Active("ZoomSC"));
        Assert.False(Look.Active("Scene11"));
    }
}
