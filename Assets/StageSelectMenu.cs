using UnityEngine;

[System.Serializable]
public class StageSelectMenu : MonoBehaviour
{
	public GameObject atObj2;

	public Texture RightMagnetIcon;
	public Texture LeftMagnetIcon;
	public Texture SideMagnetIcon;
	public Texture magrmfsZL;
	public Texture magrmfsZR;
	public Texture magrmfsL;
	public Texture magrmfsR;
	public Texture MenuTextureZTL;
	public Texture magrmfsZTR;

	/// <summary>
	/// Four marker objects whose x scale of 1 marks the chosen stage variant; Start keeps one of
	/// them and zeros the rest, and each button sets them again.
	/// </summary>
	public GameObject RfmsLeftNull;
	public GameObject RfmsRightNull;
	public GameObject RfmsZLeftNull;
	public GameObject RfmsZRightNull;
	public GameObject LeftKitchenPanel;
	public GameObject RightKitchenPanel;

	public Texture backgroundImage;

	/// <summary>
	/// PlayerS, PlayerD, PlayerK and PlayerKK are set in Start by name lookup, so any value
	/// assigned in the inspector is replaced.
	/// </summary>
	public GameObject PlayerS;
	public GameObject PlayerD;
	public GameObject PlayerK;
	public GameObject PlayerF;
	public GameObject PlayerKK;

	/// <summary>
	/// Seconds left for the slide-in; Update also ends it early once rectPos reaches 0.
	/// </summary>
	public float myTimer;
	/// <summary>
	/// Horizontal offset of the button group in OnGUI; it moves toward 0 so the panel slides in
	/// from the left.
	/// </summary>
	public float rectPos;
	public float rectPos2;

	public Texture escIcon;
	public int count;
	public GUISkin skin;
	public GUISkin skin2;

	/// <summary>
	/// localScale returns a copy of the Vector3, so the copy is edited and assigned back; setting
	/// transform.localScale.x directly does not compile.
	/// </summary>
	private static void SetScaleX (GameObject target, float value)
	{
		Vector3 scale = target.transform.localScale;
		scale.x = value;
		target.transform.localScale = scale;
	}

	private static void SetScaleY (GameObject target, float value)
	{
		Vector3 scale = target.transform.localScale;
		scale.y = value;
		target.transform.localScale = scale;
	}

	private static void SetScaleZ (GameObject target, float value)
	{
		Vector3 scale = target.transform.localScale;
		scale.z = value;
		target.transform.localScale = scale;
	}

	/// <summary>
	/// Destroy is deferred to the end of the frame, so these objects still exist while the rest of
	/// this frame runs.
	/// </summary>
	public void Awake ()
	{
		Destroy (GameObject.Find ("GUI16"));
		Destroy( GameObject.Find("DragSC") );
		Destroy( GameObject.Find("ZoomSC") );
		Destroy( GameObject.Find("KT") );
	}

