/*
 * Shows a sliding side menu of six view buttons and a bottom button, and hides several of the
 * scene's other controls until a button is pressed. Start hides the GUIBS, DragSC, ZoomSC and
 * obibutton objects and keeps only whichever of the four frame objects already has x scale 1.
 * Update slides the menu in by advancing rectPos, and OnGUI draws it at that offset. Each view
 * button scales one frame object to one and the other three to zero, reactivates the GUIBS and
 * obibutton objects stored in Start, and destroys this menu's GameObject; the bottom button also
 * loads scene16list2 additively.
 */
using System;
using UnityEngine;
[System.Serializable()]
public class ScenePanelController : MonoBehaviour
{
    public GameObject atObj2;
    public Texture MagnifierRightTexture, MagnifierLeftTexture, MagnifierSmallTexture;
    public Texture magrmfsZL, magrmfsZR, magrmfsL, magrmfsR, ButtonZoomTopLeftTexture, magrmfsZTR;
    public GameObject FrameLeft, FrameRight, FrameZoomLeft, FrameZoomRight, KitchenPanelLeft, KitchenPanelRight;
    public Texture backgroundImage;
    public GameObject PlayerS, PlayerD, PlayerK, PlayerF, PlayerKK;
    /// <summary>
    /// Seconds left in the slide-in. Start sets it to 3 and Update counts it down by frame time,
    /// but the slide can end sooner if rectPos reaches 0.
    /// </summary>
    public float myTimer;
    /// <summary>
    /// Horizontal offset of the menu group in 1280-wide GUI units. A negative starting value set in
    /// the Inspector places the menu off the left edge, and Update raises it toward 0.
    /// </summary>
    public float rectPos;
    public float rectPos2;
    public Texture escIcon;
    public int count;
    public GUISkin skin;
    public GUISkin skin2;
    public void Awake()
    {
        Destroy(GameObject.Find("GUI16"));
        Destroy(GameObject.Find("DragSC"));
        Destroy(GameObject.Find("ZoomSC"));
        Destroy(GameObject.Find("KT"));
    }
    public void Start()
    {
        // GameObject.Find only returns active objects, so these references are taken before
        // deactivation and kept in fields. Update does not look them up again, and OnGUI uses
        // these stored references to reactivate the objects.
        PlayerS = GameObject.Find("GUIBS");
        PlayerS.SetActiveRecursively(false);
        PlayerD = GameObject.Find("DragSC");
        PlayerD.SetActiveRecursively(false);
        PlayerK = GameObject.Find("ZoomSC");
        PlayerK.SetActiveRecursively(false);
        myTimer = 3f;
        atObj2 = GameObject.Find("atari");
        atObj2.transform.localScale = Vector3.zero;
        FrameLeft = GameObject.Find("nullrfmsL");
        FrameRight = GameObject.Find("nullrfmsR");
        FrameZoomLeft = GameObject.Find("nullrfmsZL");
        FrameZoomRight = GameObject.Find("nullrfmsZR");
        KitchenPanelLeft = GameObject.Find("Lrmkitchenpanel");
        KitchenPanelRight = GameObject.Find("rmkitchenpanel");
        // The frame objects are checked in the order left, right, zoom left, zoom right. The first
        // one whose x scale is exactly 1 stays as it is and the other three are scaled to zero; if
        // none has x scale 1, nothing is changed.
        if (FrameLeft.transform.localScale.x == 1)
        {
            FrameRight.transform.localScale = Vector3.zero;
            FrameZoomRight.transform.localScale = Vector3.zero;
            FrameZoomLeft.transform.localScale = Vector3.zero;
            // Snaps the matching kitchen panel to a uniform scale only when its x scale is exactly
            // 0 or 1, so (1, 0.5, 1) becomes (1, 1, 1); any other x value leaves the panel
            // untouched.
            if (KitchenPanelLeft.transform.localScale.x == 0)
            {
                KitchenPanelLeft.transform.localScale = Vector3.zero;
            }
            else if (KitchenPanelLeft.transform.localScale.x == 1)
            {
                KitchenPanelLeft.transform.localScale = Vector3.one;
            }
        }
        else if (FrameRight.transform.localScale.x == 1)
        {
            FrameLeft.transform.localScale = Vector3.zero;
            FrameZoomRight.transform.localScale = Vector3.zero;
            FrameZoomLeft.transform.localScale = Vector3.zero;
            if (KitchenPanelRight.transform.localScale.x == 0)
            {
                KitchenPanelRight.transform.localScale = Vector3.zero;
            }
            else if (KitchenPanelRight.transform.localScale.x == 1)
            {
                KitchenPanelRight.transform.localScale = Vector3.one;
            }
        }
        else if (FrameZoomLeft.transform.localScale.x == 1)
        {
            FrameZoomRight.transform.localScale = Vector3.zero;
            FrameRight.transform.localScale = Vector3.zero;
            FrameLeft.transform.localScale = Vector3.zero;
        }
        else if (FrameZoomRight.transform.localScale.x == 1)
        {
            FrameZoomLeft.transform.localScale = Vector3.zero;
            FrameRight.transform.localScale = Vector3.zero;
            FrameLeft.transform.localScale = Vector3.zero;
        }
        PlayerKK = GameObject.Find("obibutton");
        PlayerKK.SetActiveRecursively(false);
    }
    public void Update()
    {
        // These lookups repeat every frame, so they only find the named objects while those
        // objects are active.
        atObj2 = GameObject.Find("atari");
        FrameLeft = GameObject.Find("nullrfmsL");
        FrameRight = GameObject.Find("nullrfmsR");
        FrameZoomLeft = GameObject.Find("nullrfmsZL");
        FrameZoomRight = GameObject.Find("nullrfmsZR");
        KitchenPanelLeft = GameObject.Find("Lrmkitchenpanel");
        KitchenPanelRight = GameObject.Find("rmkitchenpanel");
        // Each frame moves the menu 30 units right, and the slide stops when rectPos reaches 0 or
        // the timer runs out. Starting from -260, rectPos is -230 after one frame and 10 on the
        // ninth, which is clamped to 0 and ends the timer.
        if (myTimer > 0)
        {
            myTimer -= Time.deltaTime;
            rectPos2 += 5;
            rectPos += 30;
            if (rectPos >= 0)
            {
                rectPos = 0;
                myTimer = 0;
            }
        }
        // Once the timer is done, this branch runs every frame and logs each time.
        if (myTimer <= 0)
        {
            Debug.Log("タイマーが0になりました");
            myTimer = 0;
        }
        // On Android the Escape key, which the back button sends, quits the application.
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKey(KeyCode.Escape))
                Application.Quit();
        }
    }
    public void OnGUI()
    {
        GUI.skin = skin;
        // Uniform scale from a 1280-wide layout: a 640-pixel-wide screen gives 0.5, so the
        // 260-unit menu draws 130 pixels wide. Height uses the same factor, so the aspect ratio is
        // kept.
        float ratio = Screen.width / 1280.0f;
        Matrix4x4 scaling = Matrix4x4.Scale(new Vector3(ratio, ratio, ratio));
        GUI.matrix = scaling;
        // GUI.depth orders OnGUI scripts, and controls with a lower depth are drawn on top of this
        // one.
        GUI.depth = 3;
        // The group moves with rectPos, so every button inside it slides together. The six buttons
        // are 112 units tall and stacked at y 0, 112, 224, 336, 448 and 560.
        GUI.BeginGroup(new Rect(rectPos, 0, System.Convert.ToInt32(260 * 1), System.Convert.ToInt32(752 * 1)));
        GUI.DrawTexture(new Rect(0, 0, System.Convert.ToInt32(260 * 1), 752 * 1), backgroundImage);
        // Left view: shows FrameLeft and its kitchen panel, hides the other frames, restores the
        // objects hidden in Start and removes this menu.
        if (GUI.Button(new Rect(0, 0, System.Convert.ToInt32(260 * 1), System.Convert.ToInt32(112 * 1)), magrmfsL))
        {
            FrameLeft.transform.localScale = Vector3.one;
            FrameRight.transform.localScale = Vector3.zero;
            FrameZoomLeft.transform.localScale = Vector3.zero;
            FrameZoomRight.transform.localScale = Vector3.zero;
            KitchenPanelLeft.transform.localScale = Vector3.one;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            Destroy(this.gameObject);
        }
        if (GUI.Button(new Rect(0, System.Convert.ToInt32(112 * 1), System.Convert.ToInt32(260 * 1), System.Convert.ToInt32(112 * 1)), magrmfsR))
        {
            FrameLeft.transform.localScale = Vector3.zero;
            FrameRight.transform.localScale = Vector3.one;
            FrameZoomLeft.transform.localScale = Vector3.zero;
            FrameZoomRight.transform.localScale = Vector3.zero;
            KitchenPanelRight.transform.localScale = Vector3.one;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            Destroy(this.gameObject);
        }
        // This button also selects FrameLeft, like the first one, but scales the left kitchen
        // panel to zero instead.
        if (GUI.Button(new Rect(0, System.Convert.ToInt32(224 * 1), System.Convert.ToInt32(260 * 1), System.Convert.ToInt32(112 * 1)), magrmfsZL))
        {
            FrameLeft.transform.localScale = Vector3.one;
            FrameRight.transform.localScale = Vector3.zero;
            FrameZoomLeft.transform.localScale = Vector3.zero;
            FrameZoomRight.transform.localScale = Vector3.zero;
            KitchenPanelLeft.transform.localScale = Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            Destroy(this.gameObject);
        }
        // Likewise selects FrameRight, with the right kitchen panel scaled to zero.
        if (GUI.Button(new Rect(0, System.Convert.ToInt32(336 * 1), System.Convert.ToInt32(260 * 1), System.Convert.ToInt32(112 * 1)), magrmfsZR))
        {
            FrameLeft.transform.localScale = Vector3.zero;
            FrameRight.transform.localScale = Vector3.one;
            FrameZoomLeft.transform.localScale = Vector3.zero;
            FrameZoomRight.transform.localScale = Vector3.zero;
            KitchenPanelRight.transform.localScale = Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            Destroy(this.gameObject);
        }
        // The last two buttons select the zoom frames and leave both kitchen panels as they are.
        if (GUI.Button(new Rect(0, System.Convert.ToInt32(448 * 1), System.Convert.ToInt32(260 * 1), System.Convert.ToInt32(112 * 1)), ButtonZoomTopLeftTexture))
        {
            FrameLeft.transform.localScale = Vector3.zero;
            FrameRight.transform.localScale = Vector3.zero;
            FrameZoomLeft.transform.localScale = Vector3.one;
            FrameZoomRight.transform.localScale = Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            Destroy(this.gameObject);
        }
        if (GUI.Button(new Rect(0, System.Convert.ToInt32(560 * 1), System.Convert.ToInt32(260 * 1), System.Convert.ToInt32(112 * 1)), magrmfsZTR))
        {
            FrameLeft.transform.localScale = Vector3.zero;
            FrameRight.transform.localScale = Vector3.zero;
            FrameZoomLeft.transform.localScale = Vector3.zero;
            FrameZoomRight.transform.localScale = Vector3.one;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            Destroy(this.gameObject);
        }
        GUI.EndGroup();
        // The bottom button is drawn outside the group with the second skin, so it stays at x 0
        // instead of sliding with rectPos.
        GUI.skin = skin2;
        if (GUI.Button(new Rect(0, System.Convert.ToInt32(672 * 1), System.Convert.ToInt32(260 * 1), System.Convert.ToInt32(40 * 1)), escIcon))
        {
            Debug.Log("OK bottun pushed");
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            Destroy(this.gameObject);
            // Destroy is deferred to the end of the frame, so this load still starts after the
            // menu is marked for removal. Loading additively keeps the current scene's objects.
            Application.LoadLevelAdditiveAsync("scene16list2");
        }
    }
}
