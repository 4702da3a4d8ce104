/*
 * Shows a screen-scaled, scrollable column of 42 labelled texture buttons on the right of the
 * screen, and applies the chosen texture to a fixed set of scene objects. Start hides four other
 * objects and looks up twelve target objects by name. Update turns single-finger drags and flings
 * into changes of scrollPosition, and OnGUI uses the same field as the scroll view offset.
 * Clicking a row sets the main texture on every target. The bottom button re-enables the hidden
 * objects and destroys this GameObject.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode]

public class Scene14	: MonoBehaviour
{
    public GUIStyle rowSelectedStyle;
	//for touch screen
	int selected = -1;
    /// <summary>
    /// Fling speed in GUI units per second, captured on release; Update decays it to zero over
    /// inertiaDuration seconds.
    /// </summary>
    float scrollVelocity;
    float timeTouchPhaseEnded;		// time of the most recent touch phase "ended" event
    float previousDelta;
    float inertiaDuration = 0.5f;

    /// <summary>
    /// numRows, rowSize, windowMargin and listMargin are read only by TouchToRowIndex to map a
    /// touch to a row.
    /// </summary>
    public int numRows;
    public Vector2 rowSize;
    public Vector2 windowMargin;
    public Vector2 listMargin;
 
    Rect windowRect;

	//Common
	public GameObject PlayerKK;
	public Texture escIcon;
	public Texture backgroundImage;
	
	//Clothes
	public GameObject Door2550;
	public GameObject EndUpper2550;
	public GameObject EndLower2550;
	public GameObject Habaki2550;
	public GameObject LeftDoor2550;
	public GameObject LeftEndUpper2550;
	public GameObject LeftEndLower2550;
	public GameObject LeftHabaki2550;
	public GameObject FrontLeftDoor2558;
	public GameObject FrontLeftEndLower2558;
	public GameObject FrontRightDoor2558;
	public GameObject FrontRightEndLower2558;

	public Texture I10DarkGrayTexture;
	public Texture I10WhiteTexture;
	public Texture M10GreenTexture;
	public Texture M10YellowTexture;
	public Texture M10BeigeTexture;
	public Texture P20AlberoBlackTexture;
	public Texture P20AlberoWhiteTexture;
	public Texture P20AlberoBlackAltTexture;
	public Texture P20AlberoWhiteAltTexture;
	public Texture L20BrownTexture;
	public Texture L20NavyTexture;
	public Texture L20FineRedTexture;
	public Texture L20OrangeTexture;
	public Texture L20OliveGreenTexture;
	public Texture L20MauveGreyTexture;
	public Texture L20BeigeTexture;
	public Texture L20BeautyWhiteTexture;
	public Texture E20ExcelDarkTexture;
	public Texture E20ExcelMediumTexture;
	public Texture E20ExcelLightTexture;
	public Texture E20ExcelWhiteTexture;
	public Texture V30ExcelDarkTexture;
	public Texture V30ExcelMediumTexture;
	public Texture V30ExcelLightTexture;
	public Texture V30ExcelWhiteTexture;
	public Texture B30BerryRedTexture;
	public Texture B30MangoYellowTexture;
	public Texture B30RosePinkTexture;
	public Texture B30AquaBlueTexture;
	public Texture B30CreamBeigeTexture;
	public Texture U30BrownTexture;
	public Texture U30NavyTexture;
	public Texture U30BlueTexture;
	public Texture U30PinkTexture;
	public Texture U30YellowTexture;
	public Texture U30BeigeTexture;
	public Texture U30WhiteTexture;
	public Texture X40RearWalnutTexture;
	public Texture X40RearCherryTexture;
	public Texture X40RearOakTexture;
	public Texture X40RearMapleTexture;
	public Texture G40DarkBrownTexture;
	public Texture G40BeigeTexture;
	public Texture G40WhiteTexture;

	//SuCo
	public GameObject PlayerS;
	public GameObject PlayerD;
	public GameObject PlayerK;


	//GUI
	public GUISkin skin; 
	/// <summary>
	/// Shared by Update (touch scrolling and inertia) and OnGUI (scroll view), so both kinds of
	/// scrolling move the same list.
	/// </summary>
	public Vector2 scrollPosition;
	
    public virtual void  Start (){
		
		//SuCo
		PlayerS = GameObject.Find("GUIBS");
		PlayerS.SetActiveRecursively(false);
		PlayerD = GameObject.Find("DragSC");
		PlayerD.SetActiveRecursively(false);
		PlayerK = GameObject.Find("ZoomSC");
		PlayerK.SetActiveRecursively(false);
		PlayerKK = GameObject.Find("obibutton");
		PlayerKK.SetActiveRecursively(false);
		
		//Garderop
		Door2550 = GameObject.Find("2550Door");
		EndUpper2550 = GameObject.Find("2550EndU");
		EndLower2550 = GameObject.Find("2550EndD");
		Habaki2550 = GameObject.Find("2550habaki");
		LeftDoor2550 = GameObject.Find("2550LDoor");
		LeftEndUpper2550 = GameObject.Find("2550LEndU");
		LeftEndLower2550 = GameObject.Find("2550LEndD");
		LeftHabaki2550 = GameObject.Find("2550Lhabaki");
		FrontLeftDoor2558 = GameObject.Find("S2558FLDoor");
		FrontLeftEndLower2558 = GameObject.Find("S2558FLEndD");
		FrontRightDoor2558 = GameObject.Find("S2558FRDoor");
		FrontRightEndLower2558 = GameObject.Find("S2558FREndD");

		
	}
	
    public virtual void  Update (){
        // Zero touches or more than one touch both clear the selection and let any remaining fling
        // coast.
        if (Input.touchCount != 1) {
            selected = -1;

            if (scrollVelocity != 0.0f) {
                //  slow down...

                float t = Time.time;
                // t is the fraction of inertiaDuration since release; with 0.5 s and a release
                // 0.25 s ago, t = 0.5 and the step uses half the release speed.
                t -= timeTouchPhaseEnded;
                t /= inertiaDuration;
                // Mathf.Lerp clamps t to 0..1, so the step is zero once the duration has passed,
                // even before the reset below.
                scrollPosition.y += Mathf.Lerp(scrollVelocity, 0, t) * Time.deltaTime;

                // t reaches 1 once inertiaDuration has passed since release.
                if (t >= 1) {
                    scrollVelocity = 0;
                }
            }
        } else {

            Touch touch;
            touch = Input.touches[0];

            // A new touch records the row under the finger and stops any coasting from an earlier
            // fling.
            if (touch.phase == UnityEngine.TouchPhase.Began) {

                selected = TouchToRowIndex(touch.position);

                previousDelta = 0;
                scrollVelocity = 0;

            } else if (touch.phase == UnityEngine.TouchPhase.Canceled) {

                selected = -1;
                previousDelta = 0;

            } else if (touch.phase == UnityEngine.TouchPhase.Moved) {

                selected = -1;
                previousDelta = touch.deltaPosition.y;
 				//Clothes
               scrollPosition.y += touch.deltaPosition.y;
				
            } else if (touch.phase == UnityEngine.TouchPhase.Ended) {

                // The row is still selected only if no Moved phase came after Began, so this
                // branch is a tap; it is only logged.
                if (selected > -1) {
                    Debug.Log("Player selected row " + selected);
                } else {
                    // Fling speed comes from the last frame's movement; 12 units over 0.016 s
                    // gives 750 units per second.
                    scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
                    timeTouchPhaseEnded = Time.time;
                }
            }

        }
    }
    
    public virtual void  OnGUI (){
		
		GUI.skin = skin; //初期情報(カーソル選択時)
		
		Texture t = null;
		int y = 0;
		string tex_name = null;
		Texture t2 = null;

		//原画像解像度
		float sw = 1024f;
	
		// Layout is authored for a 1024-wide screen and scaled uniformly; at 2048 pixels wide the
		// ratio is 2 and every rect doubles, on both axes.
		float ratio = Screen.width/sw;
	
		//スケーリング作成
		Matrix4x4 scalingMatrix = Matrix4x4.Scale(new Vector3(ratio,ratio,ratio));
	
		//スケーリング適用
		GUI.matrix = scalingMatrix;
		GUI.depth = 4;
		
		//Common
		
		GUI.DrawTexture(new Rect(750, 0, 250 ,718), backgroundImage);
		
        // Content height 2100 fits exactly 42 rows of 50. The returned offset is stored back so
        // scroll bar and wheel changes persist next to touch scrolling.
        scrollPosition = GUI.BeginScrollView(new Rect(750, 0, 270 ,718), scrollPosition, new Rect(0,0,250,2100));
		
		//Common

		for (int i = 0; i <42;i++){
			// Each index sets the texture, label and y = i × 50. t2 is declared outside the loop
			// and set only for indices 5, 6 and 15–18; it is read only when t is one of those same
			// textures.
			if (i == 0){
				t = I10DarkGrayTexture;
				tex_name = " I10 ダークグレー";
				y = 0;
			}else if (i == 1){
				t = I10WhiteTexture;
				tex_name = " I10 ホワイト";
				y = 50;
			}else if (i == 2){
				t = M10GreenTexture;
				tex_name = " M10 グリーン";
				y = 100;
			}else if (i == 3){
				t = M10YellowTexture;
				tex_name = " M10 イエロー";
				y = 150;
			}else if (i == 4){
				t = M10BeigeTexture;
				tex_name = " M10 ベージュ";
				y = 200;
			}else if (i == 5){
				t = P20AlberoBlackTexture;
				t2 = P20AlberoBlackAltTexture;
				tex_name = " P20 アルベロブラック";
				y = 250;
			}else if (i == 6){
				t = P20AlberoWhiteTexture;
				t2 = P20AlberoWhiteAltTexture;
				tex_name = " P20 アルベロホワイト";
				y = 300;
			}else if (i == 7){
				t = L20BrownTexture;
				tex_name = " L20 ブラウン";
				y = 350;
			}else if (i == 8){
				t = L20NavyTexture;
				tex_name = " L20 ネイビー";
				y = 400;
			}else if (i == 9){
				t = L20FineRedTexture;
				tex_name = " L20 ファインレッド";
				y = 450;
			}else if (i == 10){
				t = L20OrangeTexture;
				tex_name = " L20 オレンジ";
				y = 500;
			}else if (i == 11){
				t = L20OliveGreenTexture;
				tex_name = " L20 オリーブグリーン";
				y = 550;
			}else if (i == 12){
				t = L20MauveGreyTexture;
				tex_name = " L20 モーブグレー";
				y = 600;
			}else if (i == 13){
				t = L20BeigeTexture;
				tex_name = " L20 ベージュ";
				y = 650;
			}else if (i == 14){
				t = L20BeautyWhiteTexture;
				tex_name = " L20 ビューティホワイト";
				y = 700;
			}else if (i == 15){
				t = E20ExcelDarkTexture;
				t2 = V30ExcelDarkTexture;
				tex_name = " E20 エクセルダーク";
				y = 750;
			}else if (i == 16){
				t = E20ExcelMediumTexture;
				t2 = V30ExcelMediumTexture;
				tex_name = " E20 エクセルミディアム";
				y = 800;
			}else if (i == 17){
				t = E20ExcelLightTexture;
				t2 = V30ExcelLightTexture;
				tex_name = " E20 エクセルライト";
				y = 850;
			}else if (i == 18){
				t = E20ExcelWhiteTexture;
				t2 = V30ExcelWhiteTexture;
				tex_name = " E20 エクセルホワイト";
				y = 900;
			}else if (i == 19){
				t = V30ExcelDarkTexture;
				tex_name = " V30 エクセルダーク";
				y = 950;
			}else if (i == 20){
				t = V30ExcelMediumTexture;
				tex_name = " V30 エクセルミディアム";
				y = 1000;
			}else if (i == 21){
				t = V30ExcelLightTexture;
				tex_name = " V30 エクセルライト";
				y = 1050;
			}else if (i == 22){
				t = V30ExcelWhiteTexture;
				tex_name = " V30 エクセルホワイト";
				y = 1100;
			}else if (i == 23){
				t = B30BerryRedTexture;
				tex_name = " B30 ベリーレッド";
				y = 1150;
			}else if (i == 24){
				t = B30MangoYellowTexture;
				tex_name = " B30 マンゴーイエロー";
				y = 1200;
			}else if (i == 25){
				t = B30RosePinkTexture;
				tex_name = " B30 ローズピンク";
				y = 1250;
			}else if (i == 26){
				t = B30AquaBlueTexture;
				tex_name = " B30 アクアブルー";
				y = 1300;
			}else if (i == 27){
				t = B30CreamBeigeTexture;
				tex_name = " B30 クリームベージュ";
				y = 1350;
			}else if (i == 28){
				t = U30BrownTexture;
				tex_name = " U30 ブラウン";
				y = 1400;
			}else if (i == 29){
				t = U30NavyTexture;
				tex_name = " U30 ネイビー";
				y = 1450;
			}else if (i == 30){
				t = U30BlueTexture;
				tex_name = " U30 ブルー";
				y = 1500;
			}else if (i == 31){
				t = U30PinkTexture;
				tex_name = " U30 ピンク";
				y = 1550;
			}else if (i == 32){
				t = U30YellowTexture;
				tex_name = " U30 イエロー";
				y = 1600;
			}else if (i == 33){
				t = U30BeigeTexture;
				tex_name = " U30 ベージュ";
				y = 1650;
			}else if (i == 34){
				t = U30WhiteTexture;
				tex_name = " U30 ホワイト";
				y = 1700;
			}else if (i == 35){
				t = X40RearWalnutTexture;
				tex_name = " X40 リアロウォールナット";
				y = 1750;
			}else if (i == 36){
				t = X40RearCherryTexture;
				tex_name = " X40 リアロチェリー";
				y = 1800;
			}else if (i == 37){
				t = X40RearOakTexture;
				tex_name = " X40 リアロオーク";
				y = 1850;
			}else if (i == 38){
				t = X40RearMapleTexture;
				tex_name = " X40 リアロメープル";
				y = 1900;
			}else if (i == 39){
				t = G40DarkBrownTexture;
				tex_name = " G40 ダークブラウン";
				y = 1950;
			}else if (i == 40){
				t = G40BeigeTexture;
				tex_name = " G40 ベージュ";
				y = 2000;
			}else if (i == 41){
				t = G40WhiteTexture;
				tex_name = " G40 ホワイト";
				y = 2050;
			}
			// The row shows the label with the texture as its icon; GUI.Button returns true only
			// on the event pass where the click completes.
			if (GUI.Button(new Rect(0, y, 250 ,50), new GUIContent(tex_name, t))){
						
				// Doors and habaki always take the chosen texture; only the end pieces below can
				// differ.
				Door2550.renderer.material.mainTexture = t;
				Habaki2550.renderer.material.mainTexture = t;
				LeftDoor2550.renderer.material.mainTexture = t;
				LeftHabaki2550.renderer.material.mainTexture = t;
				FrontLeftDoor2558.renderer.material.mainTexture = t;
				FrontRightDoor2558.renderer.material.mainTexture = t;

					// For the two P20 entries, the end pieces take the alternative texture set
					// alongside t.
					if (t == P20AlberoBlackTexture || t == P20AlberoWhiteTexture){
					
						EndUpper2550.renderer.material.mainTexture = t2;
						EndLower2550.renderer.material.mainTexture = t2;
						LeftEndUpper2550.renderer.material.mainTexture = t2;
						LeftEndLower2550.renderer.material.mainTexture = t2;
						FrontLeftEndLower2558.renderer.material.mainTexture = t2;
						FrontRightEndLower2558.renderer.material.mainTexture = t2;
						
					}else if (
					t == E20ExcelDarkTexture || t == E20ExcelMediumTexture || t == E20ExcelLightTexture || t == E20ExcelWhiteTexture ){
						
						EndUpper2550.renderer.material.mainTexture = t2;
						EndLower2550.renderer.material.mainTexture = t2;
						LeftEndUpper2550.renderer.material.mainTexture = t2;
						LeftEndLower2550.renderer.material.mainTexture = t2;
						FrontLeftEndLower2558.renderer.material.mainTexture = t2;
						FrontRightEndLower2558.renderer.material.mainTexture = t2;
						
					}else{
					
						// Every other entry uses one texture for both faces and end pieces.
						EndUpper2550.renderer.material.mainTexture = t;
						EndLower2550.renderer.material.mainTexture = t;
						LeftEndUpper2550.renderer.material.mainTexture = t;
						LeftEndLower2550.renderer.material.mainTexture = t;
						FrontLeftEndLower2558.renderer.material.mainTexture = t;
						FrontRightEndLower2558.renderer.material.mainTexture = t;
					}
								
				}
			}

		// Must pair with BeginScrollView; the exit button below is drawn outside the scrolling
		// area.
		GUI.EndScrollView();

		//Clothes
		
		//Common
		
		if(GUI.Button(new Rect(799,718,200,50),escIcon)){	
			Debug.Log("OK bottun pushed");
		
			//SuCo
			PlayerS.SetActiveRecursively(true);
			PlayerD.SetActiveRecursively(true);
			PlayerK.SetActiveRecursively(true);
			
			PlayerKK.SetActiveRecursively(true);
			
			// Destroy takes effect at the end of the frame, so the rest of this OnGUI call still
			// runs.
			Destroy(gameObject);
			}
		
		
		//Common
		
    }

    /// <summary>
    /// Flips the touch's y to a top origin, adds the scroll offset, subtracts both margins, divides
    /// by row height and clamps. Example: height 768, touch y 600 gives 168; scroll 100 gives 268;
    /// margins 10 and 8 give 250; row height 50 gives index 5.
    /// </summary>
    public virtual int TouchToRowIndex(Vector2 touchPos) {
        float posY;
        posY = UnityEngine.Screen.height - touchPos.y; 		// 0 Top

        // compensate for scroll
        posY += scrollPosition.y;

        // compensate for window
        posY -= windowMargin.y;

        // compensate for list margin
        posY -= listMargin.y;

        // what is the index of the row at that position?
        int idx;
        idx = ((int)(posY / rowSize.y));

        // make sure it's within bounds
        idx = Mathf.Clamp(idx, 0, numRows - 1);

        return idx;
    }
}
