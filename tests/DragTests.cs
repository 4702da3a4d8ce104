/*
 * Checks the drag controllers' see-through behaviour and the room turn slider by driving a Stage
 * with scripted steps and reading scene objects back through the Look helpers. Each test builds
 * its stage with Stage.Run or Do, advances it with Frame, then compares renderer materials, the
 * atari marker's scale or KT's rotation. The two static asserts work as a pair: AssertSeeThrough
 * is checked while a press is held, and AssertRestored after a release followed by one more frame.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// See-through while dragging, restore on release, and the turn slider.
public class DragTests
{
    /// <summary>
    /// Requires exactly 80 renderer parts with "rm" in their names, each on the transparent shader
    /// at alpha 0.3, and the atari marker at unit scale.
    /// </summary>
    static void AssertSeeThrough(Stage stage)
    {
        // Without the count check, an empty set of parts would let the loop below pass without
        // testing anything.
        Assert.Equal(80, Look.Parts(stage).Count());
        foreach (var part in Look.Parts(stage))
        {
            Assert.Equal("Transparent/Diffuse", part.renderer.material.shader.name);
            Assert.Equal(0.3f, part.renderer.material.color.a);
        }
        Assert.Equal(Vector3.one, stage.Scale("atari"));
    }

    // Slots 3 (body) and 7 (hood end panel) are Diffuse, the rest Reflective/Specular.
    static void AssertRestored(Stage stage)
    {
        foreach (var part in Look.Parts(stage))
        {
            // Parts are matched by the end of their name; every other part must come back as
            // Reflective/Specular at full opacity.
            bool diffuse = part.name.EndsWith("rmbody") || part.name.EndsWith("rmhoodendpanel");
            Assert.Equal(diffuse ? "Diffuse" : "Reflective/Specular", part.renderer.material.shader.name);
            Assert.Equal(1f, part.renderer.material.color.a);
        }
        // On restore, atari is scaled down to zero, the opposite of its unit scale while the press
        // is held.
        Assert.Equal(Vector3.zero, stage.Scale("atari"));
    }

    [Fact]
    public void Moving_the_zoom_slider_while_held_makes_the_parts_see_through_until_release()
    {
        var stage = Stage.Run("Roll02", "RoomPartController", "press:1200,300");
        Assert.Null(Look.Parts(stage).First().renderer.material.shader); // the slider moved after the press was taken

        // One frame with the press still held is what turns the parts see-through.
        stage.Frame();
        AssertSeeThrough(stage);

        stage.Do("release");
        stage.Frame();
        AssertRestored(stage);
    }

    [Fact]
    public void The_marker_stays_after_release_where_no_frame_is_shown()
    {
        // frames:1 lets the held press take effect before the four frame objects are hidden.
        var stage = Stage.Run("Roll02", "RoomPartController", "press:1200,300", "frames:1");

        // With all four nullrfms frames at zero scale, the release must leave atari at unit scale,
        // where AssertRestored would otherwise expect zero.
        foreach (var frame in new[] { "nullrfmsL", "nullrfmsR", "nullrfmsZL", "nullrfmsZR" })
            stage.Scene[frame].transform.localScale = Vector3.zero;
        stage.Do("release");
        stage.Frame();
        Assert.Equal(Vector3.one, stage.Scale("atari"));
    }

    [Fact]
    public void The_room_goes_see_through_on_any_held_frame()
    {
        // With RoomController, the see-through state is asserted straight after Run, with no extra
        // Frame call.
        var stage = Stage.Run("RoomController", "press:10,10");
        AssertSeeThrough(stage);

        stage.Do("release");
        stage.Frame();
        AssertRestored(stage);
    }

    [Fact]
    public void The_panel_goes_see_through_only_once_the_room_moves()
    {
        var stage = Stage.Run("RoomPanelController", "press:10,10", "frames:1");
        Assert.Null(Look.Parts(stage).First().renderer.material.shader);

        // The panel stays opaque while KT is still; moving KT to x 5 and running a frame is what
        // starts the fade.
        stage.Scene["KT"].transform.position = new Vector3(5, 0, 0);
        stage.Frame();
        AssertSeeThrough(stage);

        stage.Do("release");
        stage.Frame();
        AssertRestored(stage);
    }

    [Theory]
    [InlineData("RoomController", "press:500,870")]
    [InlineData("RoomPanelController", "press:500,690")]
    public void The_turn_slider_writes_its_value_into_the_room_rotation(string controller, string press)
    {
        var stage = new Stage();
        // Starting KT at 40 degrees about z shows that the slider writes the rotation outright
        // rather than adding to it.
        stage.Scene["KT"].transform.localRotation = Quaternion.AngleAxis(40, new Vector3(0, 0, 1)); // an earlier turn
        stage.Do(controller);
        stage.Do(press);
        stage.Frame();

        // slidervalue is read by reflection from the script added last, so the check works for
        // whatever value the press produced.
        float value = (float)stage.Field("slidervalue");
        Assert.NotEqual(0f, value);
        var turn = stage.Scene["KT"].transform.localRotation;
        // The slider value becomes the quaternion's z component directly. For example, a value of
        // 0.6 gives z 0.6, and w must then be 0.8.
        Assert.Equal(value, turn.z);
        // A unit turn about z: the same value gives the same angle whatever the turn before it.
        Assert.Equal(MathF.Sqrt(1 - value * value), turn.w, 5);
    }

    [Fact]
    public void Turning_switches_the_drag_control_off_until_the_slider_is_let_go()
    {
        // A press on the turn slider switches DragSC off at once, and it stays off through a held
        // frame; only a release plus a frame turns it back on.
        var stage = Stage.Run("RoomController", "press:500,870");
        Assert.False(Host.IsActive(stage.Scene["DragSC"]));

        stage.Frame(); // still held, the slider no longer moving
        Assert.False(Host.IsActive(stage.Scene["DragSC"]));

        stage.Do("release");
        stage.Frame();
        Assert.True(Host.IsActive(stage.Scene["DragSC"]));
    }
}
