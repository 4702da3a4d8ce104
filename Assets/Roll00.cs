/*
 * Starts the chain of additive scene loads. On start it adds a pngdelete component to a new
 * object, removes the object named Start and loads Roll01, and on every GUI pass it draws a
 * background.
 */
using System;
using UnityEngine;

[Serializable]
public class Roll00 : MonoBehaviour
{
	public float myTimer;

	public Texture background;

	public Texture btnR;

	public GUISkin skin;

	public virtual void Start()
	{
		new GameObject().AddComponent<pngdelete>();
		UnityEngine.Object.Destroy(GameObject.Find("Start"));
		Application.LoadLevelAdditiveAsync("Roll01");
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// The layout uses a 1280-wide reference, and the background fills 1280x800 of it.
		float wscale = Screen.width / 1280f;
		Matrix4x4 svMat = Matrix4x4.Scale(new Vector3(wscale, wscale, wscale));
		GUI.matrix = svMat;
		GUI.depth = 1;
		GUI.DrawTexture(new Rect(0f, 0f, 1280f, 800f), background);
	}
}
