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

	/// <summary>
	/// Awake makes cameraA render at start, with cameraB off.
	/// </summary>
	public virtual void Awake()
	{
		cameraA.camera.enabled = true;
		cameraB.camera.enabled = false;
	}

	public virtual void Update()
	{
		float num = myTimer;
		bool flag = !(num <= (float)0);
		if (flag)
		{
			myTimer -= Time.deltaTime;
		}
		bool flag2 = !(myTimer > (float)0);
		if (flag2)
		{
			Debug.Log("タイマーが0になりました");
			myTimer = 0f;
		}
		bool flag3 = Application.platform == RuntimePlatform.Android;
		if (flag3)
		{
			bool flag4 = Input.GetKey(KeyCode.Escape);
			if (flag4)
			{
				Application.Quit();
			}
		}
	}

	public virtual void OnGUI()
	{
		float wscale = (float)Screen.width / 1280f;
		Matrix4x4 svMat = Matrix4x4.Scale(new Vector3(wscale, wscale, wscale));
		GUI.matrix = svMat;
		GUI.depth = 2;
		GUI.skin = skin2;
		GUI.Label(new Rect(0f, 692f, 1280f, 60f), camobi);
		GUI.skin = skin;
		// The timer lets one capture start per second. A press while it is still counting down
		// does nothing.
		bool flag = GUI.Button(new Rect(612f, 695f, 55f, 55f), camIcon);
		if (flag)
		{
			Debug.Log("camIcon bottun pushed");
			float num = myTimer;
			bool flag2 = num == (float)0;
			if (flag2)
			{
				myTimer = 1f;
				// Stops the webcam feed and turns off gyro rotation so the view stays still while
				// scene04 captures it.
				webCam.webcamTexture.Stop();
				Application.LoadLevelAdditiveAsync("scene04");
				(PlayerN.GetComponent(typeof(GyroRotate)) as GyroRotate).enabled = false;
				UnityEngine.Object.Destroy(GameObject.Find("GUIB"));
				UnityEngine.Object.Destroy(GameObject.Find("GUIO2"));
			}
		}
	}
}
