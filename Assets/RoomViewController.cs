/// <summary>
/// Shows a sliding side menu of view buttons and, when one is pressed, makes one of four room
/// objects visible by scaling it to 1 and the rest to 0, then gives control back and removes
/// itself. Awake removes objects by name. Start hides the other controls, collapses the atari
/// object and makes the current room state consistent. Update finds the room objects again each
/// frame and slides the menu in. OnGUI draws the buttons in a 1280-wide virtual layout, and each
/// choice reactivates what Start hid and destroys this menu's GameObject. A separate bottom button
/// does the same and then loads another scene additively.
/// </summary>
[System.Serializable]
public class RoomViewController : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject atObj2;
	public UnityEngine.Texture RightMagTexture;
	public UnityEngine.Texture LeftMagTexture;
	public UnityEngine.Texture SmallMagTexture;
	public UnityEngine.Texture magrmfsZL;
	public UnityEngine.Texture magrmfsZR;
	public UnityEngine.Texture magrmfsL;
	public UnityEngine.Texture magrmfsR;
	public UnityEngine.Texture ZoomTopLeftButtonTexture;
	public UnityEngine.Texture magrmfsZTR;
	public UnityEngine.GameObject LeftRoomObject;
	public UnityEngine.GameObject RightRoomObject;
	public UnityEngine.GameObject ZoomLeftRoomObject;
	public UnityEngine.GameObject ZoomRightRoomObject;
	public UnityEngine.GameObject LeftKitchenPanel;
	public UnityEngine.GameObject RightKitchenPanel;
	public UnityEngine.Texture backgroundImage;
	public UnityEngine.GameObject PlayerS;
	public UnityEngine.GameObject PlayerD;
	public UnityEngine.GameObject PlayerK;
	public UnityEngine.GameObject PlayerF;
	public UnityEngine.GameObject PlayerKK;
	/// <summary>
	/// Seconds left for the slide-in. Start sets it to 3 and Update counts it down, but Update also
	/// sets it to 0 as soon as rectPos reaches 0.
	/// </summary>
	public float myTimer= 0;
	/// <summary>
	/// Horizontal offset of the button group in virtual pixels. Update adds 30 per frame until it
	/// reaches 0, so a negative starting value slides the menu in from the left; from -260 it is
	/// -20 after eight frames, then 10, which is clamped to 0.
	/// </summary>
	public float rectPos= 0;
	public float rectPos2= 0;
	public UnityEngine.Texture escIcon;
	public int count= 0;
	public UnityEngine.GUISkin skin;
	public UnityEngine.GUISkin skin2;
	/// <summary>
	/// Vector3 is a struct and localScale returns a copy, so the component is changed on a local
	/// and written back. Assigning to the property's x directly would not compile.
	/// </summary>
	private static void  SetScaleX (UnityEngine.GameObject target, float value){
		UnityEngine.Vector3 scale = target.transform.localScale;
		scale.x = value;
		target.transform.localScale = scale;
	}
	private static void  SetScaleY (UnityEngine.GameObject target, float value){
		UnityEngine.Vector3 scale = target.transform.localScale;
		scale.y = value;
		target.transform.localScale = scale;
	}
	private static void  SetScaleZ (UnityEngine.GameObject target, float value){
		UnityEngine.Vector3 scale = target.transform.localScale;
		scale.z = value;
		target.transform.localScale = scale;
	}
	/// <summary>
	/// Removes the scene objects with these names before Start runs.
	/// </summary>
	public virtual void  Awake (){
		UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("GUI16"));
		UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("DragSC"));
		UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("ZoomSC"));
		UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("KT"));
	}
	public virtual void  Start (){
		// These stay inactive until a menu choice reactivates PlayerS. Each must be found here, or
		// SetActiveRecursively throws a NullReferenceException.
		PlayerS = UnityEngine.GameObject.Find("GUIBS");
		PlayerS.SetActiveRecursively(false);
		PlayerD = UnityEngine.GameObject.Find("DragSC");
		PlayerD.SetActiveRecursively(false);
		PlayerK = UnityEngine.GameObject.Find("ZoomSC");
		PlayerK.SetActiveRecursively(false);
		myTimer  = 3;
		atObj2 = UnityEngine.GameObject.Find("atari");
		// Zero scale hides the object while keeping it active, so GameObject.Find, which only
		// returns active objects, still finds it later in Update.
		SetScaleX(atObj2, 0);
		SetScaleY(atObj2, 0);
		SetScaleZ(atObj2, 0);
		LeftRoomObject = UnityEngine.GameObject.Find("nullrfmsL");
		RightRoomObject = UnityEngine.GameObject.Find("nullrfmsR");
		ZoomLeftRoomObject = UnityEngine.GameObject.Find("nullrfmsZL");
		ZoomRightRoomObject = UnityEngine.GameObject.Find("nullrfmsZR");
		LeftKitchenPanel = UnityEngine.GameObject.Find("Lrmkitchenpanel");
		RightKitchenPanel = UnityEngine.GameObject.Find("rmkitchenpanel");
		// Makes the view consistent with whatever room is currently shown. The first of Left,
		// Right, ZoomLeft and ZoomRight whose x scale is exactly 1 is kept and the others are
		// collapsed; if none is 1, nothing changes.
		if(LeftRoomObject.transform.localScale.x  == 1)
		{
			SetScaleX(RightRoomObject, 0);
			SetScaleY(RightRoomObject, 0);
			SetScaleZ(RightRoomObject, 0);
			SetScaleX(ZoomRightRoomObject, 0);
			SetScaleY(ZoomRightRoomObject, 0);
			SetScaleZ(ZoomRightRoomObject, 0);
			SetScaleX(ZoomLeftRoomObject, 0);
			SetScaleY(ZoomLeftRoomObject, 0);
			SetScaleZ(ZoomLeftRoomObject, 0);
			// Copies the panel's x scale onto y and z when x is exactly 0 or 1. Any other x leaves
			// the panel untouched.
			if(LeftKitchenPanel.transform.localScale.x  == 0)
			{
				SetScaleX(LeftKitchenPanel, 0);
				SetScaleY(LeftKitchenPanel, 0);
				SetScaleZ(LeftKitchenPanel, 0);
			}
			else if(LeftKitchenPanel.transform.localScale.x  == 1)
			{
				SetScaleX(LeftKitchenPanel, 1);
				SetScaleY(LeftKitchenPanel, 1);
				SetScaleZ(LeftKitchenPanel, 1);
			}
		}
		else if(RightRoomObject.transform.localScale.x  == 1)
		{
			SetScaleX(LeftRoomObject, 0);
			SetScaleY(LeftRoomObject, 0);
			SetScaleZ(LeftRoomObject, 0);
			SetScaleX(ZoomRightRoomObject, 0);
			SetScaleY(ZoomRightRoomObject, 0);
			SetScaleZ(ZoomRightRoomObject, 0);
			SetScaleX(ZoomLeftRoomObject, 0);
			SetScaleY(ZoomLeftRoomObject, 0);
			SetScaleZ(ZoomLeftRoomObject, 0);
			if(RightKitchenPanel.transform.localScale.x  == 0)
			{
				SetScaleX(RightKitchenPanel, 0);
				SetScaleY(RightKitchenPanel, 0);
				SetScaleZ(RightKitchenPanel, 0);
			}
			else if(RightKitchenPanel.transform.localScale.x  == 1)
			{
				SetScaleX(RightKitchenPanel, 1);
				SetScaleY(RightKitchenPanel, 1);
				SetScaleZ(RightKitchenPanel, 1);
			}
		}
		else if(ZoomLeftRoomObject.transform.localScale.x  == 1)
		{
			SetScaleX(ZoomRightRoomObject, 0);
			SetScaleY(ZoomRightRoomObject, 0);
			SetScaleZ(ZoomRightRoomObject, 0);
			SetScaleX(RightRoomObject, 0);
			SetScaleY(RightRoomObject, 0);
			SetScaleZ(RightRoomObject, 0);
			SetScaleX(LeftRoomObject, 0);
			SetScaleY(LeftRoomObject, 0);
			SetScaleZ(LeftRoomObject, 0);
		}
		else if(ZoomRightRoomObject.transform.localScale.x  == 1)
		{
			SetScaleX(ZoomLeftRoomObject, 0);
			SetScaleY(ZoomLeftRoomObject, 0);
			SetScaleZ(ZoomLeftRoomObject, 0);
			SetScaleX(RightRoomObject, 0);
			SetScaleY(RightRoomObject, 0);
			SetScaleZ(RightRoomObject, 0);
			SetScaleX(LeftRoomObject, 0);
			SetScaleY(LeftRoomObject, 0);
			SetScaleZ(LeftRoomObject, 0);
		}
		// Hidden while the menu is up; every choice in OnGUI reactivates it, so it must be found
		// here.
		PlayerKK = UnityEngine.GameObject.Find("obibutton");
		PlayerKK.SetActiveRecursively(false);
	}
	public virtual void  Update (){
		// Finding the objects again every frame keeps the fields tied to the current objects by
		// name. Collapsed objects are still found because they stay active.
		atObj2 = UnityEngine.GameObject.Find("atari");
		LeftRoomObject = UnityEngine.GameObject.Find("nullrfmsL");
		RightRoomObject = UnityEngine.GameObject.Find("nullrfmsR");
		ZoomLeftRoomObject = UnityEngine.GameObject.Find("nullrfmsZL");
		ZoomRightRoomObject = UnityEngine.GameObject.Find("nullrfmsZR");
		LeftKitchenPanel = UnityEngine.GameObject.Find("Lrmkitchenpanel");
		RightKitchenPanel = UnityEngine.GameObject.Find("rmkitchenpanel");
		if(myTimer  > 0)
		{
			myTimer  -= UnityEngine.Time.deltaTime;
			rectPos2  += 5;
			rectPos  += 30;
			// The slide ends at whichever comes first, 3 seconds of deltaTime or rectPos reaching
			// 0. With the default rectPos of 0, it ends on the first frame.
			if(rectPos  >= 0)
			{
				rectPos  = 0;
				myTimer  = 0;
			}
		}
		// Runs every frame once the slide-in is over and logs a message each time.
		if(myTimer  <= 0)
		{
			UnityEngine.Debug.Log("タイマーが0になりました");
			myTimer  = 0;
		}
		// On Android the back key is reported as Escape, and holding it quits the app.
		if(UnityEngine.Application.platform  == UnityEngine.RuntimePlatform.Android)
		{
			if(UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape))
			{
				UnityEngine.Application.Quit();
			}
		}
	}
	public virtual void  OnGUI (){
		UnityEngine.GUI.skin = skin;
		// The layout is written for a 1280-wide screen and scaled uniformly. At 640 pixels wide
		// the scale is 0.5, so a 260-wide button draws 130 pixels wide.
		var screenScale = UnityEngine.Screen.width / 1280f;
		var scaledMatrix = UnityEngine.Matrix4x4.Scale(new UnityEngine.Vector3(screenScale, screenScale, screenScale));
		UnityEngine.GUI.matrix = scaledMatrix;
		UnityEngine.GUI.depth = 3;
		// Child rects are relative to this group, so changing rectPos moves all six 112-high
		// buttons together, from y 0 to y 560.
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(rectPos, 0, 260, 752));
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, 260, 752), backgroundImage);
		// Each button shows exactly one room object at scale 1 and collapses the other three. This
		// button and the next also show their side's kitchen panel, the next two show the same
		// rooms with the panel collapsed, and the two zoom buttons leave the panels as they are.
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(0,0,260,112), magrmfsL))
		{
			SetScaleX(LeftRoomObject, 1);
			SetScaleY(LeftRoomObject, 1);
			SetScaleZ(LeftRoomObject, 1);
			SetScaleX(RightRoomObject, 0);
			SetScaleY(RightRoomObject, 0);
			SetScaleZ(RightRoomObject, 0);
			SetScaleX(ZoomLeftRoomObject, 0);
			SetScaleY(ZoomLeftRoomObject, 0);
			SetScaleZ(ZoomLeftRoomObject, 0);
			SetScaleX(ZoomRightRoomObject, 0);
			SetScaleY(ZoomRightRoomObject, 0);
			SetScaleZ(ZoomRightRoomObject, 0);
			SetScaleX(LeftKitchenPanel, 1);
			SetScaleY(LeftKitchenPanel, 1);
			SetScaleZ(LeftKitchenPanel, 1);
			// Brings back the controls Start hid, then destroys this menu. Destroy is deferred to
			// the end of the frame, so the rest of OnGUI still runs this frame.
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);
			UnityEngine.Object.Destroy(gameObject);
		}
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(0,112,260,112), magrmfsR))
		{
			SetScaleX(LeftRoomObject, 0);
			SetScaleY(LeftRoomObject, 0);
			SetScaleZ(LeftRoomObject, 0);
			SetScaleX(RightRoomObject, 1);
			SetScaleY(RightRoomObject, 1);
			SetScaleZ(RightRoomObject, 1);
			SetScaleX(ZoomLeftRoomObject, 0);
			SetScaleY(ZoomLeftRoomObject, 0);
			SetScaleZ(ZoomLeftRoomObject, 0);
			SetScaleX(ZoomRightRoomObject, 0);
			SetScaleY(ZoomRightRoomObject, 0);
			SetScaleZ(ZoomRightRoomObject, 0);
			SetScaleX(RightKitchenPanel, 1);
			SetScaleY(RightKitchenPanel, 1);
			SetScaleZ(RightKitchenPanel, 1);
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);
			UnityEngine.Object.Destroy(gameObject);
		}
		// Shows the left room like the first button does, but with its kitchen panel collapsed.
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(0,224,260,112), magrmfsZL))
		{
			SetScaleX(LeftRoomObject, 1);
			SetScaleY(LeftRoomObject, 1);
			SetScaleZ(LeftRoomObject, 1);
			SetScaleX(RightRoomObject, 0);
			SetScaleY(RightRoomObject, 0);
			SetScaleZ(RightRoomObject, 0);
			SetScaleX(ZoomLeftRoomObject, 0);
			SetScaleY(ZoomLeftRoomObject, 0);
			SetScaleZ(ZoomLeftRoomObject, 0);
			SetScaleX(ZoomRightRoomObject, 0);
			SetScaleY(ZoomRightRoomObject, 0);
			SetScaleZ(ZoomRightRoomObject, 0);
			SetScaleX(LeftKitchenPanel, 0);
			SetScaleY(LeftKitchenPanel, 0);
			SetScaleZ(LeftKitchenPanel, 0);
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);
			UnityEngine.Object.Destroy(gameObject);
		}
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(0,336,260,112), magrmfsZR))
		{
			SetScaleX(LeftRoomObject, 0);
			SetScaleY(LeftRoomObject, 0);
			SetScaleZ(LeftRoomObject, 0);
			SetScaleX(RightRoomObject, 1);
			SetScaleY(RightRoomObject, 1);
			SetScaleZ(RightRoomObject, 1);
			SetScaleX(ZoomLeftRoomObject, 0);
			SetScaleY(ZoomLeftRoomObject, 0);
			SetScaleZ(ZoomLeftRoomObject, 0);
			SetScaleX(ZoomRightRoomObject, 0);
			SetScaleY(ZoomRightRoomObject, 0);
			SetScaleZ(ZoomRightRoomObject, 0);
			SetScaleX(RightKitchenPanel, 0);
			SetScaleY(RightKitchenPanel, 0);
			SetScaleZ(RightKitchenPanel, 0);
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);
			UnityEngine.Object.Destroy(gameObject);
		}
		// Shows only the zoomed left object; the kitchen panels keep whatever scale they had.
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(0,448,260,112), ZoomTopLeftButtonTexture))
		{
			SetScaleX(LeftRoomObject, 0);
			SetScaleY(LeftRoomObject, 0);
			SetScaleZ(LeftRoomObject, 0);
			SetScaleX(RightRoomObject, 0);
			SetScaleY(RightRoomObject, 0);
			SetScaleZ(RightRoomObject, 0);
			SetScaleX(ZoomLeftRoomObject, 1);
			SetScaleY(ZoomLeftRoomObject, 1);
			SetScaleZ(ZoomLeftRoomObject, 1);
			SetScaleX(ZoomRightRoomObject, 0);
			SetScaleY(ZoomRightRoomObject, 0);
			SetScaleZ(ZoomRightRoomObject, 0);
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);
			UnityEngine.Object.Destroy(gameObject);
		}
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(0,560,260,112), magrmfsZTR))
		{
			SetScaleX(LeftRoomObject, 0);
			SetScaleY(LeftRoomObject, 0);
			SetScaleZ(LeftRoomObject, 0);
			SetScaleX(RightRoomObject, 0);
			SetScaleY(RightRoomObject, 0);
			SetScaleZ(RightRoomObject, 0);
			SetScaleX(ZoomLeftRoomObject, 0);
			SetScaleY(ZoomLeftRoomObject, 0);
			SetScaleZ(ZoomLeftRoomObject, 0);
			SetScaleX(ZoomRightRoomObject, 1);
			SetScaleY(ZoomRightRoomObject, 1);
			SetScaleZ(ZoomRightRoomObject, 1);
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);
			UnityEngine.Object.Destroy(gameObject);
		}
		UnityEngine.GUI.EndGroup();
		// This button is drawn outside the group, so it does not slide with rectPos, and it uses
		// the second skin.
		UnityEngine.GUI.skin = skin2;
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(0, 672, 260, 40), escIcon))
		{
			UnityEngine.Debug.Log("OK bottun pushed");
			PlayerS.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);
			UnityEngine.Object.Destroy(gameObject);
			// The scene loads additively and asynchronously, so the current scene's objects stay
			// while it loads; only this menu's own GameObject is destroyed.
			UnityEngine.Application.LoadLevelAdditiveAsync("scene16list");
		}
	}
}
