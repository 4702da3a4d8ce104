using UnityEngine;
[System.Serializable()]
[ExecuteInEditMode()]

public class Scene11 : MonoBehaviour {
    public GUISkin optionsSkin;
    // Skin to hold styles of the selected row indicator
    public GUIStyle rowSelectedStyle;
    // Style defining the selected row indicator
    private int selected = -1;
    private float scrollVelocity = 0;
    private float timeTouchPhaseEnded = 0;
    private float previousDelta = 0;
    // Store delta of previous frame (used for inertia effect)
    private float inertiaDuration = 0.5f;
    // Lower means quicker slowdown
    public int numRows;
    // How many rows of options
    public Vector2 rowSize;
    // Dimensions of a selectable entry in the options list
    public Vector2 windowMargin;
    // Margin of the options scroll window from the top left of the screen
    public Vector2 listMargin;
    // Margin of the select-able rows from the top left of the window/scroll view
    private Rect windowRect;
    // Dimensions for window containing the options scroll view
    public Texture Cover1800;
    public Texture Cover1950;
    public Texture Cover2100;
    public Texture Cover2250;
    public Texture Cover2400;
    public Texture Cover2550;
    public GameObject Slot1800;
    public GameObject Slot1950;
    public GameObject Slot2100;
    public GameObject Slot2250;
    public GameObject Slot2400;
    public GameObject Slot2550;
    public Texture backgroundImage;
    public GameObject PlayerS;
    public GameObject PlayerD;
    public GameObject PlayerK;
    public GUISkin skin;

    /// <summary>
    /// This caches the six period slots and three controls by name. Any name that is not found
    /// leaves a null that fails on first use.
    /// </summary>
    public virtual void Start() {
        Slot1800 = GameObject.Find("null1800");
        Slot1950 = GameObject.Find("null1950");
        Slot2100 = GameObject.Find("null2100");
        Slot2250 = GameObject.Find("null2250");
        Slot2400 = GameObject.Find("null2400");
        Slot2550 = GameObject.Find("null2550");
        // The slots are hidden by zero scale instead of deactivation, so they stay active.
        // GameObject.Find only returns active objects.
        Slot1800.transform.localScale = Vector3.zero;
        Slot1950.transform.localScale = Vector3.zero;
        Slot2100.transform.localScale = Vector3.zero;
        Slot2250.transform.localScale = Vector3.zero;
        Slot2400.transform.localScale = Vector3.zero;
        Slot2550.transform.localScale = Vector3.zero;
        PlayerS = GameObject.Find("GUIBS");
        // Each control is looked up before it is deactivated, because Find could not locate it
        // afterwards.
        PlayerS.SetActiveRecursively(false);
        PlayerD = GameObject.Find("DragSC");
        PlayerD.SetActiveRecursively(false);
        PlayerK = GameObject.Find("ZoomSC");
        PlayerK.SetActiveRecursively(false);
    }

    public virtual void Update() {
        // Zero touches and multi-touch are both handled here, so only a single finger can select
        // or scroll.
        if (Input.touchCount != 1) {
            // Touch has been lifted 
            selected = -1;
            // Nothing is selected anymore 
            if (scrollVelocity != 0) {
                // Update scrolling animation 
                var timeSinceTouchRelease = Time.time;
                timeSinceTouchRelease -= timeTouchPhaseEnded;
                // Elapsed time since release as a fraction of inertiaDuration. For example, 0.25 s
                // after lift-off divided by 0.5 gives 0.5.
                timeSinceTouchRelease /= inertiaDuration;
                // If touch phase has ended, Decrease scroll velocity slowly over time 
                var t = Mathf.Lerp(scrollVelocity, 0, timeSinceTouchRelease);
                scrollPosition.y += t * Time.deltaTime;
                // The ratio reaches 1 once inertiaDuration has passed since release, when the
                // velocity has slowed to 0.
                if (!(timeSinceTouchRelease < 1)) {
                    scrollVelocity = 0;
                    // Animation is done, or user has touched screen again to stop scrolling 
                }
            }
        } else {
            var touch = Input.touches[0];
            if (touch.phase == TouchPhase.Began) {
                // Finger has hit the screen, select row and stop scrolling 
                selected = TouchToRowIndex(touch.position);
                // This clears the delta and velocity so that a new touch stops any inertia still
                // running.
                previousDelta = 0;
                scrollVelocity = 0;
            } else if (touch.phase == TouchPhase.Canceled) {
                // Touch has been interrupted, Quit selection 
                selected = -1;
                previousDelta = 0;
            } else if (touch.phase == TouchPhase.Moved) //Finger is moving, scroll the window

            {
                // Any movement cancels the pending tap, so a drag is never reported as a row
                // selection.
                selected = -1;
                previousDelta = touch.deltaPosition.y;
                // Update writes scrollPosition and the next OnGUI draws the view at that offset.
                // Touch y grows upward, so an upward drag raises the offset.
                scrollPosition.y += touch.deltaPosition.y;
            } else if (touch.phase == TouchPhase.Ended) //Finger was lifted, report the selected row or start inertia
            {
                // The row is still selected only if the finger went down and up without a Moved
                // phase.
                if (selected > -1) {
                    Debug.Log("Player selected row " + selected);
                    // Imitate row being selected 
                } else {
                    // Velocity in pixels per second from the last frame's movement. For example,
                    // 30 px over 0.02 s gives 1500.
                    scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
                    timeTouchPhaseEnded = Time.time;
                    // timeTouchPhaseEnded is used for scroll animation 
                }
            }
        }
    }