	public void Start ()
	{	
		// Hides the objects named GUIBS, DragSC and ZoomSC while the menu is open; a Find that
		// returns null makes the SetActiveRecursively call throw.
		PlayerS = GameObject.Find ("GUIBS");
		PlayerS.SetActiveRecursively (false);
		PlayerD = GameObject.Find ("DragSC");
		PlayerD.SetActiveRecursively (false);
		PlayerK = GameObject.Find ("ZoomSC");
		PlayerK.SetActiveRecursively (false);

		myTimer = 3; 

		// Scaling to zero hides the object named atari without deactivating it, so later Find
		// calls still locate it.
		atObj2 = GameObject.Find ("atari"); 
		SetScaleX (atObj2, 0);
		SetScaleY (atObj2, 0);
		SetScaleZ (atObj2, 0);

		RfmsLeftNull = GameObject.Find ("nullrfmsL");
		RfmsRightNull = GameObject.Find ("nullrfmsR");
		RfmsZLeftNull = GameObject.Find ("nullrfmsZL");
		RfmsZRightNull = GameObject.Find ("nullrfmsZR");
		LeftKitchenPanel = GameObject.Find ("Lrmkitchenpanel");
		RightKitchenPanel = GameObject.Find ("rmkitchenpanel");

		// Restores the last selection from the markers themselves. Checks run in the order L, R,
		// ZL, ZR, and the first marker with x scale 1 stays while the others are zeroed. If none
		// has x scale 1, nothing changes.
		if ( RfmsLeftNull.transform.localScale.x == 1) {
		SetScaleX (RfmsRightNull, 0);
		SetScaleY (RfmsRightNull, 0);
		SetScaleZ (RfmsRightNull, 0);

		SetScaleX (RfmsZRightNull, 0);
		SetScaleY (RfmsZRightNull, 0);
		SetScaleZ (RfmsZRightNull, 0);

		SetScaleX (RfmsZLeftNull, 0);
		SetScaleY (RfmsZLeftNull, 0);
		SetScaleZ (RfmsZLeftNull, 0);
		
		// Turns the panel's x scale into a uniform scale. For example, x = 1 with y = 0 becomes
		// (1,1,1), and any other x value leaves the panel untouched.
		if (LeftKitchenPanel.transform.localScale.x == 0) {
			SetScaleX (LeftKitchenPanel, 0);
			SetScaleY (LeftKitchenPanel, 0);
			SetScaleZ (LeftKitchenPanel, 0);
		} else if (LeftKitchenPanel.transform.localScale.x == 1) {
			SetScaleX (LeftKitchenPanel, 1);
			SetScaleY (LeftKitchenPanel, 1);
			SetScaleZ (LeftKitchenPanel, 1);
		}

		} else if (RfmsRightNull.transform.localScale.x == 1) {
			SetScaleX (RfmsLeftNull, 0);
			SetScaleY (RfmsLeftNull, 0);
			SetScaleZ (RfmsLeftNull, 0);
			
			SetScaleX (RfmsZRightNull, 0);
			SetScaleY (RfmsZRightNull, 0);
			SetScaleZ (RfmsZRightNull, 0);
			
			SetScaleX (RfmsZLeftNull, 0);
			SetScaleY (RfmsZLeftNull, 0);
			SetScaleZ (RfmsZLeftNull, 0);
			
			if (RightKitchenPanel.transform.localScale.x == 0) {
				SetScaleX (RightKitchenPanel, 0);
				SetScaleY (RightKitchenPanel, 0);
				SetScaleZ (RightKitchenPanel, 0);
			} else if (RightKitchenPanel.transform.localScale.x == 1) {
				SetScaleX (RightKitchenPanel, 1);
				SetScaleY (RightKitchenPanel, 1);
				SetScaleZ (RightKitchenPanel, 1);
			}
				
		} else if (RfmsZLeftNull.transform.localScale.x == 1) {
			SetScaleX (RfmsZRightNull, 0);
			SetScaleY (RfmsZRightNull, 0);
			SetScaleZ (RfmsZRightNull, 0);
			
			SetScaleX (RfmsRightNull, 0);
			SetScaleY (RfmsRightNull, 0);
			SetScaleZ (RfmsRightNull, 0);
			
			SetScaleX (RfmsLeftNull, 0);
			SetScaleY (RfmsLeftNull, 0);
			SetScaleZ (RfmsLeftNull, 0);

		} else if (RfmsZRightNull.transform.localScale.x == 1) {
			SetScaleX (RfmsZLeftNull, 0);
			SetScaleY (RfmsZLeftNull, 0);
			SetScaleZ (RfmsZLeftNull, 0);
			
			SetScaleX (RfmsRightNull, 0);
			SetScaleY (RfmsRightNull, 0);
			SetScaleZ (RfmsRightNull, 0);
			
			SetScaleX (RfmsLeftNull, 0);
			SetScaleY (RfmsLeftNull, 0);
			SetScaleZ (RfmsLeftNull, 0);
		}

		// The object named obibutton is also hidden here and is turned back on by every button in
		// OnGUI.
		PlayerKK = GameObject.Find("obibutton");
		PlayerKK.SetActiveRecursively(false);

	}

	public void Update ()
	{

		// References are looked up again each frame, so the buttons act on whatever objects
		// currently have these names.
		atObj2 = GameObject.Find ("atari");
		RfmsLeftNull = GameObject.Find ("nullrfmsL");
		RfmsRightNull = GameObject.Find ("nullrfmsR");
		RfmsZLeftNull = GameObject.Find ("nullrfmsZL");
		RfmsZRightNull = GameObject.Find ("nullrfmsZR");
		LeftKitchenPanel = GameObject.Find ("Lrmkitchenpanel");
		RightKitchenPanel = GameObject.Find ("rmkitchenpanel");


		// rectPos grows by 30 per frame, not per second. For example, starting at -260 it reaches
		// 10 on the ninth frame and is clamped to 0, which also ends the timer. If 3 seconds pass
		// first, the timer stops with rectPos still negative, and the panel stays at that offset.
		if (myTimer > 0) {
			myTimer -= Time.deltaTime;
			rectPos2 += 5;
			rectPos += 30;
			if(rectPos >= 0){ rectPos = 0; myTimer = 0;}
		}

		// Once the slide-in ends, this runs every frame and keeps the timer pinned at 0.
		if (myTimer <= 0) {
			Debug.Log ("タイマーが0になりました");
			myTimer = 0;
		}
	
		//ESCボタン
		if(Application.platform == RuntimePlatform.Android)if(Input.GetKey(KeyCode.Escape))Application.Quit();


	}

