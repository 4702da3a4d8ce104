/*
 * Follows the photo flow through start, camera shot, capture, loading animation and save, plus the
 * Android plug-in wrappers. Each test starts its script on a Stage and checks files under
 * Application.persistentDataPath, the webcam state and the host event log. Tests that touch files
 * first point persistentDataPath at a fresh temporary folder, so a screenshot left by one test
 * cannot satisfy another test's check.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Start, camera shot, capture, save and the plug-in calls.
public class PhotoTests
{
    /// <summary>
    /// Each call creates a new, uniquely named folder under the system temp directory.
    /// </summary>
    static string NewFolder() => Directory.CreateTempSubdirectory("persistent").FullName;

    [Fact]
    public void The_start_deletes_an_old_screenshot_and_loads_the_toolbar()
    {
        var stage = new Stage();
        // The path is set and the old file written before Roll00 is added, so the start finds that
        // file.
        Application.persistentDataPath = NewFolder();
        File.WriteAllText(Path.Combine(Application.persistentDataPath, "screenshot.png"), "old photo");

        stage.Do("Roll00");
        stage.Frame();

        Assert.False(File.Exists(Path.Combine(Application.persistentDataPath, "screenshot.png")));
        Assert.False(Look.Active("Start"));
        Assert.Contains("LoadLevelAdditiveAsync Roll01", Host.Events);
    }

    [Fact]
    public void The_camera_button_stops_the_feed_once_and_hands_on_to_the_capture()
    {
        // webCam on Plane starts the feed and shows it on Plane's material; GyroRotate on Camera
        // is there so the shot can be seen to disable it.
        var stage = Stage.Run("webCam@Plane", "GyroRotate@Camera", "Scene03", "set:PlayerN=Camera", "set:cameraA=CameraWC", "set:cameraB=Camera");
        Assert.True(webCam.webcamTexture.isPlaying);
        Assert.Same(webCam.webcamTexture, stage.Scene["Plane"].renderer.material.mainTexture);

        stage.Do("click:640,720");
        Assert.False(webCam.webcamTexture.isPlaying);
        Assert.Equal(1, Look.Count("LoadLevelAdditiveAsync scene04"));
        Assert.False(((GyroRotate)stage.Scene["Camera"].GetComponent(typeof(GyroRotate))).enabled);
        Assert.False(Look.Active("GUIB") || Look.Active("GUIO2"));

        // A second click must neither stop the feed again nor request scene04 again.
        stage.Do("click:640,720");
        Assert.Equal(1, Look.Count("WebCamTexture.Stop"));
        Assert.Equal(1, Look.Count("LoadLevelAdditiveAsync scene04"));
    }

    [Fact]
    public void The_capture_writes_the_screenshot_and_hands_on_to_the_loading_animation()
    {
        var stage = new Stage();
        Application.persistentDataPath = NewFolder();
        stage.Do("Scene04");
        // A single frame is enough for the capture to write the file and hand on.
        stage.Frame();

        var png = File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "screenshot.png"));
        Assert.Equal(new byte[] { 0, 0, 5, 0, 0, 0, 3, 32 }, png[16..24]); // 1280 x 800
        Assert.Contains("LoadLevelAdditiveAsync scene06", Host.Events);
        Assert.False(Look.Active("Scene04"));
    }

    [Fact]
    public void The_loading_animation_moves_a_cell_every_fourth_frame()
    {
        // With myTimer at 1, the offset is still 0 after two frames; the third frame steps it by
        // one cell of 0.0625, a sixteenth.
        var stage = Stage.Run("Scene06", "set:myTimer=1", "frames:2");
        Assert.Equal(0f, stage.Field("offsetY"));

        stage.Frame();
        Assert.Equal(0.0625f, stage.Field("offsetY"));
    }

    [Fact]
    public void The_end_of_the_loading_animation_leaves_a_screenshot_holder_and_loads_the_toolbar_and_list()
    {
        // The end-state checks follow Run directly, with no extra frames.
        Stage.Run("Scene06");

        // The holder is looked up under the default name Unity gives an unnamed GameObject.
        Assert.NotNull(GameObject.Find("New Game Object").GetComponent(typeof(Screenshot)));
        Assert.Contains("LoadLevelAdditiveAsync scene07", Host.Events);
        Assert.Contains("LoadLevelAdditiveAsync scene16list", Host.Events);
        Assert.False(Look.Active("Scene06"));
    }

    [Fact]
    public void Saving_hides_the_controls_for_the_screenshot_then_installs_the_text_overlay()
    {
        // With myTimer at 0.03, the capture fires with the controls hidden; the next frame shows
        // them again and loads scene09, and the frame after that installs the overlay.
        var stage = Stage.Run("Scene08", "set:myTimer=0.03");
        Assert.Contains(Host.Events, e => e.StartsWith("CaptureScreenshot"));
        Assert.False(Look.Active("GUIBS") || Look.Active("obibutton"));

        stage.Frame();
        Assert.True(Look.Active("GUIBS") && Look.Active("obibutton"));
        Assert.Contains("LoadLevelAdditiveAsync scene09", Host.Events);

        stage.Frame();
        Assert.Contains("AndroidJavaClass com.unity3d.plugin.TextOverlayK.install(10, 10, 1260, 780)", Host.Events);
        Assert.True(Look.Active("GUIBS") && Look.Active("obibutton"));
    }

    [Theory]
    [InlineData("FileResize", "call:Install,1,2,3,4", "AndroidJavaClass com.unity3d.resize.FileResize.install(1, 2, 3, 4)")]
    [InlineData("TextOverlay", "call:Install,5,6,7,8", "AndroidJavaClass com.unity3d.plugin.TextOverlayK.install(5, 6, 7, 8)")]
    [InlineData("TextOverlay", "call:SetText,W 2550,24", "AndroidJavaClass com.unity3d.plugin.TextOverlayK.setText(W 2550, 24)")]
    public void Plug_in_calls_reach_their_Android_class(string script, string call, string hostEvent)
    {
        // Each wrapper call must produce exactly one event, naming the Java class, the method and
        // its arguments in order.
        Stage.Run(script, call);

        Assert.Equal(new[] { hostEvent }, Host.Events);
    }

    [Fact]
    public void The_screenshot_plug_in_writes_the_screenshot()
    {
        var stage = new Stage();
        Application.persistentDataPath = NewFolder();
        stage.Do("Screenshot");
        // Capture is called directly on the Screenshot component, without running a frame.
        stage.Do("call:Capture");

        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "screenshot.png")));
    }
}
