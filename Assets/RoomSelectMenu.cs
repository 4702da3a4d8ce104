/*
 * A room-selection menu panel slides in from the left, and choosing a room shows it by giving one
 * of four room marker objects scale 1 and the other three scale 0. Start hides the GUIBS, DragSC,
 * ZoomSC and obibutton objects and makes the marker scales agree with whichever marker is already
 * at 1. Update moves the panel and re-finds the markers each frame, and OnGUI draws the buttons.
 * Every button turns GUIBS and obibutton back on and destroys this menu's GameObject.
 */
using UnityEngine;

public class RoomSelectMenu : MonoBehaviour
{
	public GameObject atObj2;

	public Texture MagRightTexture;
	public Texture MagLeftTexture;
	public Texture MagSideTexture;

	public Texture magrmfsZL;
	public Texture magrmfsZR;
	public Texture magrmfsL;
	public Texture magrmfsR;
	public Texture ZoomTopLeftRoomButtonTexture;
	public Texture magrmfsZTR;

	public GameObject NullRoomLeft;
	public GameObject NullRoomRight;
	public GameObject NullRoomZoomLeft;
	public GameObject NullRoomZoomRight;
	public GameObject LeftKitchenPanel;
	public GameObject RightKitchenPanel;

	public Texture backgroundImage;

	public GameObject PlayerS;
	public GameObject PlayerD;
	public GameObject PlayerK;
	public GameObject PlayerF;
	public GameObject PlayerKK;


	public float myTimer;
	public float rectPos;
	public float rectPos2;
	public Texture escIcon;

	public int count;

	public GUISkin skin;
	public GUISkin skin2;

	
	void Awake()
	{
		Destroy(GameObject.Find("GUI16"));
		Destroy(GameObject.Find("DragSC"));
		Destroy(GameObject.Find("ZoomSC"));
		Destroy(GameObject.Find("KT"));
	}

	/// <summary>
	/// Scaling to 0 hides an object but leaves it active, so GameObject.Find, which returns only
	/// active objects, can still locate it later.
	/// </summary>
	void SetScale(GameObject target, float value)
	{
		target.transform.localScale = new Vector3(value, value, value);
	}

	void Start ()
	{
		PlayerS = GameObject.Find("GUIBS");
		PlayerS.SetActiveRecursively(false);
		
		PlayerD = GameObject.Find("DragSC");
		PlayerD.SetActiveRecursively(false);
		
		PlayerK = GameObject.Find("ZoomSC");
		PlayerK.SetActiveRecursively(false);
		
		// A three-second cap on the slide-in animation that Update runs.
		myTimer = 3f;
		atObj2 = GameObject.Find("atari");
		SetScale(atObj2, 0);
		NullRoomLeft = GameObject.Find("nullrfmsL");
		NullRoomRight = GameObject.Find("nullrfmsR");
		NullRoomZoomLeft = GameObject.Find("nullrfmsZL");
		NullRoomZoomRight = GameObject.Find("nullrfmsZR");
		LeftKitchenPanel = GameObject.Find("Lrmkitchenpanel");
		RightKitchenPanel = GameObject.Find("rmkitchenpanel");
		// Only the first marker found at scale 1 is kept; the other three are zeroed. If no marker
		// is at 1, no scales change.
		if(NullRoomLeft.transform.localScale.x == 1){
			SetScale(NullRoomRight, 0);
			SetScale(NullRoomZoomRight, 0);
			SetScale(NullRoomZoomLeft, 0);
			if(LeftKitchenPanel.transform.localScale.x == 0){
				SetScale(LeftKitchenPanel, 0);
			}else if(LeftKitchenPanel.transform.localScale.x == 1){
				SetScale(LeftKitchenPanel, 1);
			}
		}else if(NullRoomRight.transform.localScale.x == 1){
			SetScale(NullRoomLeft, 0);
			SetScale(NullRoomZoomRight, 0);
			SetScale(NullRoomZoomLeft, 0);
			if(RightKitchenPanel.transform.localScale.x == 0){
				SetScale(RightKitchenPanel, 0);
			}else if(RightKitchenPanel.transform.localScale.x == 1){
				SetScale(RightKitchenPanel, 1);
			}
		}else if(NullRoomZoomLeft.transform.localScale.x == 1){
			SetScale(NullRoomZoomRight, 0);
			SetScale(NullRoomRight, 0);
			SetScale(NullRoomLeft, 0);
		}else if(NullRoomZoomRight.transform.localScale.x == 1){
			SetScale(NullRoomZoomLeft, 0);
			SetScale(NullRoomRight, 0);
			SetScale(NullRoomLeft, 0);
		}
		
		PlayerKK = GameObject.Find("obibutton");
		PlayerKK.SetActiveRecursively(false);
	}
	
