/*
 * Drives keyboard and touch input through the Stage and checks the host event log, the console
 * output and the list's scroll position. Back-key tests differ only in the script started, while
 * the list tests run the same touch sequence against three list scripts.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The Android back key and the touch lists.
public class InputTests
{
    [Theory]
    [InlineData("Roll01")]
    [InlineData("Scene03 set:cameraA=CameraWC set:cameraB=Camera")]
    [InlineData("Scene07")]
    [InlineData("Scene10")]
    [InlineData("scene16list")]
    [InlineData("PanelSwitchMenu")]
    [InlineData("RoomScaleMenu")]
    [InlineData("RoomSelectMenu")]
    [InlineData("RoomViewController")]
    [InlineData("ScenePanelController")]
    [InlineData("StageSelectMenu")]
    public void The_Android_back_key_quits(string script)
    {
        // The string is split on spaces, so every word becomes its own step: the platform switch,
        // the key, and for Scene03 its two camera fields.
        Stage.Run((script + " android key:Escape").Split(' '));

        Assert.Contains("Quit", Host.Events);
    }

    [Fact]
    public void Escape_does_nothing_off_Android()
    {
        // Without the android step, the same key leaves no Quit event.
        Stage.Run("Roll01", "key:Escape");

        Assert.DoesNotContain("Quit", Host.Events);
    }

    [Theory]
    [InlineData("Scene10")]
    [InlineData("Scene11")]
    [InlineData("Scene14")]
    public void A_tap_selects_the_row_under_it_and_a_drag_scrolls(string list)
    {
        var log = new StringWriter();
        var console = Console.Out;
        // The selection shows up only as console text, so output is captured here and restored in
        // finally because the console is shared by the whole process.
        Console.SetOut(log);
        try
        {
            // Rows are 50 high and there are 40 of them; the first tap at y 700 selects a row, and
            // the second touch then moves 30 and must scroll instead.
            var stage = Stage.Run(list, "set:rowSize=0,50", "set:numRows=40", "touch:Began,100,700", "frames:1", "touch:Ended,100,700");
            stage.Do("touch:Began,100,700");
            stage.Do("frames:1");
            stage.Do("touch:Moved,100,730,0,30");
            stage.Do("frames:1");
            stage.Do("touch:Ended,100,730,0,30");
            stage.Frame();

            // Splitting on the phrase and subtracting one counts how often it appears, so exactly
            // one selection is allowed across both touches.
            Assert.Equal(1, log.ToString().Split("Player selected row").Length - 1);
            Assert.Contains("Player selected row 2", log.ToString());
            // The 30-pixel drag maps one-for-one onto scrollPosition.y.
            Assert.Equal(30f, ((Vector2)stage.Field("scrollPosition")).y);
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    [Theory]
    [InlineData("Scene10")]
    [InlineData("Scene11")]
    [InlineData("Scene14")]
    public void A_flick_carries_the_list_on_after_release_until_it_comes_to_rest(string list)
    {
        var stage = Stage.Run(list, "touch:Moved,100,400,0,30", "frames:1", "touch:Ended,100,430,0,30");

        stage.Do("frames:40");
        float rest = ((Vector2)stage.Field("scrollPosition")).y;
        // After release the list keeps moving past the 30 dragged; after 40 frames it must be at
        // rest, so ten more frames leave it unchanged.
        Assert.True(rest > 30f, $"rest at {rest}");
        stage.Do("frames:10");
        Assert.Equal(rest, ((Vector2)stage.Field("scrollPosition")).y);
    }
}
