/*
 * Shows the live camera view with a shutter button. Awake makes cameraA the active camera. Update
 * runs a one-second cooldown the same way Roll01 does. When the cooldown is at zero, pressing the
 * button stops webCam.webcamTexture, loads scene04, turns off GyroRotate on PlayerN and removes
 * the GUIB and GUIO2 objects.
 */
using System;
using UnityEngine;

[Serializable]
public class Scene03 : MonoBehaviour
{
	public Texture camIcon;

	public Texture camobi;

	public GUISkin skin;

	public GUISkin skin2;

	public GameObject PlayerN;

	public GameObject cameraA;

	public GameObject cameraB;

	public float myTimer;

	public virtual void Awake()
	{
		cameraA.camera.enabled = true;
		cameraB.camera.enabled = false;
	}

	public virtual void Update()
	{
		if (!(myTimer <= 0))
		{
			myTimer -= Time.deltaTime;
		}
		if (!(myTimer > 0))
		{
			Debug.Log("タイマーが0になりました");
			myTimer = 0f;
		}
		if (Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey(KeyCode.Escape))
			{
				Application.Quit();
			}
		}
	}

	public virtual void OnGUI()
	{
		float wscale = Screen.width / 1280f;
		Matrix4x4 svMat = Matrix4x4.Scale(new Vector3(wscale, wscale, wscale));
		GUI.matrix = svMat;
		GUI.depth = 2;
		// The strip is drawn with skin2 and the button with skin, so the skin is switched between
		// the two calls.
		GUI.skin = skin2;
		GUI.Label(new Rect(0f, 692f, 1280f, 60f), camobi);
		GUI.skin = skin;
		if (GUI.Button(new Rect(612f, 695f, 55f, 55f), camIcon))
		{
			Debug.Log("camIcon bottun pushed");
			// Setting the timer to 1 ignores further presses for about a second, so a double tap
			// can't start scene04 twice.
			if (myTimer == 0)
			{
				myTimer = 1f;
				webCam.webcamTexture.Stop();
				Application.LoadLevelAdditiveAsync("scene04");
				(PlayerN.GetComponent(typeof(GyroRotate)) as GyroRotate).enabled = false;
				UnityEngine.Object.Destroy(GameObject.Find("GUIB"));
				UnityEngine.Object.Destroy(GameObject.Find("GUIO2"));
			}
		}
	}
}
