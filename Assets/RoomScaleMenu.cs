/*
 * Shows a sliding panel of six picture buttons for choosing a room frame layout, then removes
 * itself. Awake destroys several named scene objects. Start looks up the frame, kitchen panel and
 * helper objects by name, hides two of them, and collapses every frame except the first one found
 * at full scale. Update slides the panel toward x = 0, and OnGUI draws it there. Each layout
 * button scales one frame to full size and the others to zero, restores the hidden objects, and
 * destroys this menu's GameObject.
 */
using UnityEngine;

public class RoomScaleMenu : MonoBehaviour {
    
    public GameObject atObj2; //サイズ調整オブジェクト
    
    public Texture ButtonTextureRight;
    public Texture ButtonTextureLeft;
    public Texture ButtonTextureSmall;
    
    
    public Texture magrmfsZL; //子供の冷蔵庫-左扉
    public Texture magrmfsZR; //子供の冷蔵庫-右扉
    public Texture magrmfsL; //右開き冷蔵庫
    public Texture magrmfsR; //左開き冷蔵庫
    public Texture PresetZoomTopLeftTexture; //左開き冷蔵庫-上扉
    public Texture magrmfsZTR; //右開き冷蔵庫-上扉
    
    public GameObject RoomFrameLeft;
    public GameObject RoomFrameRight;
    public GameObject RoomFrameZoomLeft;
    public GameObject RoomFrameZoomRight;
    public GameObject KitchenPanelLeft;
    public GameObject KitchenPanelRight;

    public Texture backgroundImage;
    
    
    public GameObject PlayerS;
    public GameObject PlayerD;
    public GameObject PlayerK;
    public GameObject PlayerF;
    public GameObject PlayerKK;
    /// <summary>
    /// Set to 3 in Start; the slide-in runs only while this is above zero.
    /// </summary>
    public float myTimer;
    /// <summary>
    /// Horizontal offset of the button group in 1280-wide GUI units. Update raises it by 30 each
    /// frame while sliding and stops at 0.
    /// </summary>
    public float rectPos = 0;
    public float rectPos2 = 0;

    public Texture escIcon;


    public int count = 0;   
    public GUISkin skin;
    /// <summary>
    /// Used only for the quit button, which is drawn after the group.
    /// </summary>
    public GUISkin skin2;
  
    
     public void Awake() {
       Destroy(GameObject.Find("GUI16"));
       Destroy(GameObject.Find("DragSC"));
       Destroy(GameObject.Find("ZoomSC"));
       Destroy(GameObject.Find("KT"));
    }
   