    public virtual void OnGUI() {
        GUI.skin = skin;
        // Every GUI coordinate below assumes a 1024-wide screen. A 2048-wide screen gives a factor
        // of 2.0, so a 290-wide button draws 580 wide. The same factor is used for height, so the
        // layout keeps its proportions.
        float ratio = Screen.width/1024.0f;
        //get the width of the screen
        var scaling = Matrix4x4.Scale(new Vector3(ratio, ratio, ratio));
        GUI.matrix = scaling;
        GUI.DrawTexture(new Rect(0, 0, 290, 768), backgroundImage);
        // The content rect is 900 tall, six rows of 150, and the viewport is 768, so the list can
        // scroll through 132 units.
        scrollPosition = GUI.BeginScrollView(new Rect(0, 0, 310, 768), scrollPosition, new Rect(0, 0, 290, 900));
        // The buttons are stacked at 150-unit steps so that all six fill the 900-tall content
        // rect.
        if (GUI.Button(new Rect(0, 0, 290, 150), Cover1800)) {
            Slot1800.transform.localScale = Vector3.one;
            Slot1950.transform.localScale = Vector3.zero;
            Slot2100.transform.localScale = Vector3.zero;
            Slot2250.transform.localScale = Vector3.zero;
            Slot2400.transform.localScale = Vector3.zero;
            Slot2550.transform.localScale = Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerD.SetActiveRecursively(true);
            PlayerK.SetActiveRecursively(true);
            // Removing the menu object ends its OnGUI and Update, so the choice is made once. The
            // slot and control changes above persist.
            Destroy(gameObject);
        }
        if (GUI.Button(new Rect(0, 150, 290, 150), Cover1950)) {
            Slot1800.transform.localScale = Vector3.zero;
            Slot1950.transform.localScale = Vector3.one;
            Slot2100.transform.localScale = Vector3.zero;
            Slot2250.transform.localScale = Vector3.zero;
            Slot2400.transform.localScale = Vector3.zero;
            Slot2550.transform.localScale = Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerD.SetActiveRecursively(true);
            PlayerK.SetActiveRecursively(true);
            Destroy(gameObject);
        }
        if (GUI.Button(new Rect(0, 300, 290, 150), Cover2100)) {
            Slot1800.transform.localScale = Vector3.zero;
            Slot1950.transform.localScale = Vector3.zero;
            Slot2100.transform.localScale = Vector3.one;
            Slot2250.transform.localScale = Vector3.zero;
            Slot2400.transform.localScale = Vector3.zero;
            Slot2550.transform.localScale = Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerD.SetActiveRecursively(true);
            PlayerK.SetActiveRecursively(true);
            Destroy(gameObject);
        }
        if (GUI.Button(new Rect(0, 450, 290, 150), Cover2250)) {
            Slot1800.transform.localScale = Vector3.zero;
            Slot1950.transform.localScale = Vector3.zero;
            Slot2100.transform.localScale = Vector3.zero;
            Slot2250.transform.localScale = Vector3.one;
            Slot2400.transform.localScale = Vector3.zero;
            Slot2550.transform.localScale = Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerD.SetActiveRecursively(true);
            PlayerK.SetActiveRecursively(true);
            Destroy(gameObject);
        }
        if (GUI.Button(new Rect(0, 600, 290, 150), Cover2400)) {
            Slot1800.transform.localScale = Vector3.zero;
            Slot1950.transform.localScale = Vector3.zero;
            Slot2100.transform.localScale = Vector3.zero;
            Slot2250.transform.localScale = Vector3.zero;
            Slot2400.transform.localScale = Vector3.one;
            Slot2550.transform.localScale = Vector3.zero;
            PlayerS.SetActiveRecursively(true);
            PlayerD.SetActiveRecursively(true);
            PlayerK.SetActiveRecursively(true);
            Destroy(gameObject);
        }
        if (GUI.Button(new Rect(0, 750, 290, 150), Cover2550)) {
            Slot1800.transform.localScale = Vector3.zero;
            Slot1950.transform.localScale = Vector3.zero;
            Slot2100.transform.localScale = Vector3.zero;
            Slot2250.transform.localScale = Vector3.zero;
            Slot2400.transform.localScale = Vector3.zero;
            Slot2550.transform.localScale = Vector3.one;
            PlayerS.SetActiveRecursively(true);
            PlayerD.SetActiveRecursively(true);
            PlayerK.SetActiveRecursively(true);
            Destroy(gameObject);
        }
        GUI.EndScrollView();
    }

    /// <summary>
    /// This is shared by Update, which drags it, and OnGUI, which passes it to the scroll view and
    /// gets it back.
    /// </summary>
    public Vector2 scrollPosition = Vector2.zero;
    // Position of the scroll view
    public virtual int TouchToRowIndex(Vector2 touchPos) {
        // Transform to screen coordinates 
        var index = Screen.height - touchPos.y;
        // Include scrollbar position 
        index += scrollPosition.y;
        // Subtract margin of scroll window 
        index -= windowMargin.y;
        // Subtract the margin of the row list 
        index -= listMargin.y;
        // Divide by height of each selectable row 
        var rowIndex = (int)(index / rowSize.y);
        // Make sure we're not out of bounds 
        rowIndex = Mathf.Clamp(rowIndex, 0, numRows - 1);
        // Touch y starts at the screen bottom and rows count from the top, hence the flip above.
        // For example, with height 768, touch y 600, no scroll or margins and rowSize.y 150, the
        // result is (768-600)/150 = row 1.
        return rowIndex;
    }
}
