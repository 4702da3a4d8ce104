using UnityEngine;

[System.Serializable]
public class FileResize : MonoBehaviour
{
	private static AndroidJavaClass GetPluginClass()
	{
		// Each call builds a new AndroidJavaClass bridge to the Java class, which the caller
		// disposes; the name must match the plugin's package and class exactly or the lookup
		// fails at runtime.
		return new AndroidJavaClass ("com.unity3d.resize.FileResize");
	}

	public static void Install(int ox, int oy, int width, int height) { 
		using (var plugin = GetPluginClass()) plugin.CallStatic("install", ox, oy, width, height);
	}
}
[System.Serializable]
public class Screenshot : MonoBehaviour
{
	public static void Capture() { 
		// Relative filename, so the PNG lands in the app's persistent data path on device; each
		// capture overwrites the previous one.
		Application.CaptureScreenshot("screenshot.png");
	}
}
[System.Serializable]
public class TextOverlay : MonoBehaviour
{
	private static AndroidJavaClass GetPluginClass()
	{
		return new AndroidJavaClass ("com.unity3d.plugin.TextOverlayK");
	}

	/// <summary>
	/// Position and size are passed straight to the Java install method as four ints.
	/// </summary>
	public static void Install(int ox, int oy, int width, int height) { 
		using (var plugin = GetPluginClass()) plugin.CallStatic("install", ox, oy, width, height);
	}

	public static void SetText(string text, int textSize) { 
		using (var plugin = GetPluginClass()) plugin.CallStatic("setText", text, textSize);
	}
}