    // Use this for initialization
    public void Start () {
       PlayerS = GameObject.Find("GUIBS");
       // Stays hidden while the menu is open; every button in OnGUI re-enables it.
       PlayerS.SetActiveRecursively(false);
       PlayerD = GameObject.Find("DragSC");
       PlayerD.SetActiveRecursively(false);
       PlayerK = GameObject.Find("ZoomSC");
       PlayerK.SetActiveRecursively(false);
       myTimer = 3;
       
       atObj2 = GameObject.Find("atari");
       // Collapsing to zero scale hides the object without deactivating it, so it can still be
       // found by name.
       atObj2.transform.localScale = Vector3.zero;
       
       RoomFrameLeft = GameObject.Find("nullrfmsL");
       RoomFrameRight = GameObject.Find("nullrfmsR");
       RoomFrameZoomLeft = GameObject.Find("nullrfmsZL");
       RoomFrameZoomRight = GameObject.Find("nullrfmsZR");
       KitchenPanelLeft = GameObject.Find("Lrmkitchenpanel");
       KitchenPanelRight = GameObject.Find("rmkitchenpanel");
       
       // Keeps whichever frame is found first at full scale, checking in the order left, right,
       // zoom-left, zoom-right, and collapses the rest. If none has x scale 1, no frame is
       // changed.
       if(RoomFrameLeft.transform.localScale.x == 1)
    {
       RoomFrameRight.transform.localScale = Vector3.zero;
       
       RoomFrameZoomRight.transform.localScale = Vector3.zero;
       
       RoomFrameZoomLeft.transform.localScale = Vector3.zero;
       
       // A panel whose x scale is exactly 0 or 1 is snapped to a uniform zero or one vector. Any
       // other scale is left unchanged.
       if(KitchenPanelLeft.transform.localScale.x == 0)
       {
       KitchenPanelLeft.transform.localScale = Vector3.zero;
       }else
       if(KitchenPanelLeft.transform.localScale.x == 1)
       {
       KitchenPanelLeft.transform.localScale = Vector3.one;
       }  
    }else
    if(RoomFrameRight.transform.localScale.x == 1)
    {
       RoomFrameLeft.transform.localScale = Vector3.zero;
       
       RoomFrameZoomRight.transform.localScale = Vector3.zero;
       
       RoomFrameZoomLeft.transform.localScale = Vector3.zero;
       
       if(KitchenPanelRight.transform.localScale.x == 0)
       {
       KitchenPanelRight.transform.localScale = Vector3.zero;
       }else
       if(KitchenPanelRight.transform.localScale.x == 1)
       {
       KitchenPanelRight.transform.localScale = Vector3.one;
       }
    }else
    if(RoomFrameZoomLeft.transform.localScale.x == 1)
    {
       RoomFrameZoomRight.transform.localScale = Vector3.zero;
       
       RoomFrameRight.transform.localScale = Vector3.zero;
       
       RoomFrameLeft.transform.localScale = Vector3.zero;
    }else
    if(RoomFrameZoomRight.transform.localScale.x == 1)
    {
       RoomFrameZoomLeft.transform.localScale = Vector3.zero;
       
       RoomFrameRight.transform.localScale = Vector3.zero;
       
       RoomFrameLeft.transform.localScale = Vector3.zero;
    }
         
       PlayerKK = GameObject.Find("obibutton");
       PlayerKK.SetActiveRecursively(false);
    }

