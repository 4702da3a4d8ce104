/*
 * A slide-in selection menu: Start hides six scene targets by shrinking them to zero scale and
 * deactivates three other objects, Update slides the panel in from the left, and OnGUI draws six
 * buttons. Each button shows exactly one target at full scale, reactivates the three objects and
 * destroys this menu.
 */
using UnityEngine;

public class scene13copy : MonoBehaviour {
	public Texture Button2550LTexture;
	public Texture Button2550RTexture;
	public Texture magrmfsL;
	public Texture magrmfsR;
	public Texture Button2550LLTexture;
	public Texture Button2550LRTexture;
	public GameObject Target2550L;//Mag2550
	public GameObject Target2550R;//Mag2550
	public GameObject TargetRfmsL;
	public GameObject TargetRfmsR;
	public GameObject Target2550LL;
	public GameObject Target2550LR;
	public Texture backgroundImage;
	public GameObject PlayerS;
	public GameObject PlayerD;
	public GameObject PlayerK;
	/// <summary>
	/// Set to 3 in Start, so the slide stops after about three seconds even if rectPos has not yet
	/// reached 0.
	/// </summary>
	public float myTimer;
	public float rectPos;
	public GUISkin skin;	
	
	void Start () {
		myTimer = 3;
		// GameObject.Find only returns active objects; if any name is missing, the scale lines
		// below throw a NullReferenceException.
		Target2550L = GameObject.Find("null2550L");//3Dオブジェクト等代入
		Target2550R = GameObject.Find("null2550R");//3Dオブジェクト等代入
		TargetRfmsL = GameObject.Find("nullrfmsL");
		TargetRfmsR = GameObject.Find("nullrfmsR");
		Target2550LL = GameObject.Find("null2550LL");
		Target2550LR = GameObject.Find("null2550LR");
		// Zero scale hides the targets while they stay active, so the buttons can show them again
		// just by setting the scale.
		Target2550L.transform.localScale = Vector3.zero; 
		Target2550R.transform.localScale = Vector3.zero; 
		TargetRfmsL.transform.localScale = Vector3.zero; 
		TargetRfmsR.transform.localScale = Vector3.zero; 
		Target2550LL.transform.localScale = Vector3.zero; 
		Target2550LR.transform.localScale = Vector3.zero; 
		PlayerS = GameObject.Find("GUIBS");
		PlayerS.SetActiveRecursively(false);
		PlayerD = GameObject.Find("DragSC");
		PlayerD.SetActiveRecursively(false);
		PlayerK = GameObject.Find("ZoomSC");
		PlayerK.SetActiveRecursively(false);
		

	}
	
	void Update () {
		if (myTimer > 0){
			myTimer -= Time.deltaTime;//myTimerから、Time.deltaTimeを引く
			// The step is 30 per frame, not per second, so the slide speed depends on frame rate.
			// For example, a rectPos of -300 reaches 0 after 10 frames.
			rectPos += 30 ;
			// Reaching 0 also clears the timer, so the slide ends there. A rectPos that starts at
			// 0 or above snaps to 0 on the first frame.
			if (rectPos >= 0 ){
				rectPos = 0 ;
				myTimer = 0;//0秒になったらそれ以上0以下にならない。
			}
		}
		// Once the timer is 0, this runs and logs on every later frame.
		if(myTimer <= 0){//myTimerが0まで下がった時に処理
			Debug.Log ("タイマーが0になりました");
			myTimer=0;
			
		}
	}
	
	void OnGUI () {
		
		GUI.skin = skin;
		
		//Imageのサイズ調整
		float adjustSizeRatio = Screen.width / 1024f;
		var adjustMat = Matrix4x4.Scale(new Vector3(adjustSizeRatio, adjustSizeRatio, adjustSizeRatio));
		GUI.matrix = adjustMat;

		
		// Button rectangles inside the group are relative to it, so moving rectPos slides the
		// whole menu.
		GUI.BeginGroup(new Rect(rectPos, 0, 285, 768));
		GUI.DrawTexture(new Rect(0, 0, 285, 768), backgroundImage);
		// The six buttons are stacked in 128-unit rows that fill the 768-unit panel, and each one
		// selects a different target.
		if (GUI.Button (new Rect (0, 0, 285, 128), Button2550LLTexture)) {
			Target2550L.transform.localScale = Vector3.zero; 
			Target2550R.transform.localScale = Vector3.zero; 
			TargetRfmsL.transform.localScale = Vector3.zero; 
			TargetRfmsR.transform.localScale = Vector3.zero; 
			Target2550LL.transform.localScale = Vector3.one; 
			Target2550LR.transform.localScale = Vector3.zero; 
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			// Destroy takes effect at the end of the frame, so this menu and its OnGUI stop after
			// a choice.
			Destroy (this.gameObject);
		}
		if (GUI.Button (new Rect (0, 128, 285, 128), Button2550LRTexture)) {
			Target2550L.transform.localScale = Vector3.zero; 
			Target2550R.transform.localScale = Vector3.zero; 
			TargetRfmsL.transform.localScale = Vector3.zero; 
			TargetRfmsR.transform.localScale = Vector3.zero; 
			Target2550LL.transform.localScale = Vector3.zero; 
			Target2550LR.transform.localScale = Vector3.one; 
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			Destroy (this.gameObject);
		}
		if (GUI.Button (new Rect (0, 256, 290, 128), magrmfsL)) {
			Target2550L.transform.localScale = Vector3.zero; 
			Target2550R.transform.localScale = Vector3.zero; 
			TargetRfmsL.transform.localScale = Vector3.one; 
			TargetRfmsR.transform.localScale = Vector3.zero; 
			Target2550LL.transform.localScale = Vector3.zero; 
			Target2550LR.transform.localScale = Vector3.zero; 
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			Destroy (this.gameObject);
		}
		if (GUI.Button (new Rect (0, 384, 290, 128), magrmfsR)) {
			Target2550L.transform.localScale = Vector3.zero; 
			Target2550R.transform.localScale = Vector3.zero; 
			TargetRfmsL.transform.localScale = Vector3.zero; 
			TargetRfmsR.transform.localScale = Vector3.one; 
			Target2550LL.transform.localScale = Vector3.zero; 
			Target2550LR.transform.localScale = Vector3.zero; 
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			Destroy (this.gameObject);
		}
		if (GUI.Button (new Rect (0, 512, 290, 128), Button2550LTexture)) {
			Target2550L.transform.localScale = Vector3.one; 
			Target2550R.transform.localScale = Vector3.zero; 
			TargetRfmsL.transform.localScale = Vector3.zero; 
			TargetRfmsR.transform.localScale = Vector3.zero; 
			Target2550LL.transform.localScale = Vector3.zero; 
			Target2550LR.transform.localScale = Vector3.zero; 
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			Destroy (this.gameObject);
		}
		if (GUI.Button (new Rect (0, 640, 290, 128), Button2550RTexture)) {
			Target2550L.transform.localScale = Vector3.zero; 
			Target2550R.transform.localScale = Vector3.one; 
			TargetRfmsL.transform.localScale = Vector3.zero; 
			TargetRfmsR.transform.localScale = Vector3.zero; 
			Target2550LL.transform.localScale = Vector3.zero; 
			Target2550LR.transform.localScale = Vector3.zero; 
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			Destroy (this.gameObject);
		}
		
		GUI.EndGroup();
		
		
	}
	

}
