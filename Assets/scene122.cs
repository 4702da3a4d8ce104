using System;
using UnityEngine;

[Serializable]
public class scene122 : MonoBehaviour
{
	/// <summary>
	/// Static, so that RoomPartController can read it without holding this object.
	/// </summary>
	[NonSerialized]
	public static float slidervalue4;
}
