/*
 * A one-shot slide-in menu panel for choosing which fridge view to show. Start looks up the scene
 * objects by name, keeps only one fridge view visible, and hides four other GUI objects while the
 * menu is open. Update slides the panel in over the timer. OnGUI draws a button for each view,
 * plus a close button. Every button re-enables those four objects and destroys this menu, so the
 * choice made here stays in the shared transforms for other code to read.
 */
using UnityEngine;

[System.Serializable]
public class scene13 : MonoBehaviour {
	
	public GameObject atObj2;
	public Texture MagnifierRightTexture;
	public Texture MagnifierLeftTexture;
	public Texture MagnifierSmallTexture;
	public Texture magrmfsZL;
	public Texture magrmfsZR;
	public Texture magrmfsL;
	public Texture magrmfsR;
	public Texture ZoomTopLeftButtonTexture;	
	public Texture magrmfsZTR;
	public GameObject LeftFridgeObject;
	public GameObject RightFridgeObject;
	public GameObject ZoomLeftFridgeObject;
	public GameObject ZoomRightFridgeObject;
	public GameObject LeftKitchenPanel;
	public GameObject RightKitchenPanel;
	public Texture backgroundImage;
	public GameObject PlayerS;
	public GameObject PlayerD;
	public GameObject PlayerK;
	public GameObject PlayerKK;	
	/// <summary>
	/// Time left for the slide-in. Start sets it to 3 seconds, and Update clears it early once
	/// rectPos reaches 0.
	/// </summary>
	public float myTimer=0;	
	/// <summary>
	/// Horizontal offset of the button group. Update raises it toward 0, so a negative starting
	/// value slides the panel in from the left.
	/// </summary>
	public float rectPos=0;
	public float rectPos2=0;
	public Texture escIcon;
	public int count;
	public GUISkin skin,skin2;
	
	public virtual void  Start (){
		
		// Removes the object named GUI16 as this menu opens.
		Destroy (GameObject.Find ("GUI16"));
		
		myTimer=3;
		
		// Shrinking to zero scale hides an object but leaves it active, so GameObject.Find can
		// still locate it later.
		atObj2 = GameObject.Find("atari");
		atObj2.transform.localScale = Vector3.zero;
		
		LeftFridgeObject = GameObject.Find("nullrfmsL");
		RightFridgeObject = GameObject.Find("nullrfmsR");
		ZoomLeftFridgeObject = GameObject.Find("nullrfmsZL");
		ZoomRightFridgeObject = GameObject.Find("nullrfmsZR");
		LeftKitchenPanel = GameObject.Find("Lrmkitchenpanel");
		RightKitchenPanel = GameObject.Find("rmkitchenpanel");
		
		
		// Visibility is stored as scale, with x exactly 1 meaning shown. The first view found at
		// scale 1 wins, and the other views are zeroed. If none is at 1, nothing changes.
		if (LeftFridgeObject.transform.localScale.x==1){
			RightFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomRightFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomLeftFridgeObject.transform.localScale = Vector3.zero;
			
			// When x is exactly 0 or 1, all axes are set to match x. Any other x is left as it is.
			if (LeftKitchenPanel.transform.localScale.x==0){
				LeftKitchenPanel.transform.localScale = Vector3.zero;
			}else if (LeftKitchenPanel.transform.localScale.x==1){
				LeftKitchenPanel.transform.localScale = Vector3.one;
			}
			
		}else if (RightFridgeObject.transform.localScale.x==1){
			LeftFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomRightFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomLeftFridgeObject.transform.localScale = Vector3.zero;
			
			if (RightKitchenPanel.transform.localScale.x==0){
				RightKitchenPanel.transform.localScale = Vector3.zero;
			}else if (RightKitchenPanel.transform.localScale.x==1){
				RightKitchenPanel.transform.localScale = Vector3.one;
			}
			
		}else if (ZoomLeftFridgeObject.transform.localScale.x==1){
			ZoomRightFridgeObject.transform.localScale = Vector3.zero;
			
			RightFridgeObject.transform.localScale = Vector3.zero;
			
			LeftFridgeObject.transform.localScale = Vector3.zero;
			
		}else if (ZoomRightFridgeObject.transform.localScale.x==1){
			ZoomLeftFridgeObject.transform.localScale = Vector3.zero;
			
			RightFridgeObject.transform.localScale = Vector3.zero;
			
			LeftFridgeObject.transform.localScale = Vector3.zero;
			
		}
		
		
		
		// Hides these four objects while the menu is open. Each button below turns them back on.
		PlayerS = GameObject.Find("GUIBS");
		PlayerS.SetActiveRecursively(false);
		
		PlayerD = GameObject.Find("DragSC");
		PlayerD.SetActiveRecursively(false);
		
		PlayerK = GameObject.Find("ZoomSC");
		PlayerK.SetActiveRecursively(false);
		
		PlayerKK = GameObject.Find("obibutton");
		PlayerKK.SetActiveRecursively(false);
	}
	

