/*
 * Tilts objC about the negative X axis each frame from the device's sideways acceleration, and
 * copies the other two acceleration axes and the main camera's field of view into public fields.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraAC : MonoBehaviour
{
    public Transform objC;

    public float angle;

    public float slidervalue2;

    public float slidervalue3;

    public float slidervalue4;

    public virtual void Update()
    {
        // For example, acceleration.x of 0.5 gives 55 degrees, and a flat device gives 10.
        angle = (Input.acceleration.x * 90.0f + 10.0f);

        slidervalue2 = Input.acceleration.y;

        slidervalue3 = Input.acceleration.z;

        slidervalue4 = Camera.main.fieldOfView;

        objC.transform.rotation = Quaternion.AngleAxis(angle, new Vector3(-1.0f, 0, 0));
    }

    public virtual void OnGUI()
    {
        // With a screen 2048 pixels wide, the ratio is 2, so GUI laid out for 1024 pixels fills
        // the screen.
        var ratio = (Screen.width / 1024f);

        var mat = Matrix4x4.Scale(new Vector3(ratio, ratio, ratio));

        GUI.matrix = mat;
    }
}
