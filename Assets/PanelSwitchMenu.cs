[System.Serializable]
public class PanelSwitchMenu : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject atObj2;
    
    public UnityEngine.Texture RightMagnetTexture;
    public UnityEngine.Texture LeftMagnetTexture;
    public UnityEngine.Texture SouthMagnetTexture;
    
    public UnityEngine.Texture magrmfsZL;
    public UnityEngine.Texture magrmfsZR;
    
    public UnityEngine.Texture magrmfsL;
    public UnityEngine.Texture magrmfsR;
    
    public UnityEngine.Texture ZoomTopLeftTexture;
    public UnityEngine.Texture magrmfsZTR;
    
    public UnityEngine.GameObject LeftFrameObject;
    public UnityEngine.GameObject RightFrameObject;
    public UnityEngine.GameObject ZoomLeftFrameObject;
    public UnityEngine.GameObject ZoomRightFrameObject;
    
    public UnityEngine.GameObject LeftKitchenPanel;
    public UnityEngine.GameObject RightKitchenPanel;
    
    public UnityEngine.Texture backgroundImage;
    
    public UnityEngine.GameObject PlayerS;
    public UnityEngine.GameObject PlayerD;
    public UnityEngine.GameObject PlayerK;
    public UnityEngine.GameObject PlayerF;
    
    public UnityEngine.GameObject PlayerKK;
    
    public float myTimer;
    public float rectPos;
    public float rectPos2;
    
    public UnityEngine.Texture escIcon;
    
    public int count;
    
    public UnityEngine.GUISkin skin;
    public UnityEngine.GUISkin skin2;
    
    /// <summary>
    /// Removes four scene objects by name before any Start runs; Unity defers Destroy to the end of
    /// the frame, and Find returns null for names that are absent, which Destroy then receives.
    /// </summary>
    public virtual void Awake() {
        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("GUI16"));
        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("DragSC"));
        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("ZoomSC"));
        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("KT"));
    }
    
    /// <summary>
    /// Hides the objects that the menu buttons reactivate later, shrinks the "atari" object to zero
    /// scale, and starts the three-second slide timer used by Update.
    /// </summary>
    public virtual void Start() {
        PlayerS = UnityEngine.GameObject.Find("GUIBS");
        PlayerS.SetActiveRecursively(false);
        PlayerD = UnityEngine.GameObject.Find("DragSC");
        PlayerD.SetActiveRecursively(false);
        PlayerK = UnityEngine.GameObject.Find("ZoomSC");
        PlayerK.SetActiveRecursively(false);
        // Gives the slide-in at most three seconds; Update stops the slide when either this runs
        // out or rectPos reaches zero.
        myTimer = 3;
        atObj2 = UnityEngine.GameObject.Find("atari");
        atObj2.transform.localScale = UnityEngine.Vector3.zero;
        LeftFrameObject = UnityEngine.GameObject.Find("nullrfmsL");
        RightFrameObject = UnityEngine.GameObject.Find("nullrfmsR");
        ZoomLeftFrameObject = UnityEngine.GameObject.Find("nullrfmsZL");
        ZoomRightFrameObject = UnityEngine.GameObject.Find("nullrfmsZR");
        LeftKitchenPanel = UnityEngine.GameObject.Find("Lrmkitchenpanel");
        RightKitchenPanel = UnityEngine.GameObject.Find("rmkitchenpanel");
        // Keeps the first frame found at scale x of 1, checked in the order left, right, zoom
        // left, zoom right, and collapses the other frames to zero scale. If none is at 1, no
        // frame is changed.
        if (LeftFrameObject.transform.localScale.x == 1) {
            RightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomRightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomLeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            // The kitchen panel scale is only read and rewritten when its x is exactly 0 or 1; any
            // other scale is left as it is.
            if (LeftKitchenPanel.transform.localScale.x == 0) {
                LeftKitchenPanel.transform.localScale = UnityEngine.Vector3.zero;
            }
            else {
                if (LeftKitchenPanel.transform.localScale.x == 1) {
                    LeftKitchenPanel.transform.localScale = UnityEngine.Vector3.one;
                }
            }
        }
        else {
            if (RightFrameObject.transform.localScale.x == 1) {
                LeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
                ZoomRightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
                ZoomLeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
                if (RightKitchenPanel.transform.localScale.x == 0) {
                    RightKitchenPanel.transform.localScale = UnityEngine.Vector3.zero;
                }
                else {
                    if (RightKitchenPanel.transform.localScale.x == 1) {
                        RightKitchenPanel.transform.localScale = UnityEngine.Vector3.one;
                    }
                }
            }
            else {
                // The zoom frame branches leave both kitchen panels untouched.
                if (ZoomLeftFrameObject.transform.localScale.x == 1) {
                    ZoomRightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
                    RightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
                    LeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
                }
                else {
                    if (ZoomRightFrameObject.transform.localScale.x == 1) {
                        ZoomLeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
                        RightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
                        LeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
                    }
                }
            }
        }
        // Hidden until a menu button is pressed, like PlayerS.
        PlayerKK = UnityEngine.GameObject.Find("obibutton");
        PlayerKK.SetActiveRecursively(false);
    }
    
    public virtual void Update() {
        // The frame and panel references are looked up by name again every frame, so OnGUI writes
        // to whatever objects carry these names at the time of the click.
        atObj2 = UnityEngine.GameObject.Find("atari");
        LeftFrameObject = UnityEngine.GameObject.Find("nullrfmsL");
        RightFrameObject = UnityEngine.GameObject.Find("nullrfmsR");
        ZoomLeftFrameObject = UnityEngine.GameObject.Find("nullrfmsZL");
        ZoomRightFrameObject = UnityEngine.GameObject.Find("nullrfmsZR");
        LeftKitchenPanel = UnityEngine.GameObject.Find("Lrmkitchenpanel");
        RightKitchenPanel = UnityEngine.GameObject.Find("rmkitchenpanel");
        // Slides the menu group right by 30 GUI units per frame, before the 1280-wide scaling is
        // applied. For example, with rectPos starting at -260, nine frames give -260 + 270 = 10,
        // which is clamped to 0 and also ends the timer. If the timer reaches zero first, rectPos
        // stays wherever it got to.
        if (myTimer>0) {
            myTimer = (myTimer-UnityEngine.Time.deltaTime);
            rectPos2+=5;
            rectPos+=30;
            if (!(rectPos<0)) {
                rectPos = 0;
                myTimer = 0;
            }
        }
        // Once the slide has ended, this runs every frame, so the message is logged every frame
        // and myTimer is held at zero.
        if (myTimer<=0) {
            UnityEngine.Debug.Log("タイマーが0になりました");
            myTimer = 0;
        }
        // On Android the system back key arrives as KeyCode.Escape, so holding it quits the
        // application.
        if ((UnityEngine.Application.platform==UnityEngine.RuntimePlatform.Android) && UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape)) {
            UnityEngine.Application.Quit();
        }
    }
    
    public virtual void OnGUI() {
        UnityEngine.GUI.skin = skin;
        // Builds a uniform scale so the layout, designed for a screen 1280 wide, fits any width.
        // For example, a screen 640 wide gives 0.5, so the 260-unit panel is drawn 130 pixels
        // wide. Height is scaled by the same ratio, so taller aspect ratios leave unused space
        // below.
        float scalingRatio = (UnityEngine.Screen.width/1280f);
        UnityEngine.Matrix4x4 matrix = UnityEngine.Matrix4x4.Scale(new UnityEngine.Vector3(scalingRatio, scalingRatio, scalingRatio));
        UnityEngine.GUI.matrix = matrix;
        UnityEngine.GUI.depth = 3;
        // The group's x is rectPos, which makes every button inside slide with it. Button
        // rectangles below are relative to the group's corner.
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(rectPos, 0, 260, 752));
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, 260, 752), backgroundImage);
        // Each of the six buttons is 112 units tall and stacked at 0, 112, 224, 336, 448 and 560.
        // A click sets exactly one frame to scale one and the rest to zero, reactivates the
        // objects hidden in Start, and destroys this menu so it no longer draws.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(0, 0, 260, 112), magrmfsL)) {
            LeftFrameObject.transform.localScale = UnityEngine.Vector3.one;
            RightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomLeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomRightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            // Unlike the zoom-label buttons below, this choice also shows the left kitchen panel.
            LeftKitchenPanel.transform.localScale = UnityEngine.Vector3.one;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(0, 112, 260, 112), magrmfsR)) {
            LeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            RightFrameObject.transform.localScale = UnityEngine.Vector3.one;
            ZoomLeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomRightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            RightKitchenPanel.transform.localScale = UnityEngine.Vector3.one;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            UnityEngine.Object.Destroy(this.gameObject);
        }
        // This button selects the plain left frame, not the zoom left frame, and hides the left
        // kitchen panel.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(0, 224, 260, 112), magrmfsZL)) {
            LeftFrameObject.transform.localScale = UnityEngine.Vector3.one;
            RightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomLeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomRightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            LeftKitchenPanel.transform.localScale = UnityEngine.Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            UnityEngine.Object.Destroy(this.gameObject);
        }
        // This button selects the plain right frame and hides the right kitchen panel.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(0, 336, 260, 112), magrmfsZR)) {
            LeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            RightFrameObject.transform.localScale = UnityEngine.Vector3.one;
            ZoomLeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomRightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            RightKitchenPanel.transform.localScale = UnityEngine.Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            UnityEngine.Object.Destroy(this.gameObject);
        }
        // The last two buttons choose a zoom frame and do not change either kitchen panel.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(0, 448, 260, 112), ZoomTopLeftTexture)) {
            LeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            RightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomLeftFrameObject.transform.localScale = UnityEngine.Vector3.one;
            ZoomRightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(0, 560, 260, 112), magrmfsZTR)) {
            LeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            RightFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomLeftFrameObject.transform.localScale = UnityEngine.Vector3.zero;
            ZoomRightFrameObject.transform.localScale = UnityEngine.Vector3.one;
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            UnityEngine.Object.Destroy(this.gameObject);
        }
        // Closing the group before the escape button places that button in scaled screen
        // coordinates, so it stays at x 0 and does not slide with rectPos.
        UnityEngine.GUI.EndGroup();
        // The escape button uses the second skin; the first skin is set again at the start of
        // every OnGUI call.
        UnityEngine.GUI.skin = skin2;
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(0, 672, 260, 40), escIcon)) {
            UnityEngine.Debug.Log("OK bottun pushed");
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
            // Destroy takes effect only at the end of the frame, so the additive load on the next
            // line still runs. The loaded scene is added to the current scene rather than
            // replacing it.
            UnityEngine.Object.Destroy(this.gameObject);
            UnityEngine.Application.LoadLevelAdditiveAsync("scene16list");
        }
    }
}
