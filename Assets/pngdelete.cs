using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Deletes the screenshot.png that an earlier Application.CaptureScreenshot left in the persistent
/// data folder, so that a new session does not show an old photo.
/// </summary>
[Serializable]
public class pngdelete : MonoBehaviour
{
	public virtual void Start()
	{
		string path = Path.Combine(Application.persistentDataPath, "screenshot.png");
		if (File.Exists(path))
		{
			File.Delete(path);
		}
	}
}
