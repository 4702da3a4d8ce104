/*
 * Shows a scrolling list of 25 finish textures on the right edge of a GUI laid out for a
 * 1280-pixel-wide screen, and applies the clicked texture to door, trim and end-panel objects.
 * Start looks those objects up by name and hides four other UI objects. The confirm button in
 * OnGUI shows those four again and destroys this object, so Start must run before any click.
 * Update turns one-finger drags into scrollPosition changes, with inertia that fades after
 * release. OnGUI reads scrollPosition and writes it back, and it moves the cursor position wakuY
 * when a row is clicked.
 */
using UnityEngine;
using System;

[Serializable]
[ExecuteInEditMode]
public class Scene10 : MonoBehaviour
{
	
    public 	GUIStyle 	rowSelectedStyle;
    /// <summary>
    /// Set from TouchToRowIndex when a touch begins and reset to -1 on any move or cancel, or
    /// whenever there is not exactly one touch, so it is still set at touch end only for a tap.
    /// </summary>
    private int 		selected 				= -1; 		// no row selected

	/// <summary>
	/// Scroll speed in pixels per second, taken at release; any nonzero value means inertia is
	/// still running.
	/// </summary>
	private float 		scrollVelocity 			= 0;
	private float 		timeTouchPhaseEnded;
	private float 		previousDelta;

    /// <summary>
    /// Seconds over which the release velocity falls linearly to zero.
    /// </summary>
    private float 		inertiaDuration 		= .5f;

    /// <summary>
    /// numRows, rowSize, windowMargin and listMargin are read only by TouchToRowIndex; OnGUI lays
    /// out its rows with its own constants.
    /// </summary>
    public int 			numRows;
    public Vector2 		rowSize;
    public Vector2 		windowMargin;
    public Vector2 		listMargin;
    private Rect 		windowRect;
	
	public GameObject 	PlayerKK;
	
	// オブジェクト
	public Texture 		escIcon;
	public Texture 		backgroundImage;
	
	public GameObject 	RoomDoor;
	public GameObject 	RoomEndPanelLower;
	public GameObject 	RoomEndPanelUpper;
	public GameObject 	RoomTrim;
	public GameObject 	LeftRoomDoor;
	public GameObject 	LeftRoomEndPanelLower;
	public GameObject 	LeftRoomEndPanelUpper;
	public GameObject 	LeftRoomTrim;
	public GameObject 	ZoneLeftRoomDoor;
	public GameObject 	ZoneLeftRoomEndPanelLower;
	public GameObject 	ZoneRightRoomDoor;
	public GameObject 	ZoneRightRoomEndPanelLower;
	
	public Texture 		I10DarkGreyTexture;
	public Texture 		I10WhiteTexture;
	public Texture 		E20DarkTexture;
	public Texture 		E20MediumTexture;
	public Texture 		E20LightTexture;
	public Texture 		E20WhiteTexture;
	public Texture 		V30DarkTexture;
	public Texture 		V30MediumTexture;
	public Texture 		V30LightTexture;
	public Texture 		V30WhiteTexture;
	public Texture 		X40WalnutTexture;
	public Texture 		X40CherryTexture;
	public Texture 		X40OakTexture;
	public Texture 		X40MapleTexture;
	public Texture 		L20MiddleGreyTexture;
	public Texture 		L20YellowTexture;
	public Texture 		L20BeigeTexture;
	public Texture 		L20BeautyWhiteTexture;
	public Texture 		Rm30BrownTexture;
	public Texture 		Rm30SmokyRedTexture;
	public Texture 		Rm30BeigeTexture;
	public Texture 		Rm30WhiteTexture;
	public Texture 		Rm30BlueTexture;
	public Texture 		Rm30PinkTexture;
	public Texture 		Rm30YellowTexture;
	
    public 	GameObject 	PlayerS;
    public 	GameObject 	PlayerD;
    public 	GameObject 	PlayerK;
	
	public 	GUISkin 	skin;
    public 	GUISkin 	skin2;
	
	public 	Texture 	waku;
	/// <summary>
	/// Y of the highlight cursor inside the scroll view, equal to the wakuY_OG of the last clicked
	/// row; Start sets it to 1200, the last row.
	/// </summary>
	public 	int 		wakuY;
	
