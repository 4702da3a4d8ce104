/*
 * Shows the bottom toolbar. Each button loads another scene additively. Start loads scene16list2
 * and caches scene objects by name. Update counts down myTimer, which acts as a save cooldown that
 * the save button reads, and quits on the Android back key.
 */
using System;
using UnityEngine;

[Serializable]
public class Roll01 : MonoBehaviour
{
	public GameObject ktcat1 = null;

	public GameObject ktcat2 = null;

	public GameObject ktcat3 = null;

	public GameObject ktcat4 = null;

	public GameObject ktcat5 = null;

	public GameObject ktcat6 = null;

	public GameObject ktcat7 = null;

	public GameObject ktcat8 = null;

	public GameObject ktcat9 = null;

	public GameObject ktcat10 = null;

	public GameObject cameraA;

	public GameObject cameraB;

	public Texture camIcon;

	public Texture cnfIcon;

	public Texture saveIcon;

	public Texture kitIcon;

	public Texture itaIcon;

	public Texture flrIcon;

	public float myTimer;

	public GUISkin skin;

	public float slidervalue4 = 0f;

	public Texture kuroami;

	public Texture sample;

	public GameObject planeD = null;

	public GameObject planeD2 = null;

	public GameObject ktNull = null;

	public GameObject ktrfmsL = null;

	public GameObject ktrfmsR = null;

	public GameObject ktrfmsZL = null;

	public GameObject ktrfmsZR = null;

	public GameObject ktBL = null;

	public GameObject ktBR = null;

	public virtual void Start()
	{
		UnityEngine.Object.Destroy(GameObject.Find("Load"));
		Application.LoadLevelAdditiveAsync("scene16list2");
		// ktcat3 and ktrfmsL end up holding the same object, and so do ktcat4 and ktrfmsR. Each
		// Find gives null when no active object has that name.
		ktcat3 = GameObject.Find("nullrfmsL");
		ktcat4 = GameObject.Find("nullrfmsR");
		ktNull = GameObject.Find("KT");
		ktrfmsL = GameObject.Find("nullrfmsL");
		ktrfmsR = GameObject.Find("nullrfmsR");
		ktrfmsZL = GameObject.Find("nullrfmsZL");
		ktrfmsZR = GameObject.Find("nullrfmsZR");
		ktBL = GameObject.Find("Lrmkitchenpanel");
		ktBR = GameObject.Find("rmkitchenpanel");
		planeD = GameObject.Find("Plane");
		planeD2 = GameObject.Find("Plane2");
	}

	public virtual void Update()
	{
		// Frame time counts the cooldown down. Once it reaches or passes zero it is pinned to
		// exactly 0, which is the value the save button checks with ==.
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
		GUI.skin = skin;
		// On a 1920-wide screen wscale is 1.5. The 1280-unit layout then spans the full width, and
		// height grows by the same factor.
		float wscale = Screen.width / 1280f;
		Matrix4x4 svMat = Matrix4x4.Scale(new Vector3(wscale, wscale, wscale));
		GUI.matrix = svMat;
		// This 48-unit strip at y 664 sits behind the button row. Each button is inset 4 units
		// from the strip's top.
		GUI.DrawTexture(new Rect(0f, 664f, 1280f, 48f), kuroami);
		if (GUI.Button(new Rect(4f, 668f, 216f, 40f), camIcon))
		{
			Debug.Log("Camera bottun pushed");
			Application.LoadLevelAdditiveAsync("return2");
			// Destroy takes effect at the end of the frame, so the rest of this OnGUI pass still
			// draws the other buttons.
			UnityEngine.Object.Destroy(gameObject);
			UnityEngine.Object.Destroy(GameObject.Find("GUIO"));
			UnityEngine.Object.Destroy(GameObject.Find("GUIBS"));
		}
		if (GUI.Button(new Rect(1134f, 668f, 142f, 40f), saveIcon))
		{
			// Saving only goes ahead at exactly 0. Setting the timer to 1 blocks repeat saves for
			// about one second, until Update brings it back to 0.
			if (myTimer == 0)
			{
				myTimer = 1f;
				Debug.Log("SAVE bottun pushed");
				UnityEngine.Object.Destroy(GameObject.Find("save"));
				Application.LoadLevelAdditiveAsync("scene08");
			}
		}
		if (GUI.Button(new Rect(224f, 668f, 216f, 40f), cnfIcon))
		{
			Debug.Log("Config bottun pushed");
			Application.LoadLevelAdditiveAsync("Roll02");
		}
		if (GUI.Button(new Rect(838f, 668f, 142f, 40f), kitIcon))
		{
			Debug.Log("Kitchen bottun pushed");
			// This is the same scene Start loaded. No cooldown guards this button or the config
			// and color buttons, so every click starts another additive load.
			Application.LoadLevelAdditiveAsync("scene16list2");
		}
		if (GUI.Button(new Rect(986f, 668f, 142f, 40f), itaIcon))
		{
			Debug.Log("Color bottun pushed");
			Application.LoadLevelAdditiveAsync("scene10");
		}
	}
}
