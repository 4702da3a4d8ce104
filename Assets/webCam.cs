using System;
using UnityEngine;

/// <summary>
/// Shows the device camera's feed on this object. Static, so that Scene03 can stop the feed when
/// the photo is taken.
/// </summary>
[Serializable]
public class webCam : MonoBehaviour
{
	public static WebCamTexture webcamTexture;

	public virtual void Start()
	{
		webcamTexture = new WebCamTexture();
		renderer.material.mainTexture = webcamTexture;
		webcamTexture.Play();
	}
}
