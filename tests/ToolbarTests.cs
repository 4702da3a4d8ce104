/*
 * Clicks toolbar buttons and the zoom slider, then checks level requests, active objects and
 * camera values. Both toolbars run through the same theories, and the expected events show where
 * the two differ.
 */
using UnityEngine;
using Xunit;

// The toolbar (Roll01, Scene07) and the zoom slider (Roll02).
public class ToolbarTests
{
    /// <summary>
    /// The toolbars differ at x 100, where Scene07 logs the plain LoadLevelAdditive, at x 300,
    /// Roll02 versus scene12, and at x 900, which names different lists.
    /// </summary>
    [Theory]
    [InlineData("Roll01", 100, "LoadLevelAdditiveAsync return2")]
    [InlineData("Roll01", 300, "LoadLevelAdditiveAsync Roll02")]
    [InlineData("Roll01", 900, "LoadLevelAdditiveAsync scene16list2")]
    [InlineData("Roll01", 1050, "LoadLevelAdditiveAsync scene10")]
    [InlineData("Scene07", 100, "LoadLevelAdditive return2")]
    [InlineData("Scene07", 300, "LoadLevelAdditiveAsync scene12")]
    [InlineData("Scene07", 900, "LoadLevelAdditiveAsync scene16list")]
    [InlineData("Scene07", 1050, "LoadLevelAdditiveAsync scene10")]
    public void Each_button_asks_for_its_level(string toolbar, int x, string hostEvent)
    {
        // Every toolbar button sits at y 688, and x chooses the button.
        Stage.Run(toolbar, $"click:{x},688");

        Assert.Contains(hostEvent, Host.Events);
    }

    [Theory]
    [InlineData("Roll01")]
    [InlineData("Scene07")]
    public void The_camera_button_removes_the_toolbar(string toolbar)
    {
        Stage.Run(toolbar, "click:100,688");

        Assert.False(Look.Active(toolbar) || Look.Active("GUIO") || Look.Active("GUIBS"));
    }

    [Theory]
    [InlineData("Roll01")]
    [InlineData("Scene07")]
    public void Save_acts_once_a_second(string toolbar)
    {
        // Two clicks within one Run fall inside a second, so scene08 is requested only once and
        // the save object is gone.
        Stage.Run(toolbar, "click:1200,688", "click:1200,688");

        Assert.False(Look.Active("save"));
        Assert.Equal(1, Look.Count("LoadLevelAdditiveAsync scene08"));
    }

    [Theory]
    [InlineData("asus ME302KL", 37)]
    [InlineData("samsung Nexus 10", 29)]
    [InlineData("samsung GT-P5210", 33)]
    public void The_toolbar_switches_to_the_scene_camera_with_the_device_field_of_view(string model, float fieldOfView)
    {
        // The device step comes before Scene07, so the model is already set when the toolbar
        // starts.
        var stage = Stage.Run("device:" + model, "Scene07");

        // CameraWC is both disabled and destroyed, and Camera takes over with the field of view
        // for that model.
        Assert.False(stage.Scene["CameraWC"].camera.enabled);
        Assert.True(Host.IsDestroyed(stage.Scene["CameraWC"]));
        Assert.True(stage.Scene["Camera"].camera.enabled);
        Assert.Equal(fieldOfView, stage.Scene["Camera"].camera.fieldOfView);
    }

    [Fact]
    public void The_zoom_slider_sets_the_field_of_view_and_shifts_plane_and_camera()
    {
        var stage = Stage.Run("Roll02", "press:1200,277"); // a quarter down the slider: 43

        Assert.Equal(43f, Camera.main.fieldOfView);
        // The plane and the camera shift in opposite directions by the same factor 2607/21.5/158:
        // 86 times it for the plane and 66 times it for the camera.
        Assert.Equal(-(2607f / 21.5f / 158f) * 86f, stage.Scene["Plane"].transform.localPosition.x, 3);
        Assert.Equal(2607f / 21.5f / 158f * 66f, Camera.main.transform.localPosition.x, 3);
    }

    [Fact]
    public void The_zoom_reset_puts_back_fixed_values()
    {
        // The reset click at y 160 comes after release and puts back 33, -88 and 70 whatever the
        // earlier zoom was.
        var stage = Stage.Run("Roll02", "press:1200,277", "release", "click:1200,160");

        Assert.Equal(33f, Camera.main.fieldOfView);
        Assert.Equal(-88f, stage.Scene["Plane"].transform.localPosition.x);
        Assert.Equal(70f, Camera.main.transform.localPosition.x);
    }
}