	public virtual void  Update (){
	
		// The panel moves 30 units per frame, whatever the frame time. For example, with rectPos
		// starting at -260, it reaches 10 after nine frames, is clamped to 0, and the timer ends.
		if (myTimer>0){
			myTimer-= Time.deltaTime;
			rectPos2+=5;
			rectPos+=30;
			if (rectPos>=0){
				rectPos=0;
				myTimer=0;
			}
		}
		// Runs on every frame after the slide-in ends, not just once.
		if (myTimer<=0){
			Debug.Log("タイマーが0になりました");
			myTimer=0;
		}
	}	

	
	public virtual void  OnGUI (){
		GUI.skin = skin;
		
		// Lays out the GUI on a 1024-wide virtual screen. At a width of 2048, svSc is 2, so the
		// 260-wide group draws 520 pixels wide.
		float svSc= Screen.width/1024f;
		Matrix4x4 svMtr=Matrix4x4.Scale(new Vector3(svSc,svSc,svSc));
		GUI.matrix = svMtr;
		
		// A higher depth draws behind GUI scripts that use a lower depth.
		GUI.depth = 3;
		//左上に表示される移動用パネル
		GUI.BeginGroup(new Rect (rectPos,0,260,768));
		
		// Button rects are relative to the group. They are stacked every 115 units, starting from
		// 0.
		GUI.DrawTexture(new Rect(0, 0,260,768), backgroundImage);
		
		// Shows the left fridge and left kitchen panel, then ends the menu. Destroy is deferred to
		// the end of the frame, so the code after it in this call still runs.
		if (GUI.Button(new Rect(0,0,260,115),magrmfsL)){
			LeftFridgeObject.transform.localScale = Vector3.one;
			
			RightFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomLeftFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomRightFridgeObject.transform.localScale = Vector3.zero;
			
			LeftKitchenPanel.transform.localScale = Vector3.one;
			
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);	
			Destroy (gameObject);
		}
		if (GUI.Button(new Rect(0,115,260,115),magrmfsR)){
			LeftFridgeObject.transform.localScale = Vector3.zero;
			
			RightFridgeObject.transform.localScale = Vector3.one;
			
			ZoomLeftFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomRightFridgeObject.transform.localScale = Vector3.zero;
			
			RightKitchenPanel.transform.localScale = Vector3.one;
			
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);			
			Destroy (gameObject);			
		}
		// This button sets the same fridge scales as the first one, but hides the left kitchen
		// panel.
		if (GUI.Button(new Rect(0,230,260,115),magrmfsZL)){
			LeftFridgeObject.transform.localScale = Vector3.one;
			
			RightFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomLeftFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomRightFridgeObject.transform.localScale = Vector3.zero;
			
			LeftKitchenPanel.transform.localScale = Vector3.zero;
			
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);
			Destroy (gameObject);
		}
		// This button sets the same fridge scales as the second one, but hides the right kitchen
		// panel.
		if (GUI.Button(new Rect(0,345,260,115),magrmfsZR)){
			LeftFridgeObject.transform.localScale = Vector3.zero;
			
			RightFridgeObject.transform.localScale = Vector3.one;
			
			ZoomLeftFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomRightFridgeObject.transform.localScale = Vector3.zero;
			
			RightKitchenPanel.transform.localScale = Vector3.zero;
			
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);				
			Destroy (gameObject);
		}
		
		// These two zoom buttons do not change either kitchen panel.
		if (GUI.Button(new Rect(0,460,260,115),ZoomTopLeftButtonTexture)){
			LeftFridgeObject.transform.localScale = Vector3.zero;
			
			RightFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomLeftFridgeObject.transform.localScale = Vector3.one;
			
			ZoomRightFridgeObject.transform.localScale = Vector3.zero;
			
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);	
			Destroy (gameObject);
		}
		if (GUI.Button(new Rect(0,575,260,115),magrmfsZTR)){
			LeftFridgeObject.transform.localScale = Vector3.zero;
			
			RightFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomLeftFridgeObject.transform.localScale = Vector3.zero;
			
			ZoomRightFridgeObject.transform.localScale = Vector3.one;
			
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			PlayerKK.SetActiveRecursively(true);				
			Destroy (gameObject);
		}
		GUI.EndGroup();
		
		// The close button sits outside the group. It is not shifted by rectPos and is drawn with
		// the second skin.
		GUI.skin = skin2;
		
		//閉じるボタン
		if(GUI.Button(new Rect(0,688,260,40),escIcon)){
			// Changes no scale, so the fridge view stays as Start left it.
			Debug.Log("OK bottun pushed");
			
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			
			PlayerKK.SetActiveRecursively(true);		
			Destroy (gameObject);						
		}
	}
}
