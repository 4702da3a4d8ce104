/*
 * Checks the motion scripts by attaching each one to an object with the Script@Object step form.
 * It then compares the resulting rotation, position or colour with values worked out in the test
 * itself.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Tilt, gyro yaw, the pulsing background and the target.
public class MotionTests
{
    [Fact]
    public void An_x_tilt_of_a_half_turns_the_object_55_degrees_about_minus_x()
    {
        // A half tilt maps to 55 degrees, so the quaternion about minus x has x = -sin 27.5° and w
        // = cos 27.5°, using the half angle as quaternions do.
        var stage = Stage.Run("CameraAC", "set:objC=KT", "tilt:0.5,0,0");

        var rotation = stage.Scene["KT"].transform.rotation;
        Assert.Equal(-MathF.Sin(27.5f * MathF.PI / 180), rotation.x, 4);
        Assert.Equal(MathF.Cos(27.5f * MathF.PI / 180), rotation.w, 4);
    }

    [Fact]
    public void The_gyro_attitude_sets_the_yaw()
    {
        // 30 degrees about x tips the z axis to (0, -0.5, 0.866).
        var stage = Stage.Run("GyroRotate@KT", $"gyro:{MathF.Sin(MathF.PI / 12)},0,0,{MathF.Cos(MathF.PI / 12)}");

        // asin(cos 30°) is π/3, about 1.047, so the yaw comes to about -62.8 degrees; halving it
        // in radians gives the expected y and w.
        float yaw = -MathF.Asin(MathF.Cos(MathF.PI / 6)) * 60;
        var rotation = stage.Scene["KT"].transform.rotation;
        Assert.Equal(MathF.Sin(yaw * MathF.PI / 360), rotation.y, 4);
        Assert.Equal(MathF.Cos(yaw * MathF.PI / 360), rotation.w, 4);
    }

    [Fact]
    public void The_background_grey_follows_the_clock()
    {
        var stage = Stage.Run("PulsingBackground@Camera", "frames:49");

        // The expected grey is |sin(t·0.5)|·0.3 taken one deltaTime before Time.time, so it never
        // exceeds 0.3, and red and blue must match it.
        float c = MathF.Abs(MathF.Sin((Time.time - Time.deltaTime) * 0.5f)) * 0.3f;
        var background = stage.Scene["Camera"].camera.backgroundColor;
        Assert.Equal(c, background.r, 5);
        Assert.Equal(c, background.b, 5);
    }

    [Fact]
    public void A_hit_bursts_particles_at_the_target_then_moves_it()
    {
        // hitEffect points at atari, so the burst position can be read from atari's position.
        var stage = Stage.Run("Target@KT", "set:hitEffect=atari");
        stage.Scene["KT"].transform.position = new Vector3(20, 30, 40);

        stage.Do("call:OnTriggerEnter");
        Assert.Equal(new Vector3(20, 30, 40), stage.Scene["atari"].transform.position);
        // A hit emits 30 particles and logs exactly one host event.
        Assert.StartsWith("ParticleSystem.Emit 30 ", Host.Events.Single());

        stage.Frame();
        var moved = stage.Scene["KT"].transform.position;
        // After one frame the target sits somewhere in x -5..8 and y -4..4, on the z = 0 plane.
        Assert.InRange(moved.x, -5, 8);
        Assert.InRange(moved.y, -4, 4);
        Assert.Equal(0, moved.z);
    }
}