    // Update is called once per frame
    public void Update () {

	// All references are fetched again by name every frame, so OnGUI acts on whichever objects
	// currently carry these names.
	atObj2 = GameObject.Find("atari");
     
       RoomFrameLeft = GameObject.Find("nullrfmsL");
       RoomFrameRight = GameObject.Find("nullrfmsR");
       RoomFrameZoomLeft = GameObject.Find("nullrfmsZL");
       RoomFrameZoomRight = GameObject.Find("nullrfmsZR");
       KitchenPanelLeft = GameObject.Find("Lrmkitchenpanel");
       KitchenPanelRight = GameObject.Find("rmkitchenpanel");

       
	//タイマー制御
	if(myTimer > 0) {

		// 時間をカウントする
		myTimer -= Time.deltaTime;
        // Each frame while the timer runs, the panel moves 30 units right. For example, a rectPos
        // of -260 reaches 10 after nine frames, is clamped to 0, and the timer ends. With the
        // default of 0, the clamp happens on the first frame.
        rectPos2+=5;
        rectPos+=30;
        if(rectPos >= 0){
            rectPos = 0;
            myTimer = 0;
        }
	}
	// Once the timer has run out, it is held at zero and the message is logged on every later
	// frame.
	if(!(myTimer > 0)) {
		Debug.Log( "タイマーが0になりました" );
		myTimer = 0;
	}

        //Android Exit
        if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape))  Application.Quit();
    }

     public void OnGUI() {
       GUI.skin = skin;
       // Scales the whole GUI uniformly from a 1280-unit-wide layout. On a 1920-pixel screen the
       // ratio is 1.5, so the 260×752 group covers 390×1128 pixels.
       float ratio = Screen.width/1280.0f;
       Matrix4x4 scaling = Matrix4x4.Scale ( new Vector3(ratio,ratio,ratio) );
       GUI.matrix = scaling;
       GUI.depth = 3;


       // The group moves with rectPos, and the button rectangles inside it are relative to its
       // corner. The six buttons are 112 units tall, stacked from y 0 to 672.
       GUI.BeginGroup(new Rect(rectPos,0,260,752));
       
       GUI.DrawTexture(new Rect(0,0,260,752), backgroundImage);

       // Shows the left frame together with the left kitchen panel.
       if(GUI.Button(new Rect(0,0,260,112),magrmfsL))
       {
       RoomFrameLeft.transform.localScale = Vector3.one;
       
       RoomFrameRight.transform.localScale = Vector3.zero;
       
       RoomFrameZoomLeft.transform.localScale = Vector3.zero;
       
       RoomFrameZoomRight.transform.localScale = Vector3.zero;
       
       KitchenPanelLeft.transform.localScale = Vector3.one;
       PlayerS.SetActiveRecursively(true);
       PlayerKK.SetActiveRecursively(true);
       // Removing the menu's own object ends its OnGUI and Update. Unity carries out the
       // destruction at the end of the current frame.
       Destroy(gameObject);
       }
       
       if(GUI.Button(new Rect(0,112,260,112),magrmfsR))
   {
       RoomFrameLeft.transform.localScale = Vector3.zero;
       
       RoomFrameRight.transform.localScale = Vector3.one;
       
       RoomFrameZoomLeft.transform.localScale = Vector3.zero;
       
       RoomFrameZoomRight.transform.localScale = Vector3.zero;
       
       KitchenPanelRight.transform.localScale = Vector3.one;
       PlayerS.SetActiveRecursively(true);
       PlayerKK.SetActiveRecursively(true);
       Destroy(gameObject);
       }    
       
       // Uses the same left frame as the first button, but collapses the left kitchen panel.
       if(GUI.Button(new Rect(0,224,260,112),magrmfsZL))
   {
       RoomFrameLeft.transform.localScale = Vector3.one;
       
       RoomFrameRight.transform.localScale = Vector3.zero;
       
       RoomFrameZoomLeft.transform.localScale = Vector3.zero;
       
       RoomFrameZoomRight.transform.localScale = Vector3.zero;
       
       KitchenPanelLeft.transform.localScale = Vector3.zero;
       PlayerS.SetActiveRecursively(true);
       PlayerKK.SetActiveRecursively(true);
       Destroy(gameObject);
       }
       
       // Uses the same right frame as the second button, but collapses the right kitchen panel.
       if(GUI.Button(new Rect(0,336,260,112),magrmfsZR))
   {
       RoomFrameLeft.transform.localScale = Vector3.zero;
       
       RoomFrameRight.transform.localScale = Vector3.one;
       
       RoomFrameZoomLeft.transform.localScale = Vector3.zero;
       
       RoomFrameZoomRight.transform.localScale = Vector3.zero;
       
       KitchenPanelRight.transform.localScale = Vector3.zero;
       PlayerS.SetActiveRecursively(true);
       PlayerKK.SetActiveRecursively(true);
       Destroy(gameObject);
       }
       
        // The two zoom-frame buttons leave both kitchen panels at their current scale.
        if(GUI.Button(new Rect(0,448,260,112),PresetZoomTopLeftTexture))
   {
       RoomFrameLeft.transform.localScale = Vector3.zero;
       
       RoomFrameRight.transform.localScale = Vector3.zero;
       
       RoomFrameZoomLeft.transform.localScale = Vector3.one;
       
       RoomFrameZoomRight.transform.localScale = Vector3.zero;
       
       PlayerS.SetActiveRecursively(true);
       PlayerKK.SetActiveRecursively(true);
       Destroy(gameObject);
       }
       
       if(GUI.Button(new Rect(0,560,260,112),magrmfsZTR))
   {
       RoomFrameLeft.transform.localScale = Vector3.zero;
       
       RoomFrameRight.transform.localScale = Vector3.zero;
       
       RoomFrameZoomLeft.transform.localScale = Vector3.zero;
       
       RoomFrameZoomRight.transform.localScale = Vector3.one;
       
       PlayerS.SetActiveRecursively(true);
       PlayerKK.SetActiveRecursively(true);
       Destroy(gameObject);
       }
       
       GUI.EndGroup();      
 //quit button 
       GUI.skin = skin2;
       // This button is outside the group, so it stays at x 0 and does not slide in with the
       // panel. It is still scaled by the GUI matrix.
       if(GUI.Button(new Rect(0,672,260,40),escIcon))       
        {
        	Debug.Log ("OK bottun pushed");
            PlayerS.SetActiveRecursively(true);
            PlayerKK.SetActiveRecursively(true);
       		Destroy(gameObject);
      		// The scene is loaded additively and asynchronously, so the current scene's objects
      		// stay alongside it.
      		Application.LoadLevelAdditiveAsync("scene16list");

       }

         
     }
}