	public void OnGUI ()
	{

		// This is set up so that your GUI will scale to whatever the current resolution is.
		GUI.skin = skin;
		// The layout is drawn for a 1280-wide screen and scaled evenly on all axes. At 1920 wide
		// the ratio is 1.5, so the 260-unit panel covers 390 pixels, and the height is not fitted
		// separately.
		float ratio = Screen.width / 1280.0f;
		Matrix4x4 scale = Matrix4x4.Scale (new Vector3 (ratio, ratio, ratio));
		GUI.matrix = scale;
		GUI.depth=3;

		// Every button inside this group moves with rectPos, which gives the slide. Each button is
		// 112 units tall, so rows begin at 0, 112, 224, 336, 448 and 560.
		GUI.BeginGroup(new Rect(rectPos, 0, 260, 752));

		//backgroundImage絵++
		GUI.DrawTexture( new Rect(0, 0, 260, 752), backgroundImage);

		// Left choice: only the L marker is set to 1, and the left kitchen panel is shown.
		if( GUI.Button( new Rect(0, 0, 260, 112), magrmfsL)){
			SetScaleX (RfmsLeftNull, 1);
			SetScaleY (RfmsLeftNull, 1);
			SetScaleZ (RfmsLeftNull, 1);
			
			SetScaleX (RfmsRightNull, 0);
			SetScaleY (RfmsRightNull, 0);
			SetScaleZ (RfmsRightNull, 0);
			
			SetScaleX (RfmsZLeftNull, 0);
			SetScaleY (RfmsZLeftNull, 0);
			SetScaleZ (RfmsZLeftNull, 0);
			
			SetScaleX (RfmsZRightNull, 0);
			SetScaleY (RfmsZRightNull, 0);
			SetScaleZ (RfmsZRightNull, 0);

			//KitchenLeft
			SetScaleX (LeftKitchenPanel, 1);
			SetScaleY (LeftKitchenPanel, 1);
			SetScaleZ (LeftKitchenPanel, 1);
			
			PlayerS.SetActiveRecursively(true); //GUIBS activation
			
			PlayerKK.SetActiveRecursively(true);
			
			// The menu removes itself once a choice is made. The hidden objects were turned on
			// just above, so the play controls come back.
			Destroy( gameObject );
		}
		
		if( GUI.Button( new Rect(0, 112, 260, 112), magrmfsR)){
			SetScaleX (RfmsLeftNull, 0);
			SetScaleY (RfmsLeftNull, 0);
			SetScaleZ (RfmsLeftNull, 0);
			
			SetScaleX (RfmsRightNull, 1);
			SetScaleY (RfmsRightNull, 1);
			SetScaleZ (RfmsRightNull, 1);
			
			SetScaleX (RfmsZLeftNull, 0);
			SetScaleY (RfmsZLeftNull, 0);
			SetScaleZ (RfmsZLeftNull, 0);
			
			SetScaleX (RfmsZRightNull, 0);
			SetScaleY (RfmsZRightNull, 0);
			SetScaleZ (RfmsZRightNull, 0);
			
			//KitchenRight
			SetScaleX (RightKitchenPanel, 1);
			SetScaleY (RightKitchenPanel, 1);
			SetScaleZ (RightKitchenPanel, 1);
			
			PlayerS.SetActiveRecursively(true); //GUIBS activation
			
			PlayerKK.SetActiveRecursively(true);
			
			Destroy( gameObject );
		}
		
		// This button sets the L marker to 1, not ZL, and hides the left kitchen panel.
		if( GUI.Button( new Rect(0, 224, 260, 112), magrmfsZL)){
			SetScaleX (RfmsLeftNull, 1);
			SetScaleY (RfmsLeftNull, 1);
			SetScaleZ (RfmsLeftNull, 1);
			
			SetScaleX (RfmsRightNull, 0);
			SetScaleY (RfmsRightNull, 0);
			SetScaleZ (RfmsRightNull, 0);
			
			SetScaleX (RfmsZLeftNull, 0);
			SetScaleY (RfmsZLeftNull, 0);
			SetScaleZ (RfmsZLeftNull, 0);
			
			SetScaleX (RfmsZRightNull, 0);
			SetScaleY (RfmsZRightNull, 0);
			SetScaleZ (RfmsZRightNull, 0);
			
			//KitchenLeft
			SetScaleX (LeftKitchenPanel, 0);
			SetScaleY (LeftKitchenPanel, 0);
			SetScaleZ (LeftKitchenPanel, 0);
			
			PlayerS.SetActiveRecursively(true); //GUIBS activation
			
			PlayerKK.SetActiveRecursively(true);
			
			Destroy( gameObject );
		}
		
		// This button sets the R marker to 1, not ZR, and hides the right kitchen panel.
		if( GUI.Button( new Rect(0, 336, 260, 112), magrmfsZR)){
			SetScaleX (RfmsLeftNull, 0);
			SetScaleY (RfmsLeftNull, 0);
			SetScaleZ (RfmsLeftNull, 0);
			
			SetScaleX (RfmsRightNull, 1);
			SetScaleY (RfmsRightNull, 1);
			SetScaleZ (RfmsRightNull, 1);
			
			SetScaleX (RfmsZLeftNull, 0);
			SetScaleY (RfmsZLeftNull, 0);
			SetScaleZ (RfmsZLeftNull, 0);
			
			SetScaleX (RfmsZRightNull, 0);
			SetScaleY (RfmsZRightNull, 0);
			SetScaleZ (RfmsZRightNull, 0);
			
			//KitchenRight
			SetScaleX (RightKitchenPanel, 0);
			SetScaleY (RightKitchenPanel, 0);
			SetScaleZ (RightKitchenPanel, 0);
			
			PlayerS.SetActiveRecursively(true); //GUIBS activation
			
			PlayerKK.SetActiveRecursively(true);
			
			Destroy( gameObject );
		}
		
		// Only the ZL marker is set to 1, and neither kitchen panel is changed.
		if( GUI.Button( new Rect(0, 448, 260, 112), MenuTextureZTL)){//お串ありL
			
			SetScaleX (RfmsLeftNull, 0);
			SetScaleY (RfmsLeftNull, 0);
			SetScaleZ (RfmsLeftNull, 0);
			
			SetScaleX (RfmsRightNull, 0);
			SetScaleY (RfmsRightNull, 0);
			SetScaleZ (RfmsRightNull, 0);
			
			SetScaleX (RfmsZLeftNull, 1);
			SetScaleY (RfmsZLeftNull, 1);
			SetScaleZ (RfmsZLeftNull, 1);
			
			SetScaleX (RfmsZRightNull, 0);
			SetScaleY (RfmsZRightNull, 0);
			SetScaleZ (RfmsZRightNull, 0);
			
			PlayerS.SetActiveRecursively(true); //GUIBS activation
			
			PlayerKK.SetActiveRecursively(true);
			
			Destroy( gameObject );
		}
		
		// Only the ZR marker is set to 1, and neither kitchen panel is changed.
		if( GUI.Button( new Rect(0, 560, 260, 112), magrmfsZTR)){
			SetScaleX (RfmsLeftNull, 0);
			SetScaleY (RfmsLeftNull, 0);
			SetScaleZ (RfmsLeftNull, 0);
			
			SetScaleX (RfmsRightNull, 0);
			SetScaleY (RfmsRightNull, 0);
			SetScaleZ (RfmsRightNull, 0);
			
			SetScaleX (RfmsZLeftNull, 0);
			SetScaleY (RfmsZLeftNull, 0);
			SetScaleZ (RfmsZLeftNull, 0);
			
			SetScaleX (RfmsZRightNull, 1);
			SetScaleY (RfmsZRightNull, 1);
			SetScaleZ (RfmsZRightNull, 1);
			
			PlayerS.SetActiveRecursively(true); //GUIBS activation
			
			PlayerKK.SetActiveRecursively(true);
			
			Destroy( gameObject );
		}

		GUI.EndGroup();

		// The close button is drawn outside the group with the second skin, so it keeps its place
		// at y 672 and does not slide with rectPos.
		GUI.skin = skin2;

		//20150215: Close Button
		if( GUI.Button( new Rect(0, 672, 260, 40), escIcon)){
			Debug.Log("OK bottun pushed");
			
			PlayerS.SetActiveRecursively(true); //GUIBS activation
			
			PlayerKK.SetActiveRecursively(true);
			
			Destroy( gameObject );
			// Loads the scene named scene16list2 in the background on top of the current scene,
			// after scheduling this menu's removal.
			Application.LoadLevelAdditiveAsync("scene16list2");
		}
	}
}