	void Update ()
	{
		// These objects are looked up again every frame, so OnGUI acts on whatever currently
		// carries each name. A name with no active match gives null.
		atObj2 = GameObject.Find("atari");
		NullRoomLeft = GameObject.Find("nullrfmsL");
		NullRoomRight = GameObject.Find("nullrfmsR");
		NullRoomZoomLeft = GameObject.Find("nullrfmsZL");
		NullRoomZoomRight = GameObject.Find("nullrfmsZR");
		LeftKitchenPanel = GameObject.Find("Lrmkitchenpanel");
		RightKitchenPanel = GameObject.Find("rmkitchenpanel");
		
		// Each frame adds 30 to rectPos. For example, a starting value of -260 reaches -20 after
		// eight frames and is clamped to 0 on the ninth, which also ends the timer. If the timer
		// runs out first, the panel stays where it stopped.
		if (myTimer > 0) {
			myTimer -= Time.deltaTime;
			
			rectPos2 += 5;
			
			rectPos += 30;
			if(rectPos >= 0){
				rectPos = 0;
				myTimer = 0;
			}
		} 
		if(myTimer <= 0){
			Debug.Log("タイマーが0になりました");
			myTimer = 0;
		}

		// On Android the back key reports as Escape.
		if((Application.platform == RuntimePlatform.Android) && Input.GetKey(KeyCode.Escape)){
			Application.Quit();
			}
	}

	void OnGUI()
	{
		GUI.skin = skin;
		// The layout is built for a 1280-wide screen. A 640-pixel screen gives 0.5, so the
		// 260-unit panel draws 130 pixels wide, and heights use the same width-based factor.
		float scaleFactor = Screen.width/1280f;
		Matrix4x4 scaleMatrix = Matrix4x4.Scale(new Vector3(scaleFactor, scaleFactor, scaleFactor));
		GUI.matrix = scaleMatrix;
		GUI.depth = 3;
		// Buttons inside the group are placed relative to rectPos, so they slide with the panel.
		// There are six 112-high buttons, filling 0 to 672.
		GUI.BeginGroup(new Rect(rectPos,0,260,752));
		GUI.DrawTexture(new Rect(0,0,260,752),backgroundImage);
		
		// Destroy takes effect after this frame, so the rest of this OnGUI call still runs.
		if (GUI.Button(new Rect(0,0,260,112),magrmfsL))
		{
			SetScale(NullRoomLeft, 1);
			SetScale(NullRoomRight, 0);
			SetScale(NullRoomZoomLeft, 0);
			SetScale(NullRoomZoomRight, 0);
			SetScale(LeftKitchenPanel, 1);
			
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);

			Destroy(this.gameObject);
		}
		if (GUI.Button(new Rect(0,112,260,112),magrmfsR))
		{
			SetScale(NullRoomLeft, 0);
			SetScale(NullRoomRight, 1);
			SetScale(NullRoomZoomLeft, 0);
			SetScale(NullRoomZoomRight, 0);
			SetScale(RightKitchenPanel, 1);
			
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);

			Destroy(this.gameObject);
		}
		// This button selects the same left marker as the first one but sets the left kitchen
		// panel to 0.
		if (GUI.Button(new Rect(0,224,260,112),magrmfsZL))
		{
			SetScale(NullRoomLeft, 1);
			SetScale(NullRoomRight, 0);
			SetScale(NullRoomZoomLeft, 0);
			SetScale(NullRoomZoomRight, 0);
			SetScale(LeftKitchenPanel, 0);
			
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);

			Destroy(this.gameObject);
		}
		if (GUI.Button(new Rect(0,336,260,112),magrmfsZR))
		{
			SetScale(NullRoomLeft, 0);
			SetScale(NullRoomRight, 1);
			SetScale(NullRoomZoomLeft, 0);
			SetScale(NullRoomZoomRight, 0);
			SetScale(RightKitchenPanel, 0);
			
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);

			Destroy(this.gameObject);
		}
		// The zoom-marker buttons leave both kitchen panels as they are.
		if (GUI.Button(new Rect(0,448,260,112),ZoomTopLeftRoomButtonTexture))
		{
			SetScale(NullRoomLeft, 0);
			SetScale(NullRoomRight, 0);
			SetScale(NullRoomZoomLeft, 1);
			SetScale(NullRoomZoomRight, 0);
			
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);

			Destroy(this.gameObject);
		}
		if (GUI.Button(new Rect(0,560,260,112),magrmfsZTR))
		{
			SetScale(NullRoomLeft, 0);
			SetScale(NullRoomRight, 0);
			SetScale(NullRoomZoomLeft, 0);
			SetScale(NullRoomZoomRight, 1);

			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);

			Destroy(this.gameObject);
		}
		GUI.EndGroup();
		// This button sits outside the group, so it stays at x 0 and does not slide. It sits just
		// below the six stacked buttons.
		GUI.skin = skin2;
		if (GUI.Button(new Rect(0,0+672,260,40),escIcon))
		{
			Debug.Log("OK bottun pushed");

			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);

			Destroy(this.gameObject);
			// Adds the scene to the current one in the background and leaves all marker scales
			// unchanged.
			Application.LoadLevelAdditiveAsync("scene16list2");
		}
		
		
	}
}
