/*
 * Runs a bottom toolbar scene on a 1280-wide scaled GUI canvas and sets up the camera it views
 * through. Start looks up scene objects by name, keeps only the Camera object rendering and picks
 * a field of view from the device model. Update counts myTimer down to exactly zero and handles
 * the Android back key. OnGUI's buttons load other scenes additively, and the save button is gated
 * by that timer.
 */
using  System;
using  UnityEngine;
[Serializable]
public class Scene07 : UnityEngine.MonoBehaviour
{
    public GameObject ktcat1;
    public GameObject ktcat2;
    public GameObject ktcat3;
    public GameObject ktcat4;
    public GameObject ktcat5;
    public GameObject ktcat6;
    public GameObject ktcat7;
    public GameObject ktcat8;
    public GameObject ktcat9;
    public GameObject ktcat10;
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
    public float slidervalue4;
    public Texture kuroami;
    public Texture sample;
    public GameObject planeD;
    public GameObject planeD2;
    public GameObject ktNull;
    public GameObject reflectorLeft;
    public GameObject reflectorRight;
    public GameObject reflectorZoomLeft;
    public GameObject reflectorZoomRight;
    public GameObject kitchenPanelLeft;
    public GameObject kitchenPanelRight;

    public virtual void Start()
    {
        // Removes an object with the default name of new GameObject(), such as the Screenshot
        // holder Scene06 creates.
        Destroy(GameObject.Find("New Game Object"));
        // ktcat3 and ktcat4 find the same objects as reflectorLeft and reflectorRight.
        ktcat3 = GameObject.Find("nullrfmsL");
        ktcat4 = GameObject.Find("nullrfmsR");
        ktNull = GameObject.Find("KT");
        reflectorLeft = GameObject.Find("nullrfmsL");
        reflectorRight = GameObject.Find("nullrfmsR");
        reflectorZoomLeft = GameObject.Find("nullrfmsZL");
        reflectorZoomRight = GameObject.Find("nullrfmsZR");
        kitchenPanelLeft = GameObject.Find("Lrmkitchenpanel");
        kitchenPanelRight = GameObject.Find("rmkitchenpanel");
        planeD = GameObject.Find("Plane");
        planeD2 = GameObject.Find("Plane2");
        cameraA = GameObject.Find("CameraWC");
        cameraB = GameObject.Find("Camera");
        // Throws if CameraWC or Camera is absent; disabling first stops CameraWC rendering now,
        // since Destroy only takes effect at the end of the frame.
        cameraA.camera.enabled = false;
        cameraB.camera.enabled = true;
        Destroy(GameObject.Find("CameraWC"));
        string dev = SystemInfo.deviceModel;
        // Two specific device models get fields of view 37 and 29; every other device gets 33.
        if(dev=="asus ME302KL")
        Camera.main.fieldOfView = 37;
        else
        {
            if(dev=="samsung Nexus 10")
            Camera.main.fieldOfView = 29;
            else
            Camera.main.fieldOfView = 33;
        }
    }

    public virtual void Update()
    {
        // Overwritten every frame, so slidervalue4 only mirrors the current field of view.
        slidervalue4 = Camera.main.fieldOfView;
        if(!(myTimer<=0))
        myTimer -= UnityEngine.Time.deltaTime;
        if(!(myTimer>0))
        {
            UnityEngine.Debug.Log("タイマーが0になりました");
            // Clamping to exactly 0 is what the save button's equality test needs; a small
            // negative remainder would never match.
            myTimer = 0;
        }
        // On Android the back key arrives as Escape.
        if(Application.platform==RuntimePlatform.Android)
        {
            if(Input.GetKey(KeyCode.Escape))
            Application.Quit();
        }
    }

    public virtual void OnGUI()
    {
        GUI.skin = skin;
        float ratio = ((float)Screen.width)/1280;
        // Scaling follows width only: on 1920 by 1080, ratio 1.5 puts the toolbar strip from 996
        // to 1068 pixels down.
        Matrix4x4 scaling = Matrix4x4.Scale(new Vector3(ratio,ratio,ratio));
        GUI.matrix = scaling;
        GUI.DrawTexture(new Rect(0.0f,664.0f,1280.0f,48.0f), kuroami);
        if(GUI.Button(new Rect(4,668,216,40), camIcon))
        {
            UnityEngine.Debug.Log("Camera bottun pushed");
            // Loads return2 synchronously, then removes this toolbar and the objects named GUIO
            // and GUIBS.
            Application.LoadLevelAdditive("return2");
            UnityEngine.Object.Destroy(this.gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("GUIO"));
            UnityEngine.Object.Destroy(GameObject.Find("GUIBS"));
        }
        if(GUI.Button(new Rect(1134,668,142,40), saveIcon))
        {
            if(myTimer==0)
            {
                // Setting the timer to 1 blocks further saves for about one second of Update time.
                myTimer = 1;
                UnityEngine.Debug.Log("SAVE bottun pushed");
                UnityEngine.Object.Destroy(GameObject.Find("save"));
                Application.LoadLevelAdditiveAsync("scene08");
            }
        }
        if(GUI.Button(new Rect(224,668,216,40), cnfIcon))
        {
            UnityEngine.Debug.Log("Config bottun pushed");
            Application.LoadLevelAdditiveAsync("scene12");
        }
        if(GUI.Button(new Rect(838,668,142,40), kitIcon))
        {
            UnityEngine.Debug.Log("Kitchen bottun pushed");
            Application.LoadLevelAdditiveAsync("scene16list");
        }
        if(GUI.Button(new Rect(986,668,142,40), itaIcon))
        {
            UnityEngine.Debug.Log("Color bottun pushed");
            Application.LoadLevelAdditiveAsync("scene10");
        }
    }
}
