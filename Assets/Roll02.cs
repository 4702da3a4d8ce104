/*
 * Controls the main camera's field of view with a vertical slider. Each change also moves the
 * Plane object and the camera sideways by amounts worked out from the new angle. slidervalue3 is
 * static, so every instance shares it. Update only copies the current field of view and x
 * positions into inspector-visible fields.
 */
using System;
using UnityEngine;

[Serializable]
public class Roll02 : MonoBehaviour
{
	public GameObject planeD = null;

	[NonSerialized]
	public static float slidervalue3;

	public float slidervalue4;

	public float planeDX;

	public float camTi;

	public Texture resetIcon2;

	public GUISkin skin;

	public virtual void Start()
	{
		// Both sliders start at the camera's current angle, so the first drawn frame does not
		// jump.
		slidervalue3 = Camera.main.fieldOfView;
		slidervalue4 = Camera.main.fieldOfView;
		planeD = GameObject.Find("Plane");
	}

	public virtual void Update()
	{
		slidervalue4 = Camera.main.fieldOfView;
		planeDX = planeD.transform.localPosition.x;
		camTi = Camera.main.transform.localPosition.x;
	}

	public virtual void OnGUI()
	{
		GUI.skin = skin;
		float wscale = Screen.width / 1280f;
		Matrix4x4 svMat = Matrix4x4.Scale(new Vector3(wscale, wscale, wscale));
		GUI.matrix = svMat;
		// The top value is 53 and the bottom is 13, so dragging down narrows the view.
		slidervalue3 = GUI.VerticalSlider(new Rect(1180f, 178f, 40f, 396f), slidervalue3, 53f, 13f);
		if (GUI.changed)
		{
			Debug.Log("slidervalue3 " + Mathf.Floor(slidervalue3));
			Camera.main.fieldOfView = Mathf.Floor(slidervalue3);
			// This keeps the divisor between 6.5 and 26.5, never zero.
			if (!(Mathf.Floor(slidervalue3) < 13) && !(Mathf.Floor(slidervalue3) > 53))
			{
				// Both offsets are 2607 divided by (angle/2), then by 158. At 33 that is
				// 2607/16.5/158 = 1, so the plane moves to -86 and the camera to 66.
				float deltaTi = -(2607f / (Mathf.Floor(slidervalue3) / 2f) / 158f) * 86f;
				Vector3 svTrans = planeD.transform.localPosition;
				svTrans.x = deltaTi;
				planeD.transform.localPosition = svTrans;
				float svCamTi = 2607f / (Mathf.Floor(slidervalue3) / 2f) / 158f * 66f;
				Vector3 svTrans2 = Camera.main.transform.localPosition;
				svTrans2.x = svCamTi;
				Camera.main.transform.localPosition = svTrans2;
			}
		}
		if (GUI.Button(new Rect(1180f, 140f, 40f, 40f), resetIcon2))
		{
			Debug.Log("Reset bottun pushed");
			// Reset puts the plane at -88 and the camera at 70. The slider formula at 33 gives -86
			// and 66.
			slidervalue3 = 33f;
			Camera.main.fieldOfView = slidervalue3;
			float svReset = -88f;
			Vector3 svTrans3 = planeD.transform.localPosition;
			svTrans3.x = svReset;
			planeD.transform.localPosition = svTrans3;
			float svCamReset = 70f;
			Vector3 svTrans4 = Camera.main.transform.localPosition;
			svTrans4.x = svCamReset;
			Camera.main.transform.localPosition = svTrans4;
		}
	}
}
