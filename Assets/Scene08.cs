/*
 * Hides the GUIBS and obibutton objects and requests a screenshot to screenshot.png. Once myTimer
 * is zero or below, it restores them, destroys itself and loads scene09 additively.
 */
using  System;
using  UnityEngine;
[Serializable]
public class Scene08 : UnityEngine.MonoBehaviour
{
    public Texture backgroundImage;
    public GUISkin skin;
    public GameObject PlayerS2;
    public float myTimer;
    public GameObject PlayerKK;

    public virtual void Awake()
    {
        // Awake runs before Start, so both objects are already inactive when the capture is
        // requested; Awake throws if either is absent.
        PlayerS2 = GameObject.Find("GUIBS");
        PlayerS2.SetActiveRecursively(false);
        PlayerKK = GameObject.Find("obibutton");
        PlayerKK.SetActiveRecursively(false);
    }

    public virtual void Start()
    {
        Application.CaptureScreenshot("screenshot.png");
    }

    public virtual void Update()
    {
        if(!(myTimer<=0))
        myTimer -= UnityEngine.Time.deltaTime;
        if(!(myTimer>0))
        {
            UnityEngine.Debug.Log("タイマーが0になりました");
            PlayerS2.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            UnityEngine.Object.Destroy(this.gameObject);
            Application.LoadLevelAdditiveAsync("scene09");
        }
    }

    public virtual void OnGUI()
    {
        GUI.skin = skin;
    }
}
