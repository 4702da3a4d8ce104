/*
 * Takes a screenshot as soon as the scene starts. Once myTimer runs out it removes its own object
 * and loads scene06. OnGUI only sets up the skin and scale and draws nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Scene04 : MonoBehaviour
{
	public Texture backgroundImage;

	public GUISkin skin;

	public GameObject Player;

	public float myTimer;

	public virtual void Awake()
	{
	}

	public virtual void Start()
	{
		Application.CaptureScreenshot("screenshot.png");
	}

	public virtual void Update()
	{
		if (!(myTimer <= 0))
		{
			myTimer -= Time.deltaTime;
		}
		// myTimer is 0 unless the inspector sets it, and in that case this branch runs on the
		// first Update.
		if (!(myTimer > 0))
		{
			Debug.Log("タイマーが0になりました");
			UnityEngine.Object.Destroy(gameObject);
			Application.LoadLevelAdditiveAsync("scene06");
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = skin;
		float wscale = Screen.width / 1280f;
		Matrix4x4 svMat = Matrix4x4.Scale(new Vector3(wscale, wscale, wscale));
		GUI.matrix = svMat;
	}
}