	public virtual void Start()
	{
		
		PlayerS = GameObject.Find("GUIBS");
		// GameObject.Find returns null when no active object has that name, and the next call
		// would then throw.
		PlayerS.SetActiveRecursively(false);
		
		PlayerD = GameObject.Find("DragSC");
		PlayerD.SetActiveRecursively(false);

		PlayerK = GameObject.Find("ZoomSC");
		PlayerK.SetActiveRecursively(false);
		
		PlayerKK = GameObject.Find("obibutton");
		PlayerKK.SetActiveRecursively(false);
		
		// These references are written to by every row click in OnGUI, so each name must exist in
		// the scene.
		RoomDoor = GameObject.Find("rmDoor");
		RoomEndPanelLower = GameObject.Find("rmendpanelD");
		RoomEndPanelUpper = GameObject.Find("rmendpanelU");
		RoomTrim = GameObject.Find("rmhabaki");
		
		LeftRoomDoor = GameObject.Find("LrmDoor");
		LeftRoomEndPanelLower = GameObject.Find("LrmendpanelD");
		LeftRoomEndPanelUpper = GameObject.Find("LrmendpanelU");
		LeftRoomTrim = GameObject.Find("Lrmhabaki");
		
		ZoneLeftRoomDoor = GameObject.Find("ZLrmDoor");
		ZoneLeftRoomEndPanelLower = GameObject.Find("ZLrmendpanelD");
		
		ZoneRightRoomDoor = GameObject.Find("ZRrmDoor");
		ZoneRightRoomEndPanelLower = GameObject.Find("ZRrmendpanelD");
		
		// 初期化
		wakuY = 1200;

	}
	
	
    /// <summary>
    /// Update adds touch deltas here, and OnGUI hands it to BeginScrollView and keeps the clamped
    /// value it returns.
    /// </summary>
    public Vector2 scrollPosition = Vector2.zero;
	
