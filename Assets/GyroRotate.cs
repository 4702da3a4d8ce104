/*
 * Turns this object about Y using the gyroscope: the attitude rotates the Z axis, and the arcsine
 * of its Z component sets the yaw each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class GyroRotate : MonoBehaviour
{
    private Transform myTransform;

    public Vector3 axis;

    public Vector3 RotatedAxis;

    public float angle;

    public virtual void Start()
    {
        myTransform = transform;
    }

    public virtual void Update()
    {
        Input.gyro.enabled = true;

        var attitude = Input.gyro.attitude;

        axis.Set(0, 0, 1);

        RotatedAxis = attitude * axis;

        angle = Mathf.Asin(RotatedAxis.z);

        // The angle is in radians, so 0.5 gives a yaw of -30 degrees.
        myTransform.rotation = Quaternion.Euler(0, -angle * 60, 0);
    }
}
