/*
 * Pulses the camera background gray between black and 0.3 brightness, peaking about every 6.28
 * seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class PulsingBackground : MonoBehaviour
{
    public virtual void Update()
    {
        var c = Mathf.Abs(Mathf.Sin(Time.time * 0.5f)) * 0.3f;

        camera.backgroundColor = new Color(c, c, c);
    }
}