	public virtual void Update() 
	{
		//*****  For Android  *****//
		if(  Application.platform == RuntimePlatform.Android) 
		{
			// On Android, the back button arrives as KeyCode.Escape.
			if( Input.GetKey(KeyCode.Escape))
			{
				Application.Quit();
			}
		}
		
        // No touch or several touches both end dragging and let inertia run.
        if (Input.touchCount != 1) 
		{
            this.selected = -1; // deselect
			
			// apply inertia
			if (scrollVelocity != 0) 
			{
				// t is the elapsed time since release as a fraction of inertiaDuration: released
				// at 10.0 s and now 10.25 s gives t = 0.5.
				float 	t = Time.time; 
				t -= timeTouchPhaseEnded;
				t /= inertiaDuration;		
				
				// With t = 0.5, v is half the release velocity; Lerp clamps t, so v is 0 once t
				// reaches 1.
				float 	v = Mathf.Lerp(scrollVelocity, 0, t);
				// Velocity is per second, so it is scaled by frame time.
				scrollPosition.y += v * Time.deltaTime;
				if (t >= 1)		scrollVelocity = 0;
			}			
        }
		else 
		{
			Touch 	touch = Input.touches[0];
			
			switch (touch.phase) 
			{
	            case TouchPhase.Began:
	                // A new touch stops any running inertia and records the row under the finger.
	                selected 		= TouchToRowIndex(touch.position);
	                previousDelta 	= 0;
		            scrollVelocity 	= 0;
	                break;
	
	            case TouchPhase.Canceled: 
	                selected 		= -1;
	                previousDelta 	= 0;
	                break;
				
				case TouchPhase.Moved: 
	                selected 		= -1; // deselect
		            previousDelta 	= touch.deltaPosition.y;
	                // Touch y grows upward, so dragging up raises scrollPosition.y and shows rows
	                // further down.
	                scrollPosition.y += touch.deltaPosition.y;
	                break;			
				
				case TouchPhase.Ended:
                    // Only a touch that never moved keeps a row selected; the tap is only logged.
                    if (selected > -1)
                        Debug.Log("Player selected row " + selected);
			        else
			        {
			        	// A last-frame delta of 20 px over 0.02 s gives 1000 px/s.
			        	scrollVelocity			= touch.deltaPosition.y / touch.deltaTime; // calculate speedd
				        timeTouchPhaseEnded 	= Time.time;
			        }
					break;

			}
		}
	}
	
	
	public virtual void OnGUI() 
	{
		GUI.skin = 	skin;
		
		Texture	tex 		= null;
		int 	row;
		string 	apttext		= null;
		int		wakuY_OG 	= 0;
		Texture	wall		= null;
		// A 1920-pixel-wide screen gives 1.5; the same factor scales height, so layout keeps its
		// proportions to the width.
		float 	screenRate	= (float)Screen.width / 1280;
		
		
		// GUIMatrix Initialized
		var mtx = Matrix4x4.Scale(new Vector3(screenRate, screenRate, screenRate));
		GUI.matrix					= mtx;
		
        GUI.depth 					= 4;
        GUI.DrawTexture(new Rect(1006, 0, 250, 752), backgroundImage);
		
        // The content rectangle is 25 rows of 50 px, 1250 high, scrolled inside a 672-high view.
        this.scrollPosition = GUI.BeginScrollView(new Rect(1006, 0, 270, 672), scrollPosition, new Rect(0, 0, 250, 1250));
		
		for (row=0; row<25; row++) 
		{
			// パーツリスト
			if(row == 0)
			{
				// Each branch sets the texture, label and row y, which is always row * 50.
				tex 	= X40WalnutTexture;
				apttext = " X40 リアロウォールナット";
				wakuY_OG= 0;
			}
			else if(row == 1)
			{
				tex 	= X40CherryTexture;
				apttext	= " X40 リアロチェリー";
				wakuY_OG= 50;
			}
			else if(row == 2)
			{
				tex 	= X40OakTexture;
				apttext	= " X40 リアロオーク";
				wakuY_OG= 100;
			}
			else if(row == 3)
			{
				tex 	= X40MapleTexture;
				apttext	= " X40 リアロメープル";
				wakuY_OG= 150;
			}
			
			else if(row == 4)
			{
				tex 	= Rm30BrownTexture;
				apttext	= " Reforms ブラウン";
				wakuY_OG= 200;
			}
			else if(row == 5)
			{
				tex 	= Rm30SmokyRedTexture;
				apttext	= " Reforms スモーキーレッド";
				wakuY_OG= 250;
			}
			else if(row == 6)
			{
				tex 	= Rm30BeigeTexture;
				apttext	= " Reforms ベージュ";
				wakuY_OG= 300;
			}
			else if(row == 7)
			{
				tex 	= Rm30WhiteTexture;
				apttext	= " Reforms ホワイト";
				wakuY_OG= 350;
			}
			else if(row == 8)
			{
				tex 	= Rm30BlueTexture;
				apttext	= " Reforms ブルー";
				wakuY_OG= 400;
			}
			else if(row == 9)
			{
				tex 	= Rm30PinkTexture;
				apttext	= " Reforms ピンク";
				wakuY_OG= 450;
			}
			else if(row == 10)
			{
				tex 	= Rm30YellowTexture;
				apttext	= " Reforms イエロー";
				wakuY_OG= 500;
			}
			
			else if(row == 11)
			{
				tex 	= V30DarkTexture;
				apttext	= " V30 エクセルダーク";
				wakuY_OG= 550;
			}
			else if(row == 12)
			{
				tex 	= V30MediumTexture;
				apttext	= " V30 エクセルミディアム";
				wakuY_OG= 600;
			}
			else if(row == 13)
			{
				tex 	= V30LightTexture;
				apttext	= " V30 エクセルライト";
				wakuY_OG= 650;
			}
			else if(row == 14)
			{
				tex 	= V30WhiteTexture;
				apttext	= " V30 エクセルホワイト";
				wakuY_OG= 700;
			}
			
			else if(row == 15)
			{
				tex 	= L20MiddleGreyTexture;
				apttext	= " L20 ミドルグレー";
				wakuY_OG= 750;
			}
			else if(row == 16)
			{
				tex 	= L20YellowTexture;
				apttext	= " L20 イエロー";
				wakuY_OG= 800;
			}
			else if(row == 17)
			{
				tex 	= L20BeigeTexture;
				apttext	= " L20 ベージュ";
				wakuY_OG= 850;
			}
			else if(row == 18)
			{
				tex 	= L20BeautyWhiteTexture;
				apttext	= " L20 ビューティホワイト";
				wakuY_OG= 900;
			}
            
			else if(row == 19)
            {
				// E20 rows also pick their V30 counterpart as the end-panel texture; wall is read
				// only for these rows.
				tex 	= E20DarkTexture;
				wall 	= V30DarkTexture;
				apttext	= " E20 エクセルダーク";
				wakuY_OG= 950;
            }
            else if(row == 20)
            {
				tex 	= E20MediumTexture;
				wall 	= V30MediumTexture;
            	apttext	= " E20 エクセルミディアム";
				
				wakuY_OG= 1000;
            }
            else if(row == 21)
            {
				tex 	= E20LightTexture;
				wall 	= V30LightTexture;
           		apttext	= " E20 エクセルライト";
				
				wakuY_OG= 1050;
            }
            else if(row == 22)
            {
				tex 	= E20WhiteTexture;
				wall 	= V30WhiteTexture;
            	apttext	= " E20 エクセルホワイト";
				
				wakuY_OG= 1100;
			}
			
			else if(row == 23)
			{
				tex 	= I10DarkGreyTexture;
				apttext	= " I10 ダークグレー";
				wakuY_OG= 1150;
			}
			else if(row == 24)
			{
				tex 	= I10WhiteTexture;
				apttext	= " I10 ホワイト";
				
				wakuY_OG= 1200;
			}
			
			// ボタンクリック
            if(GUI.Button(new Rect(0, wakuY_OG, 250, 50), new GUIContent(apttext, tex)))
            {
            	// Moves the cursor to the clicked row.
            	wakuY						= wakuY_OG;
				
				// Doors and trims always take the clicked texture.
				RoomDoor.renderer.material.mainTexture 	= tex;
				
				RoomTrim.renderer.material.mainTexture 	= tex;
				LeftRoomDoor.renderer.material.mainTexture 	= tex;
				LeftRoomTrim.renderer.material.mainTexture 	= tex;
				
				ZoneLeftRoomDoor.renderer.material.mainTexture 	= tex;
				ZoneRightRoomDoor.renderer.material.mainTexture 	= tex;
				
            	// Chosen by comparing texture references: E20 finishes put the matching V30
            	// texture on the end panels, and every other finish uses the same texture there.
            	if (tex == E20DarkTexture || tex == E20MediumTexture || tex == E20LightTexture || tex == E20WhiteTexture)
				{
					RoomEndPanelLower.renderer.material.mainTexture 	= wall;
					RoomEndPanelUpper.renderer.material.mainTexture 	= wall;
					LeftRoomEndPanelLower.renderer.material.mainTexture 	= wall;
					LeftRoomEndPanelUpper.renderer.material.mainTexture 	= wall;
					
					ZoneLeftRoomEndPanelLower.renderer.material.mainTexture 	= wall;
					ZoneRightRoomEndPanelLower.renderer.material.mainTexture 	= wall;
				
				}
				else
				{
					RoomEndPanelLower.renderer.material.mainTexture 	= tex;
					RoomEndPanelUpper.renderer.material.mainTexture 	= tex;
					LeftRoomEndPanelLower.renderer.material.mainTexture 	= tex;
					LeftRoomEndPanelUpper.renderer.material.mainTexture 	= tex;	
				
					ZoneLeftRoomEndPanelLower.renderer.material.mainTexture 	= tex;
					ZoneRightRoomEndPanelLower.renderer.material.mainTexture 	= tex;
				
				}
				
			}
		}
		// カーソル
		GUI.Button(new Rect(0, wakuY, 50, 50), waku);
        // The cursor button drawn just before this line is inside the scroll view, so it scrolls
        // with the rows and is drawn over the row at wakuY.
        GUI.EndScrollView();

		
		// The confirm button uses the second skin.
		GUI.skin 		= skin2;
		
		// クリックイベント
		if(GUI.Button(new Rect(1005, 672, 275, 40), escIcon))
       	{
			Debug.Log("OK bottun pushed");
			
			// Shows the four objects hidden in Start, then removes this list.
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);
			
			Destroy(this.gameObject);
            
        }

	}
	
	/// <summary>
	/// Flips the touch y from bottom-up screen space to top-down, adds the scroll offset, subtracts
	/// both margins, then divides by the row height. For example, with a screen 800 high, a touch
	/// at y 700, a scroll of 150, zero margins and 50-px rows, the result is (100 + 150) / 50 = row
	/// 5. The cast truncates, and the clamp keeps the result between 0 and numRows - 1.
	/// </summary>
	public virtual int TouchToRowIndex(Vector2 touchPos) 
	{
		float touchRelativeY 	= Screen.height - touchPos.y;
		touchRelativeY			+= scrollPosition.y;
		touchRelativeY 			-= windowMargin.y;
		touchRelativeY 			-= listMargin.y;
		
		// determine which row we're on
		int 	touchedRowIndex = (int)( touchRelativeY / rowSize.y );
		// The index is kept between the first row and the last.
		touchedRowIndex			= Mathf.Clamp(touchedRowIndex, 0, numRows - 1);
		
		return 					touchedRowIndex;
	}
}
