/*
 * Shows a 250-wide side panel of three image buttons that slides in from the left, then loads one
 * of three scenes additively once the player picks one. Start hides an object, keeps one of four
 * panel objects visible and switches off four other objects while the menu is open. OnGUI draws
 * the panel at horizontal offset rectPos and records the choice in triger with a two-second budget
 * in myTimer2. Update slides rectPos in, then back out for the chosen triger, restores the four
 * objects and loads the scene.
 */
using UnityEngine;

[System.Serializable]
public class scene16list : MonoBehaviour {
	
	public GameObject atObj2;
	//Rrmfs
	public Texture MagnifierRightTexture;//メガネRrmfs
	public Texture MagnifierLeftTexture;//メガネLrmfs
	public Texture MagnifierSmallTexture;//メガネrmfs
	
	//magrmfs
	public Texture magrmfsZL;
	public Texture magrmfsZR;
	public Texture magrmfsL;
	public Texture magrmfsR;
	public Texture ZoomTopLeftTexture;
	public Texture magrmfsZTR;
	
	
	//レンジフードのrmfsオブジェクト
	public GameObject LeftRfmsPanel;
	public GameObject RightRfmsPanel;
	public GameObject ZoomLeftRfmsPanel;
	public GameObject ZoomRightRfmsPanel;
	
	//キッチン下部オブジェ
	public GameObject LeftKitchenPanel;
	public GameObject RightKitchenPanel;
	//最初のレンジの切り替えオブジェ
	public GameObject LeftKitchen24Panel;
	public GameObject RightKitchen24Panel;
	//最初のレンジの切り替えオブジェ
	public GameObject LeftKitchen27Panel;
	public GameObject RightKitchen27Panel;
	
	public Texture backgroundImage;//背景

	public GameObject PlayerS;
	public GameObject PlayerD;
	public GameObject PlayerK;
	public GameObject PlayerKK;
	
	
	//演出部分タイマー
	public float myTimer;
	//演出部分タイマー2
	public float myTimer2;
	public float triger;
	//ウインドウの現在位置
	public float rectPos;
	//ウインドウの現在位置
	public float rectPos2;

	public Texture escIcon;//戻る
	public Texture retakeIcon;//戻る

	public int count;
	public GUISkin skin;
	public GUISkin skin2;
	
	
public void  Start (){
	
	myTimer = 3;//scene16btn2がのタイマー
	triger=0;
	
	
	// Each Find must locate an active object with that name, otherwise it returns null and the
	// next access throws.
	atObj2 = GameObject.Find("atari");
	atObj2.transform.localScale = Vector3.zero;

	LeftRfmsPanel = GameObject.Find("nullrfmsL");
	RightRfmsPanel = GameObject.Find("nullrfmsR");
	ZoomLeftRfmsPanel= GameObject.Find("nullrfmsZL");
	ZoomRightRfmsPanel = GameObject.Find("nullrfmsZR");

	LeftKitchenPanel = GameObject.Find("Lrmkitchenpanel");
	RightKitchenPanel = GameObject.Find("rmkitchenpanel");

	// Checked in the order L, R, ZL, ZR: the first panel whose x scale is exactly 1 is kept and
	// the other rfms panels are scaled to zero; if none matches, nothing changes.
	if(LeftRfmsPanel.transform.localScale.x == 1){

		RightRfmsPanel.transform.localScale = Vector3.zero;

		ZoomRightRfmsPanel.transform.localScale = Vector3.zero;

		ZoomLeftRfmsPanel.transform.localScale = Vector3.zero;

		if(LeftKitchenPanel.transform.localScale.x == 0){
			LeftKitchenPanel.transform.localScale = Vector3.zero;
		}
		if(LeftKitchenPanel.transform.localScale.x == 1){
			LeftKitchenPanel.transform.localScale = Vector3.one;
		}

	}else if(RightRfmsPanel.transform.localScale.x == 1){
		

		LeftRfmsPanel.transform.localScale = Vector3.zero;

		ZoomRightRfmsPanel.transform.localScale = Vector3.zero;

		ZoomLeftRfmsPanel.transform.localScale = Vector3.zero;

		if(RightKitchenPanel.transform.localScale.x == 0){
			RightKitchenPanel.transform.localScale = Vector3.zero;
		}
		if(RightKitchenPanel.transform.localScale.x == 1){
			RightKitchenPanel.transform.localScale = Vector3.one;
		}
		
	}else if(ZoomLeftRfmsPanel.transform.localScale.x == 1){
		
		ZoomRightRfmsPanel.transform.localScale = Vector3.zero;

		RightRfmsPanel.transform.localScale = Vector3.zero;

		LeftRfmsPanel.transform.localScale = Vector3.zero;

	}else if(ZoomRightRfmsPanel.transform.localScale.x == 1){
		
		ZoomLeftRfmsPanel.transform.localScale = Vector3.zero;

		RightRfmsPanel.transform.localScale = Vector3.zero;

		LeftRfmsPanel.transform.localScale = Vector3.zero;

	}



	// These four objects stay off while the menu is shown; a scene choice in Update or the escape
	// button switches them back on.
	PlayerS = GameObject.Find("GUIBS");
	PlayerS.SetActiveRecursively(false);
		
	PlayerD = GameObject.Find("DragSC");
	PlayerD.SetActiveRecursively(false);		
		
	PlayerK = GameObject.Find("ZoomSC");
	PlayerK.SetActiveRecursively(false);
		
	PlayerKK = GameObject.Find("obibutton");
	PlayerKK.SetActiveRecursively(false);
		
	
}

public void  Update (){
		if(Application.platform == RuntimePlatform.Android)if(Input.GetKey(KeyCode.Escape))Application.Quit();//アンドロイド終了処理
		
		// Slide-in: rectPos grows by 30 per frame and is clamped at 0, which ends the timer; from
		// -290 that takes 10 frames (-260 up to 10, clamped to 0), or stops after 3 seconds.
		if(myTimer > 0){
			
			myTimer -= Time.deltaTime;
			rectPos2 += 5;
		
			rectPos += 30;
			if(rectPos >= 0){
				rectPos = 0 ;
				myTimer = 0;
				
			}
			
		}
		
		// From here myTimer stays 0, so the slide-in block is idle and this log line is written
		// every frame.
		if (myTimer <= 0){
			Debug.Log("タイマーが0になりました");
			myTimer = 0;
		}
			
		
		

		// Slide-out for the chosen scene: from 0, the tenth frame gives -300, below -290, so
		// rectPos clamps to -290 (the whole group off the left edge) and myTimer2 drops to 0, so
		// the load runs once. triger 1 loads scene13-25, 2 loads scene13-24 and 3 loads
		// scene13-27.
		if(triger == 1){
			
			if(myTimer2 > 0){
				
				myTimer2 -= Time.deltaTime;
				
				rectPos -= 30;
				if(rectPos < -290){
					rectPos = -290 ;
					myTimer2 = 0;
					
					PlayerS.SetActiveRecursively(true);
					PlayerD.SetActiveRecursively(true);
					PlayerK.SetActiveRecursively(true);
					PlayerKK.SetActiveRecursively(true);
					
					// An additive load keeps this scene's objects, this menu included, next to the
					// new one.
					Application.LoadLevelAdditive("scene13-25");				
					
				}
			}					
			
		}else if(triger == 2){
			
			if(myTimer2 > 0){
				
				myTimer2 -= Time.deltaTime;
				
				rectPos -= 30;
				if(rectPos < -290){
					rectPos = -290 ;
					myTimer2 = 0;
					
					PlayerS.SetActiveRecursively(true);
					PlayerD.SetActiveRecursively(true);
					PlayerK.SetActiveRecursively(true);
					PlayerKK.SetActiveRecursively(true);
					
					Application.LoadLevelAdditive("scene13-24");				
					
				}
			}
		}else if(triger == 3){
			
			if(myTimer2 > 0){
				
				myTimer2 -= Time.deltaTime;
				
				rectPos -= 30;
				if(rectPos < -290){
					rectPos = -290 ;
					myTimer2 = 0;
					
					PlayerS.SetActiveRecursively(true);
					PlayerD.SetActiveRecursively(true);
					PlayerK.SetActiveRecursively(true);
					PlayerKK.SetActiveRecursively(true);
					
					Application.LoadLevelAdditive("scene13-27");					
					
				}
			}

			
		}



}

public void  OnGUI (){
	
    GUI.skin = skin;
	// The GUI is laid out for a 1280-pixel width and scaled uniformly; on a 640-wide screen ratio
	// is 0.5, so the 250x752 panel draws at 125x376.
	float ratio = Screen.width /1280f;
    Matrix4x4 svMat = Matrix4x4.Scale(new Vector3 (ratio,ratio,ratio));
    GUI.matrix = svMat;

		GUI.depth = 3;

		//画面表示        
		GUI.BeginGroup (new Rect (rectPos, 0, 250, 752));
		// Every rect below is relative to the group, which moves with rectPos.
		GUI.DrawTexture(new Rect(0,0,250,752),backgroundImage);
	
	// Buttons only set triger and a two-second myTimer2, and Update does the slide-out and load;
	// the left button sets 2 and the right one sets 1.
	if( GUI.Button(new Rect(0,35,250,220  ),magrmfsL)){//marimo_rmfs５
		
		triger = 2;
		myTimer2=2;
		
		
	}
	
	
	if( GUI.Button(new Rect(0,255,250,220 ),magrmfsR)){//marimo_rmfs６
		
		triger = 1;
		myTimer2=2;
		
	}
	
	
	if( GUI.Button(new Rect(0,475,250,220 ),magrmfsZL)){//marimo_rmfs７
		
		triger = 3;
		myTimer2=2;
		
	
	}		
	

		
// The two icon buttons below use skin2.
GUI.skin = skin2;
		
		if( GUI.Button(new Rect(0,672,250,36 ),escIcon)){//esc
		Debug.Log("OK bottun pushed");
		
		PlayerS.SetActiveRecursively(true);
		PlayerD.SetActiveRecursively(true);
		PlayerK.SetActiveRecursively(true);
		PlayerKK.SetActiveRecursively(true);
		
		// Leaves the menu without loading a scene, after the four objects are restored.
		Destroy(this.gameObject);
		
	 }

		if( GUI.Button(new Rect(0,00,250,36 ),retakeIcon)){//retake
		
			// A non-additive load replaces the loaded scenes, unlike the loads in Update.
			Application.LoadLevel("scene01");
		 }
		
	

GUI.EndGroup ();




}
}
