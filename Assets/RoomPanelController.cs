/*
 * Makes a set of scene parts see-through while the user drags, and puts them back when the button
 * is released. It also turns one object about z from an on-screen slider. Each Update looks up
 * every object by name. On a mouse press it snapshots the target's position, x scale and the
 * slider value, and while the button stays down it compares against that snapshot. Once anything
 * differs, it shows the object named atari at full scale and gives eighty parts a transparent
 * shader at alpha 0.3. On release it collapses that object to zero scale and sets opaque shaders
 * at alpha 1, while OnGUI draws the slider whose value the next Update reads.
 */
using UnityEngine;

/// <summary>
/// All state lives in public fields, so the Inspector shows them. Update overwrites every
/// GameObject field by name lookup on every frame, so a GameObject assigned in the Inspector does
/// not last past the first Update. The float, vector and skin fields carry values from one frame to
/// the next.
/// </summary>
[System.Serializable]
public class RoomPanelController : MonoBehaviour {
	
	/// <summary>
	/// The object the slider turns and whose position and x scale form the drag snapshot; each
	/// Update fills it from the object named KT.
	/// </summary>
	public GameObject RotateTarget;
	public GameObject PlayerY;
	/// <summary>
	/// Shown at scale (1,1,1) during a drag once a marker matches, and collapsed to (0,0,0) on
	/// every release; each Update refinds it by the name atari.
	/// </summary>
	public GameObject atObj;
	/// <summary>
	/// moveP, rollP and scleP hold the snapshot taken on the frame the left button goes down: the
	/// target's position, the slider value and the target's x scale. They stay fixed until the next
	/// press, so every held frame compares against the state at press time, not against the
	/// previous frame.
	/// </summary>
	public Vector3 moveP;
	public float rollP;
	public float scleP;
	/// <summary>
	/// Four marker objects whose x scale alone is read. If at least one has an x scale of exactly 1
	/// when a drag has changed something, atObj is shown.
	/// </summary>
	public GameObject TransformLeft;
	public GameObject TransformRight ;
	public GameObject TransformZLeft;
	public GameObject TransformZRight;
	
	/// <summary>
	/// First group of 22 parts. All four groups go through the same two steps in Update: a
	/// transparent shader at alpha 0.3 while a changed drag is held, then opaque shaders and alpha
	/// 1 on release.
	/// </summary>
	public GameObject tokaObj1;
	public GameObject tokaObj2;
	public GameObject tokaObj3;
	public GameObject tokaObj4;
	public GameObject tokaObj5;
	public GameObject tokaObj6;
	public GameObject tokaObj7;
	public GameObject tokaObj8;
	public GameObject tokaObj9;
	public GameObject tokaObj10;
	public GameObject tokaObj11;
	public GameObject tokaObj12;
	public GameObject tokaObj13;
	public GameObject tokaObj14;
	public GameObject tokaObj15;
	public GameObject tokaObj16;
	public GameObject tokaObj17;
	public GameObject tokaObj18;
	public GameObject tokaObj19;
	public GameObject tokaObj20;
	public GameObject tokaObj21;
	public GameObject tokaObj22;
	
	/// <summary>
	/// Second group, also 22 parts, handled exactly like the first, including Diffuse for numbers 3
	/// and 7 on release.
	/// </summary>
	public GameObject toka2Obj1;
	public GameObject toka2Obj2;
	public GameObject toka2Obj3;
	public GameObject toka2Obj4;
	public GameObject toka2Obj5;
	public GameObject toka2Obj6;
	public GameObject toka2Obj7;
	public GameObject toka2Obj8;
	public GameObject toka2Obj9;
	public GameObject toka2Obj10;
	public GameObject toka2Obj11;
	public GameObject toka2Obj12;
	public GameObject toka2Obj13;
	public GameObject toka2Obj14;
	public GameObject toka2Obj15;
	public GameObject toka2Obj16;
	public GameObject toka2Obj17;
	public GameObject toka2Obj18;
	public GameObject toka2Obj19;
	public GameObject toka2Obj20;
	public GameObject toka2Obj21;
	public GameObject toka2Obj22;
	
	/// <summary>
	/// Third group. The parts Update handles here are numbers 1 to 4, 8 to 13 and 15 to 22,
	/// eighteen in all, and on release only number 3 gets Diffuse.
	/// </summary>
	public GameObject toka3Obj1;
	public GameObject toka3Obj2;
	public GameObject toka3Obj3;
	public GameObject toka3Obj4;
	public GameObject toka3Obj5;
	public GameObject toka3Obj6;
	public GameObject toka3Obj7;
	public GameObject toka3Obj8;
	public GameObject toka3Obj9;
	public GameObject toka3Obj10;
	public GameObject toka3Obj11;
	public GameObject toka3Obj12;
	public GameObject toka3Obj13;
	public GameObject toka3Obj14;
	public GameObject toka3Obj15;
	public GameObject toka3Obj16;
	public GameObject toka3Obj17;
	public GameObject toka3Obj18;
	public GameObject toka3Obj19;
	public GameObject toka3Obj20;
	public GameObject toka3Obj21;
	public GameObject toka3Obj22;
	
	/// <summary>
	/// Fourth group, handled like the third with the same eighteen numbers.
	/// </summary>
	public GameObject toka4Obj1;
	public GameObject toka4Obj2;
	public GameObject toka4Obj3;
	public GameObject toka4Obj4;
	public GameObject toka4Obj5;
	public GameObject toka4Obj6;
	public GameObject toka4Obj7;
	public GameObject toka4Obj8;
	public GameObject toka4Obj9;
	public GameObject toka4Obj10;
	public GameObject toka4Obj11;
	public GameObject toka4Obj12;
	public GameObject toka4Obj13;
	public GameObject toka4Obj14;
	public GameObject toka4Obj15;
	public GameObject toka4Obj16;
	public GameObject toka4Obj17;
	public GameObject toka4Obj18;
	public GameObject toka4Obj19;
	public GameObject toka4Obj20;
	public GameObject toka4Obj21;
	public GameObject toka4Obj22;
	
	
	
	/// <summary>
	/// Written by the slider in OnGUI, which runs from 0.71 at its left end to -0.71 at its right
	/// end. Update compares it with rollP to notice a turn made during a drag. It starts at 0, but
	/// the rotation is only set once the user moves the slider.
	/// </summary>
	public float slidervalue = 0.0f;
	/// <summary>
	/// Applied at the start of every OnGUI call, before the slider is drawn.
	/// </summary>
	public GUISkin skin;
	
	
	/// <summary>
	/// Does nothing; all object references come from name lookups at the start of each Update.
	/// </summary>
	public virtual void  Start (){
		
	}
	
	/// <summary>
	/// Runs three mouse phases in a fixed order each frame: press takes the snapshot, hold applies
	/// the see-through state when something has moved, and release restores. On the press frame
	/// both GetMouseButtonDown and GetMouseButton are true, so the snapshot is taken just before
	/// the held check and that first comparison finds no change. On the release frame
	/// GetMouseButton is false, so hold and release never both run in one frame.
	/// </summary>
	public virtual void  Update (){
		
			// Every lookup repeats each frame, so objects added or renamed in the scene are picked
			// up on the next frame. The code below uses these fields directly, so each name must
			// resolve to an active object; GameObject.Find does not return inactive ones.
			RotateTarget = GameObject.Find ("KT");
			PlayerY = GameObject.Find ("DragSC");
			atObj = GameObject.Find ("atari");
		
			// The four marker names end in L, R, ZL and ZR; only the x scale of each is compared
			// further down.
			TransformLeft = GameObject.Find ("nullrfmsL");
			TransformRight = GameObject.Find ("nullrfmsR");
			TransformZLeft = GameObject.Find ("nullrfmsZL");
			TransformZRight = GameObject.Find ("nullrfmsZR");
		
			// Group one uses bare base names. Each part looked up here must carry a Renderer,
			// because its material is changed below.
			tokaObj1 = GameObject.Find ("rm3renih");
			tokaObj2 = GameObject.Find ("rmbar");
			tokaObj3 = GameObject.Find ("rmbody");
			tokaObj4 = GameObject.Find ("rmendpanelD");
			tokaObj5 = GameObject.Find ("rmendpanelU");
			tokaObj6 = GameObject.Find ("rmhabaki");
			tokaObj7 = GameObject.Find ("rmhoodendpanel");
			tokaObj8 = GameObject.Find ("rmhoodpanel");
			tokaObj9 = GameObject.Find ("rmihana");
			tokaObj10 = GameObject.Find ("rmkaran");
			tokaObj11 = GameObject.Find ("rmkaranblack");
			tokaObj12 = GameObject.Find ("rmkaranpanel");
			tokaObj13 = GameObject.Find ("rmkekomi");
			tokaObj14 = GameObject.Find ("rmkitchenpanel");
			tokaObj15 = GameObject.Find ("rmsathood");
			tokaObj16 = GameObject.Find ("rmshokusen");
			tokaObj17 = GameObject.Find ("rmsinkfuta");
			tokaObj18 = GameObject.Find ("rmsinkitem1");
			tokaObj19 = GameObject.Find ("rmsinkitem2");
			tokaObj20 = GameObject.Find ("rmtotte");
			tokaObj21 = GameObject.Find ("rmvounter");
			tokaObj22 = GameObject.Find ("rmDoor");
			// Group two adds an L prefix to the same 22 base names, so number n in groups one and
			// two names the same base part.
			toka2Obj1 = GameObject.Find ("Lrm3renih");
			toka2Obj2 = GameObject.Find ("Lrmbar");
			toka2Obj3 = GameObject.Find ("Lrmbody");
			toka2Obj4 = GameObject.Find ("LrmendpanelD");
			toka2Obj5 = GameObject.Find ("LrmendpanelU");
			toka2Obj6 = GameObject.Find ("Lrmhabaki");
			toka2Obj7 = GameObject.Find ("Lrmhoodendpanel");
			toka2Obj8 = GameObject.Find ("Lrmhoodpanel");
			toka2Obj9 = GameObject.Find ("Lrmihana");
			toka2Obj10 = GameObject.Find ("Lrmkaran");
			toka2Obj11 = GameObject.Find ("Lrmkaranblack");
			toka2Obj12 = GameObject.Find ("Lrmkaranpanel");
			toka2Obj13 = GameObject.Find ("Lrmkekomi");
			toka2Obj14 = GameObject.Find ("Lrmkitchenpanel");
			toka2Obj15 = GameObject.Find ("Lrmsathood");
			toka2Obj16 = GameObject.Find ("Lrmshokusen");
			toka2Obj17 = GameObject.Find ("Lrmsinkfuta");
			toka2Obj18 = GameObject.Find ("Lrmsinkitem1");
			toka2Obj19 = GameObject.Find ("Lrmsinkitem2");
			toka2Obj20 = GameObject.Find ("Lrmtotte");
			toka2Obj21 = GameObject.Find ("Lrmvounter");
			toka2Obj22 = GameObject.Find ("LrmDoor");
			// Group three uses a ZL prefix and looks up eighteen names. Numbers 8 and 15 use base
			// names that differ from groups one and two, so a number does not always stand for the
			// same base name across all four groups.
			toka3Obj1 = GameObject.Find ("ZLrm3renih");
			toka3Obj2 = GameObject.Find ("ZLrmbar");
			toka3Obj3 = GameObject.Find ("ZLrmbody");
			toka3Obj4 = GameObject.Find ("ZLrmendpanelD");
			toka3Obj8 = GameObject.Find ("ZLrmsidehoodpanel");
			toka3Obj9 = GameObject.Find ("ZLrmihana");
			toka3Obj10 = GameObject.Find ("ZLrmkaran");
			toka3Obj11 = GameObject.Find ("ZLrmkaranblack");
			toka3Obj12 = GameObject.Find ("ZLrmkaranpanel");
			toka3Obj13 = GameObject.Find ("ZLrmkekomi");
			toka3Obj15 = GameObject.Find ("ZLrmsidehood");
			toka3Obj16 = GameObject.Find ("ZLrmshokusen");
			toka3Obj17 = GameObject.Find ("ZLrmsinkfuta");
			toka3Obj18 = GameObject.Find ("ZLrmsinkitem1");
			toka3Obj19 = GameObject.Find ("ZLrmsinkitem2");
			toka3Obj20 = GameObject.Find ("ZLrmtotte");
			toka3Obj21 = GameObject.Find ("ZLrmvounter");
			toka3Obj22 = GameObject.Find ("ZLrmDoor");
			// Group four mirrors group three name for name, with a ZR prefix in place of ZL.
			toka4Obj1 = GameObject.Find ("ZRrm3renih");
			toka4Obj2 = GameObject.Find ("ZRrmbar");
			toka4Obj3 = GameObject.Find ("ZRrmbody");
			toka4Obj4 = GameObject.Find ("ZRrmendpanelD");
			toka4Obj8 = GameObject.Find ("ZRrmsidehoodpanel");
			toka4Obj9 = GameObject.Find ("ZRrmihana");
			toka4Obj10 = GameObject.Find ("ZRrmkaran");
			toka4Obj11 = GameObject.Find ("ZRrmkaranblack");
			toka4Obj12 = GameObject.Find ("ZRrmkaranpanel");
			toka4Obj13 = GameObject.Find ("ZRrmkekomi");
			toka4Obj15 = GameObject.Find ("ZRrmsidehood");
			toka4Obj16 = GameObject.Find ("ZRrmshokusen");
			toka4Obj17 = GameObject.Find ("ZRrmsinkfuta");
			toka4Obj18 = GameObject.Find ("ZRrmsinkitem1");
			toka4Obj19 = GameObject.Find ("ZRrmsinkitem2");
			toka4Obj20 = GameObject.Find ("ZRrmtotte");
			toka4Obj21 = GameObject.Find ("ZRrmvounter");
			toka4Obj22 = GameObject.Find ("ZRrmDoor");
			
			
			
			
			// Press frame: record the state the drag starts from. Held frames compare against it,
			// so a press and hold that changes nothing leaves the parts opaque.
			if (Input.GetMouseButtonDown(0)) {
				
				// Position is later compared with Vector3 equality, which Unity treats as equal
				// within a very small tolerance. rollP and scleP are compared as exact floats.
				moveP = RotateTarget.transform.position;
			rollP = slidervalue;
			// Only the x component is kept, so a change to the y or z scale alone does not count
			// as a change.
			scleP = RotateTarget.transform.localScale.x;
				
			}
		
			
			// True on every frame the left button is down, the press frame included.
			if (Input.GetMouseButton (0)) {
			
			
			
			// Enters when position, slider value or x scale differs from the press snapshot.
			// Example: pressed with slidervalue 0.2; OnGUI moves it to 0.35; the next Update sees
			// rollP 0.2 against 0.35 and enters. It keeps entering on each held frame while the
			// difference lasts, reapplying the same shader and alpha. If all three values return
			// to the snapshot it stops entering, but it leaves the parts as they are.
			if(!(moveP == RotateTarget.transform.position && rollP == slidervalue && scleP == RotateTarget.transform.localScale.x)){
				
				// Looked up by its built-in name each time this block runs. Each part gets this
				// shader before its alpha is lowered, because the lowered alpha only shows with a
				// transparent shader.
				Shader shader1 = Shader.Find ("Transparent/Diffuse");
				
				// Checked in order: left, right, ZLeft, ZRight. The first marker whose x scale is
				// exactly 1 picks the branch, and all four branches set atObj to (1,1,1), so only
				// whether any marker matches matters. Example: marker x scales 0, 1, 0, 0 reach
				// the second branch and show atObj. A scale of 0.999 on every marker matches none
				// and leaves atObj at its current scale.
				if (TransformLeft.transform.localScale.x == 1){
					
					// localScale returns a Vector3 copy, so each axis is set on a local copy and
					// written back. The y and z steps read the scale again and keep the x value
					// just written.
					var sxS = atObj.transform.localScale;
					sxS.x = 1;
					atObj.transform.localScale = sxS;
					
			
						var syS = atObj.transform.localScale;
						syS.y = 1;
						atObj.transform.localScale = syS;
						
						var szS = atObj.transform.localScale;
						szS.z = 1;
						atObj.transform.localScale = szS;
						
					
				}else if (TransformRight.transform.localScale.x == 1){
					
						// Gives the same (1,1,1) result as the first branch; reached only when the
						// left marker's x scale is not 1.
						var sx1S = atObj.transform.localScale;
						sx1S.x = 1;
						atObj.transform.localScale = sx1S;
						
						
						var sy1S = atObj.transform.localScale;
						sy1S.y = 1;
						atObj.transform.localScale = sy1S;
						
						var sz1S = atObj.transform.localScale;
						sz1S.z = 1;
						atObj.transform.localScale = sz1S;
						
						
						
				}else if (TransformZLeft.transform.localScale.x == 1){
					
						// Reached only when neither the left nor the right marker has an x scale
						// of 1.
						var sxZS = atObj.transform.localScale;
						sxZS.x = 1;
						atObj.transform.localScale = sxZS;
						
						
						var syZS = atObj.transform.localScale;
						syZS.y = 1;
						atObj.transform.localScale = syZS;
						
						var szZS = atObj.transform.localScale;
						szZS.z = 1;
						atObj.transform.localScale = szZS;
						
				}else if(TransformZRight.transform.localScale.x == 1){
					
						// Last check. With no matching marker no branch runs and atObj keeps its
						// scale, but the parts below still turn transparent.
						var sxZR2 = atObj.transform.localScale;
						sxZR2.x = 1;
						atObj.transform.localScale = sxZR2;
						
						var syZR2 = atObj.transform.localScale;
						syZR2.y = 1;
						atObj.transform.localScale = syZR2;
						
						var szZR2 = atObj.transform.localScale;
						szZR2.z = 1;
						atObj.transform.localScale = szZR2;
				}
				
				
				
			//part1
			tokaObj1.renderer.material.shader = shader1;
			// Every part in group one switches to the transparent shader, whatever it had before.
			// Release later picks Diffuse or Reflective/Specular per part by number; it does not
			// restore the shader a part had before the drag.
			tokaObj2.renderer.material.shader = shader1;
			tokaObj3.renderer.material.shader = shader1;
			tokaObj4.renderer.material.shader = shader1;
			tokaObj5.renderer.material.shader = shader1;
			tokaObj6.renderer.material.shader = shader1;
			tokaObj7.renderer.material.shader = shader1;
			tokaObj8.renderer.material.shader = shader1;
			tokaObj9.renderer.material.shader = shader1;
			tokaObj10.renderer.material.shader = shader1;
			tokaObj11.renderer.material.shader = shader1;
			tokaObj12.renderer.material.shader = shader1;
			tokaObj13.renderer.material.shader = shader1;
			tokaObj14.renderer.material.shader = shader1;
			tokaObj15.renderer.material.shader = shader1;
			tokaObj16.renderer.material.shader = shader1;
			tokaObj17.renderer.material.shader = shader1;
			tokaObj18.renderer.material.shader = shader1;
			tokaObj19.renderer.material.shader = shader1;
			tokaObj20.renderer.material.shader = shader1;
			tokaObj21.renderer.material.shader = shader1;
			tokaObj22.renderer.material.shader = shader1;
			//part2
			toka2Obj1.renderer.material.shader = shader1;
			// Group two switches to the same transparent shader, number for number.
			toka2Obj2.renderer.material.shader = shader1;
			toka2Obj3.renderer.material.shader = shader1;
			toka2Obj4.renderer.material.shader = shader1;
			toka2Obj5.renderer.material.shader = shader1;
			toka2Obj6.renderer.material.shader = shader1;
			toka2Obj7.renderer.material.shader = shader1;
			toka2Obj8.renderer.material.shader = shader1;
			toka2Obj9.renderer.material.shader = shader1;
			toka2Obj10.renderer.material.shader = shader1;
			toka2Obj11.renderer.material.shader = shader1;
			toka2Obj12.renderer.material.shader = shader1;
			toka2Obj13.renderer.material.shader = shader1;
			toka2Obj14.renderer.material.shader = shader1;
			toka2Obj15.renderer.material.shader = shader1;
			toka2Obj16.renderer.material.shader = shader1;
			toka2Obj17.renderer.material.shader = shader1;
			toka2Obj18.renderer.material.shader = shader1;
			toka2Obj19.renderer.material.shader = shader1;
			toka2Obj20.renderer.material.shader = shader1;
			toka2Obj21.renderer.material.shader = shader1;
			toka2Obj22.renderer.material.shader = shader1;
			//part3
			toka3Obj1.renderer.material.shader = shader1;
			// Group three covers its eighteen parts, skipping numbers 5 to 7 and 14.
			toka3Obj2.renderer.material.shader = shader1;
			toka3Obj3.renderer.material.shader = shader1;
			toka3Obj4.renderer.material.shader = shader1;
			toka3Obj8.renderer.material.shader = shader1;
			toka3Obj9.renderer.material.shader = shader1;
			toka3Obj10.renderer.material.shader = shader1;
			toka3Obj11.renderer.material.shader = shader1;
			toka3Obj12.renderer.material.shader = shader1;
			toka3Obj13.renderer.material.shader = shader1;
			toka3Obj15.renderer.material.shader = shader1;
			toka3Obj16.renderer.material.shader = shader1;
			toka3Obj17.renderer.material.shader = shader1;
			toka3Obj18.renderer.material.shader = shader1;
			toka3Obj19.renderer.material.shader = shader1;
			toka3Obj20.renderer.material.shader = shader1;
			toka3Obj21.renderer.material.shader = shader1;
			toka3Obj22.renderer.material.shader = shader1;
			//part4
			toka4Obj1.renderer.material.shader = shader1;
			// Group four uses the same eighteen numbers as group three.
			toka4Obj2.renderer.material.shader = shader1;
			toka4Obj3.renderer.material.shader = shader1;
			toka4Obj4.renderer.material.shader = shader1;
			toka4Obj8.renderer.material.shader = shader1;
			toka4Obj9.renderer.material.shader = shader1;
			toka4Obj10.renderer.material.shader = shader1;
			toka4Obj11.renderer.material.shader = shader1;
			toka4Obj12.renderer.material.shader = shader1;
			toka4Obj13.renderer.material.shader = shader1;
			toka4Obj15.renderer.material.shader = shader1;
			toka4Obj16.renderer.material.shader = shader1;
			toka4Obj17.renderer.material.shader = shader1;
			toka4Obj18.renderer.material.shader = shader1;
			toka4Obj19.renderer.material.shader = shader1;
			toka4Obj20.renderer.material.shader = shader1;
			toka4Obj21.renderer.material.shader = shader1;
			toka4Obj22.renderer.material.shader = shader1;
				
			//animation1
					float al1 = 0.3f;
			// Color is a struct, so the alpha is changed on a copy and written back to the
			// material. An alpha of 0.3 leaves each part about a third opaque, and the RGB
			// channels are kept. The same three steps repeat for each part in every group.
			var a1 = tokaObj1.renderer.material.color;
			a1.a = al1;
			tokaObj1.renderer.material.color = a1;
					
					float al2 = 0.3f;
			var a2 = tokaObj2.renderer.material.color;
			a2.a = al2;
			tokaObj2.renderer.material.color = a2;
					
					float al3 = 0.3f;
			var a3 = tokaObj3.renderer.material.color;
			a3.a = al3;
			tokaObj3.renderer.material.color = a3;
					
					float al4 = 0.3f;
			var a4 = tokaObj4.renderer.material.color;
			a4.a = al4;
			tokaObj4.renderer.material.color = a4;
					
					float al5 = 0.3f;
			var a5 = tokaObj5.renderer.material.color;
			a5.a = al5;
			tokaObj5.renderer.material.color = a5;
					
					float al6 = 0.3f;
			var a6 = tokaObj6.renderer.material.color;
			a6.a = al6;
			tokaObj6.renderer.material.color = a6;
					
					float al7 = 0.3f;
			var a7 = tokaObj7.renderer.material.color;
			a7.a = al7;
			tokaObj7.renderer.material.color = a7;
					
					float al8 = 0.3f;
			var a8 = tokaObj8.renderer.material.color;
			a8.a = al8;
			tokaObj8.renderer.material.color = a8;
					
					float al9 = 0.3f;
			var a9 = tokaObj9.renderer.material.color;
			a9.a = al9;
			tokaObj9.renderer.material.color = a9;
					
					float al10 = 0.3f;
			var a10 = tokaObj10.renderer.material.color;
			a10.a = al10;
			tokaObj10.renderer.material.color = a10;
					
					float al11 = 0.3f;
			var a11 = tokaObj11.renderer.material.color;
			a11.a = al11;
			tokaObj11.renderer.material.color = a11;
					
					float al12 = 0.3f;
			var a12 = tokaObj12.renderer.material.color;
			a12.a = al12;
			tokaObj12.renderer.material.color = a12;
					
					float al13 = 0.3f;
			var a13 = tokaObj13.renderer.material.color;
			a13.a = al13;
			tokaObj13.renderer.material.color = a13;
					
					float al14 = 0.3f;
			var a14 = tokaObj14.renderer.material.color;
			a14.a = al14;
			tokaObj14.renderer.material.color = a14;
					
					float al15 = 0.3f;
			var a15 = tokaObj15.renderer.material.color;
			a15.a = al15;
			tokaObj15.renderer.material.color = a15;
					
					float al16 = 0.3f;
			var a16 = tokaObj16.renderer.material.color;
			a16.a = al16;
			tokaObj16.renderer.material.color = a16;
					
					float al17 = 0.3f;
			var a17 = tokaObj17.renderer.material.color;
			a17.a = al17;
			tokaObj17.renderer.material.color = a17;
					
					float al18 = 0.3f;
			var a18 = tokaObj18.renderer.material.color;
			a18.a = al18;
			tokaObj18.renderer.material.color = a18;
					
					float al19 = 0.3f;
			var a19 = tokaObj19.renderer.material.color;
			a19.a = al19;
			tokaObj19.renderer.material.color = a19;
					
					float al20 = 0.3f;
			var a20 = tokaObj20.renderer.material.color;
			a20.a = al20;
			tokaObj20.renderer.material.color = a20;
					
					float al21 = 0.3f;
			var a21 = tokaObj21.renderer.material.color;
			a21.a = al21;
			tokaObj21.renderer.material.color = a21;
					
					float al22 = 0.3f;
			var a22 = tokaObj22.renderer.material.color;
			a22.a = al22;
			tokaObj22.renderer.material.color = a22;
			//animation2
					float a2l1 = 0.3f;
			// Group two gets the same alpha of 0.3; the locals declared with var are floats too,
			// since 0.3f is a float literal.
			var a21n = toka2Obj1.renderer.material.color;
			a21n.a = a2l1;
			toka2Obj1.renderer.material.color = a21n;
					
					float a2l2 = 0.3f;
			var a22n = toka2Obj2.renderer.material.color;
			a22n.a = a2l2;
			toka2Obj2.renderer.material.color = a22n;
					
					float a2l3 = 0.3f;
			var a23 = toka2Obj3.renderer.material.color;
			a23.a = a2l3;
			toka2Obj3.renderer.material.color = a23;
					
					float a2l4 = 0.3f;
			var a24 = toka2Obj4.renderer.material.color;
			a24.a = a2l4;
			toka2Obj4.renderer.material.color = a24;
					
					float a2l5 = 0.3f;
			var a25 = toka2Obj5.renderer.material.color;
			a25.a = a2l5;
			toka2Obj5.renderer.material.color = a25;
					
					float a2l6 = 0.3f;
			var a26 = toka2Obj6.renderer.material.color;
			a26.a = a2l6;
			toka2Obj6.renderer.material.color = a26;
					
					float a2l7 = 0.3f;
			var a27 = toka2Obj7.renderer.material.color;
			a27.a = a2l7;
			toka2Obj7.renderer.material.color = a27;
					
					float a2l8 = 0.3f;
			var a28 = toka2Obj8.renderer.material.color;
			a28.a = a2l8;
			toka2Obj8.renderer.material.color = a28;
					
					float a2l9 = 0.3f;
			var a29 = toka2Obj9.renderer.material.color;
			a29.a = a2l9;
			toka2Obj9.renderer.material.color = a29;
					
					float a2l10 = 0.3f;
			var a20n = toka2Obj10.renderer.material.color;
			a20n.a = a2l10;
			toka2Obj10.renderer.material.color = a20n;
					
					float a2l11 = 0.3f;
			var a211 = toka2Obj11.renderer.material.color;
			a211.a = a2l11;
			toka2Obj11.renderer.material.color = a211;
					
					float a2l12 = 0.3f;
			var a212 = toka2Obj12.renderer.material.color;
			a212.a = a2l12;
			toka2Obj12.renderer.material.color = a212;
					
					float a2l13 = 0.3f;
			var a213 = toka2Obj13.renderer.material.color;
			a213.a = a2l13;
			toka2Obj13.renderer.material.color = a213;
					
					float a2l14 = 0.3f;
			var a214 = toka2Obj14.renderer.material.color;
			a214.a = a2l14;
			toka2Obj14.renderer.material.color = a214;
					
					var a2l15 = 0.3f;
			var a215 = toka2Obj15.renderer.material.color;
			a215.a = a2l15;
			toka2Obj15.renderer.material.color = a215;
					
					var a2l16 = 0.3f;
			var a216 = toka2Obj16.renderer.material.color;
			a216.a = a2l16;
			toka2Obj16.renderer.material.color = a216;
					
					var a2l17 = 0.3f;
			var a217 = toka2Obj17.renderer.material.color;
			a217.a = a2l17;
			toka2Obj17.renderer.material.color = a217;
					
					var a2l18 = 0.3f;
			var a218 = toka2Obj18.renderer.material.color;
			a218.a = a2l18;
			toka2Obj18.renderer.material.color = a218;
					
					var a2l19 = 0.3f;
			var a219 = toka2Obj19.renderer.material.color;
			a219.a = a2l19;
			toka2Obj19.renderer.material.color = a219;
					
					var a2l20 = 0.3f;
			var a220 = toka2Obj20.renderer.material.color;
			a220.a = a2l20;
			toka2Obj20.renderer.material.color = a220;
					
					var a2l21 = 0.3f;
			var a221 = toka2Obj21.renderer.material.color;
			a221.a = a2l21;
			toka2Obj21.renderer.material.color = a221;
					
					var a2l22 = 0.3f;
			var a222 = toka2Obj22.renderer.material.color;
			a222.a = a2l22;
			toka2Obj22.renderer.material.color = a222;
			//animation3
					float a3l1 = 0.3f;
			// Group three alpha, over its eighteen parts.
			var a3l1c = toka3Obj1.renderer.material.color;
			a3l1c.a = a3l1;
			toka3Obj1.renderer.material.color = a3l1c;
					
					float a3l2 = 0.3f;
			var a3l2d = toka3Obj2.renderer.material.color;
			a3l2d.a = a3l2;
			toka3Obj2.renderer.material.color = a3l2d;
					
					float a3l3 = 0.3f;
			var a3l3n = toka3Obj3.renderer.material.color;
			a3l3n.a = a3l3;
			toka3Obj3.renderer.material.color = a3l3n;
					
					float a3l4 = 0.3f;
			var a3l4n = toka3Obj4.renderer.material.color;
			a3l4n.a = a3l4;
			toka3Obj4.renderer.material.color = a3l4n;
					
					float a3l8 = 0.3f;
			var a3l5 = toka3Obj8.renderer.material.color;
			a3l5.a = a3l8;
			toka3Obj8.renderer.material.color = a3l5;
					
					float a3l9 = 0.3f;
			var a3l9n = toka3Obj9.renderer.material.color;
			a3l9n.a = a3l9;
			toka3Obj9.renderer.material.color = a3l9n;
					
					float a3l10 = 0.3f;
			var a3l10n = toka3Obj10.renderer.material.color;
			a3l10n.a = a3l10;
			toka3Obj10.renderer.material.color = a3l10n;
					
					float a3l11 = 0.3f;
			var a3l11n = toka3Obj11.renderer.material.color;
			a3l11n.a = a3l11;
			toka3Obj11.renderer.material.color = a3l11n;
					
					float a3l12 = 0.3f;
			var a3l12n = toka3Obj12.renderer.material.color;
			a3l12n.a = a3l12;
			toka3Obj12.renderer.material.color = a3l12n;
					
					var a3l13 = 0.3f;
			var a3l13n = toka3Obj13.renderer.material.color;
			a3l13n.a = a3l13;
			toka3Obj13.renderer.material.color = a3l13n;
					
					var a3l15 = 0.3f;
			var a3l15n = toka3Obj15.renderer.material.color;
			a3l15n.a = a3l15;
			toka3Obj15.renderer.material.color = a3l15n;
					
					float a3l16 = 0.3f;
			var a3l16n = toka3Obj16.renderer.material.color;
			a3l16n.a = a3l16;
			toka3Obj16.renderer.material.color = a3l16n;
					
					float a3l17 = 0.3f;
			var a3l17n = toka3Obj17.renderer.material.color;
			a3l17n.a = a3l17;
			toka3Obj17.renderer.material.color = a3l17n;
					
					float a3l18 = 0.3f;
			var a3l18n = toka3Obj18.renderer.material.color;
			a3l18n.a = a3l18;
			toka3Obj18.renderer.material.color = a3l18n;
					
					float a3l19 = 0.3f;
			var a3l19n = toka3Obj19.renderer.material.color;
			a3l19n.a = a3l19;
			toka3Obj19.renderer.material.color = a3l19n;
					
					float a3l20 = 0.3f;
			var a3l20n = toka3Obj20.renderer.material.color;
			a3l20n.a = a3l20;
			toka3Obj20.renderer.material.color = a3l20n;
					
					float a3l21 = 0.3f;
			var a3l21n = toka3Obj21.renderer.material.color;
			a3l21n.a = a3l21;
			toka3Obj21.renderer.material.color = a3l21n;
					
					float a3l22 = 0.3f;
			var a3l22n = toka3Obj22.renderer.material.color;
			a3l22n.a = a3l22;
			toka3Obj22.renderer.material.color = a3l22n;
			//animation4
					float a4l1 = 0.3f;
			// Group four alpha. After this block all eighty parts have alpha 0.3.
			var a4l1n = toka4Obj1.renderer.material.color;
			a4l1n.a = a4l1;
			toka4Obj1.renderer.material.color = a4l1n;
					
					float a4l2 = 0.3f;
			var a4l2n = toka4Obj2.renderer.material.color;
			a4l2n.a = a4l2;
			toka4Obj2.renderer.material.color = a4l2n;
					
					float a4l3 = 0.3f;
			var a4l3n = toka4Obj3.renderer.material.color;
			a4l3n.a = a4l3;
			toka4Obj3.renderer.material.color = a4l3n;
					
					float a4l4 = 0.3f;
			var a4l4n = toka4Obj4.renderer.material.color;
			a4l4n.a = a4l4;
			toka4Obj4.renderer.material.color = a4l4n;
					
					float a4l8 = 0.3f;
			var a4l8n = toka4Obj8.renderer.material.color;
			a4l8n.a = a4l8;
			toka4Obj8.renderer.material.color = a4l8n;
					
					float a4l9 = 0.3f;
			var a4l9n = toka4Obj9.renderer.material.color;
			a4l9n.a = a4l9;
			toka4Obj9.renderer.material.color = a4l9n;
					
					float a4l10 = 0.3f;
			var a4l10n = toka4Obj10.renderer.material.color;
			a4l10n.a = a4l10;
			toka4Obj10.renderer.material.color = a4l10n;
					
					float a4l11 = 0.3f;
			var a4l11n = toka4Obj11.renderer.material.color;
			a4l11n.a = a4l11;
			toka4Obj11.renderer.material.color = a4l11n;
					
					float a4l12 = 0.3f;
			var a4l12n = toka4Obj12.renderer.material.color;
			a4l12n.a = a4l12;
			toka4Obj12.renderer.material.color = a4l12n;
					
					float a4l13 = 0.3f;
			var a4l13n = toka4Obj13.renderer.material.color;
			a4l13n.a = a4l13;
			toka4Obj13.renderer.material.color = a4l13n;
					
					float a4l15 = 0.3f;
			var a4l15n = toka4Obj15.renderer.material.color;
			a4l15n.a = a4l15;
			toka4Obj15.renderer.material.color = a4l15n;
					
					float a4l16 = 0.3f;
			var a4l16n = toka4Obj16.renderer.material.color;
			a4l16n.a = a4l16;
			toka4Obj16.renderer.material.color = a4l16n;
					
					float a4l17 = 0.3f;
			var a4l17n = toka4Obj17.renderer.material.color;
			a4l17n.a = a4l17;
			toka4Obj17.renderer.material.color = a4l17n;
					
					float a4l18 = 0.3f;
			var a4l18n = toka4Obj18.renderer.material.color;
			a4l18n.a = a4l18;
			toka4Obj18.renderer.material.color = a4l18n;
					
					float a4l19 = 0.3f;
			var a4l19n = toka4Obj19.renderer.material.color;
			a4l19n.a = a4l19;
			toka4Obj19.renderer.material.color = a4l19n;
					
					float a4l20 = 0.3f;
			var a4l20n = toka4Obj20.renderer.material.color;
			a4l20n.a = a4l20;
			toka4Obj20.renderer.material.color = a4l20n;
					
					float a4l21 = 0.3f;
			var a4l21n = toka4Obj21.renderer.material.color;
			a4l21n.a = a4l21;
			toka4Obj21.renderer.material.color = a4l21n;
					
					float a4l22 = 0.3f;
			var a4l22n = toka4Obj22.renderer.material.color;
			a4l22n.a = a4l22;
			toka4Obj22.renderer.material.color = a4l22n;
				
				
				
			}
			}
			// Release frame. It runs whether or not the drag changed anything, so every release
			// resets all parts and collapses atObj, even after a plain click.
			if (Input.GetMouseButtonUp (0)) {
				// All three axes go to 0, collapsing atObj. The next changed drag with a matching
				// marker brings it back to (1,1,1).
				var sXc = atObj.transform.localScale;
				sXc.x = 0;
				atObj.transform.localScale = sXc;
				
				var sYc = atObj.transform.localScale;
				sYc.y = 0;
				atObj.transform.localScale = sYc;
				
				var sZc = atObj.transform.localScale;
				sZc.z = 0;
				atObj.transform.localScale = sZc;
				
				// Diffuse goes to a few body parts and Reflective/Specular to the rest, each
				// looked up by its built-in name on every release.
				Shader shader5 = Shader.Find("Diffuse");
				Shader shader6 = Shader.Find("Reflective/Specular");
				//part1
			tokaObj1.renderer.material.shader = shader6;
			tokaObj2.renderer.material.shader = shader6;
			tokaObj3.renderer.material.shader = shader5;
			tokaObj4.renderer.material.shader = shader6;
			tokaObj5.renderer.material.shader = shader6;
			tokaObj6.renderer.material.shader = shader6;
			tokaObj7.renderer.material.shader = shader5;
			tokaObj8.renderer.material.shader = shader6;
			tokaObj9.renderer.material.shader = shader6;
			tokaObj10.renderer.material.shader = shader6;
			tokaObj11.renderer.material.shader = shader6;
			tokaObj12.renderer.material.shader = shader6;
			tokaObj13.renderer.material.shader = shader6;
			tokaObj14.renderer.material.shader = shader6;
			tokaObj15.renderer.material.shader = shader6;
			tokaObj16.renderer.material.shader = shader6;
			tokaObj17.renderer.material.shader = shader6;
			tokaObj18.renderer.material.shader = shader6;
			tokaObj19.renderer.material.shader = shader6;
			tokaObj20.renderer.material.shader = shader6;
			tokaObj21.renderer.material.shader = shader6;
			tokaObj22.renderer.material.shader = shader6;
			//part2
			toka2Obj1.renderer.material.shader = shader6;
			toka2Obj2.renderer.material.shader = shader6;
			toka2Obj3.renderer.material.shader = shader5;
			toka2Obj4.renderer.material.shader = shader6;
			toka2Obj5.renderer.material.shader = shader6;
			toka2Obj6.renderer.material.shader = shader6;
			toka2Obj7.renderer.material.shader = shader5;
			toka2Obj8.renderer.material.shader = shader6;
			toka2Obj9.renderer.material.shader = shader6;
			toka2Obj10.renderer.material.shader = shader6;
			toka2Obj11.renderer.material.shader = shader6;
			toka2Obj12.renderer.material.shader = shader6;
			toka2Obj13.renderer.material.shader = shader6;
			toka2Obj14.renderer.material.shader = shader6;
			toka2Obj15.renderer.material.shader = shader6;
			toka2Obj16.renderer.material.shader = shader6;
			toka2Obj17.renderer.material.shader = shader6;
			toka2Obj18.renderer.material.shader = shader6;
			toka2Obj19.renderer.material.shader = shader6;
			toka2Obj20.renderer.material.shader = shader6;
			toka2Obj21.renderer.material.shader = shader6;
			toka2Obj22.renderer.material.shader = shader6;
			//part3
			toka3Obj1.renderer.material.shader = shader6;
			toka3Obj2.renderer.material.shader = shader6;
			// In groups three and four only number 3 gets Diffuse. Number 8, whose base name
			// differs here, gets Reflective/Specular like the rest.
			toka3Obj3.renderer.material.shader = shader5;
			toka3Obj4.renderer.material.shader = shader6;
			toka3Obj8.renderer.material.shader = shader6;
			toka3Obj9.renderer.material.shader = shader6;
			toka3Obj10.renderer.material.shader = shader6;
			toka3Obj11.renderer.material.shader = shader6;
			toka3Obj12.renderer.material.shader = shader6;
			toka3Obj13.renderer.material.shader = shader6;
			toka3Obj15.renderer.material.shader = shader6;
			toka3Obj16.renderer.material.shader = shader6;
			toka3Obj17.renderer.material.shader = shader6;
			toka3Obj18.renderer.material.shader = shader6;
			toka3Obj19.renderer.material.shader = shader6;
			toka3Obj20.renderer.material.shader = shader6;
			toka3Obj21.renderer.material.shader = shader6;
			toka3Obj22.renderer.material.shader = shader6;
			//part4
			toka4Obj1.renderer.material.shader = shader6;
			toka4Obj2.renderer.material.shader = shader6;
			toka4Obj3.renderer.material.shader = shader5;
			toka4Obj4.renderer.material.shader = shader6;
			toka4Obj8.renderer.material.shader = shader6;
			toka4Obj9.renderer.material.shader = shader6;
			toka4Obj10.renderer.material.shader = shader6;
			toka4Obj11.renderer.material.shader = shader6;
			toka4Obj12.renderer.material.shader = shader6;
			toka4Obj13.renderer.material.shader = shader6;
			toka4Obj15.renderer.material.shader = shader6;
			toka4Obj16.renderer.material.shader = shader6;
			toka4Obj17.renderer.material.shader = shader6;
			toka4Obj18.renderer.material.shader = shader6;
			toka4Obj19.renderer.material.shader = shader6;
			toka4Obj20.renderer.material.shader = shader6;
			toka4Obj21.renderer.material.shader = shader6;
			toka4Obj22.renderer.material.shader = shader6;
				
				// Alpha goes back to 1 for every part, making each fully opaque; the RGB of each
				// material stays as it was.
				float a1a = 1f;
			var a1aa = tokaObj1.renderer.material.color;
			a1aa.a = a1a;
			tokaObj1.renderer.material.color = a1aa;
					
					float a2a = 1f;
			var a2aa = tokaObj2.renderer.material.color;
			a2aa.a = a2a;
			tokaObj2.renderer.material.color = a2aa;
					
					float a3a = 1f;
			var a3aa = tokaObj3.renderer.material.color;
			a3aa.a = a3a;
			tokaObj3.renderer.material.color = a3aa;
					
					float a4a = 1f;
			var a4aa = tokaObj4.renderer.material.color;
			a4aa.a = a4a;
			tokaObj4.renderer.material.color = a4aa;
					
					float a5a = 1f;
			var a5aa = tokaObj5.renderer.material.color;
			a5aa.a = a5a;
			tokaObj5.renderer.material.color = a5aa;
					
					float a6a = 1f;
			var a6aa = tokaObj6.renderer.material.color;
			a6aa.a = a6a;
			tokaObj6.renderer.material.color = a6aa;
					
					float a7a = 1f;
			var a7aa = tokaObj7.renderer.material.color;
			a7aa.a = a7a;
			tokaObj7.renderer.material.color = a7aa;
					
					float a8a = 1f;
			var a8aa = tokaObj8.renderer.material.color;
			a8aa.a = a8a;
			tokaObj8.renderer.material.color = a8aa;
					
					float a9a = 1f;
			var a9aa = tokaObj9.renderer.material.color;
			a9aa.a = a9a;
			tokaObj9.renderer.material.color = a9aa;
					
					float a10a = 1f;
			var a10aa = tokaObj10.renderer.material.color;
			a10aa.a = a10a;
			tokaObj10.renderer.material.color = a10aa;
					
					float a11a = 1f;
			var a11aa = tokaObj11.renderer.material.color;
			a11aa.a = a11a;
			tokaObj11.renderer.material.color = a11aa;
					
					float a12a = 1f;
			var a12aa = tokaObj12.renderer.material.color;
			a12aa.a = a12a;
			tokaObj12.renderer.material.color = a12aa;
					
					float a13a = 1f;
			var a13aa = tokaObj13.renderer.material.color;
			a13aa.a = a13a;
			tokaObj13.renderer.material.color = a13aa;
					
					float a14a = 1f;
			var a14aa = tokaObj14.renderer.material.color;
			a14aa.a = a14a;
			tokaObj14.renderer.material.color = a14aa;
					
					float a15a = 1f;
			var a15aa = tokaObj15.renderer.material.color;
			a15aa.a = a15a;
			tokaObj15.renderer.material.color = a15aa;
					
					float a16a = 1f;
			var a16aa = tokaObj16.renderer.material.color;
			a16aa.a = a16a;
			tokaObj16.renderer.material.color = a16aa;
					
					float a17a = 1f;
			var a17aa = tokaObj17.renderer.material.color;
			a17aa.a = a17a;
			tokaObj17.renderer.material.color = a17aa;
					
					float a18a = 1f;
			var a18aa = tokaObj18.renderer.material.color;
			a18aa.a = a18a;
			tokaObj18.renderer.material.color = a18aa;
					
					float a19a = 1f;
			var a19aa = tokaObj19.renderer.material.color;
			a19aa.a = a19a;
			tokaObj19.renderer.material.color = a19aa;
					
					float a20a = 1f;
			var a20aa = tokaObj20.renderer.material.color;
			a20aa.a = a20a;
			tokaObj20.renderer.material.color = a20aa;
					
					float a21a = 1f;
			var a21aa = tokaObj21.renderer.material.color;
			a21aa.a = a21a;
			tokaObj21.renderer.material.color = a21aa;
					
					float a22a = 1f;
			var a22aa = tokaObj22.renderer.material.color;
			a22aa.a = a22a;
			tokaObj22.renderer.material.color = a22aa;
					//toka2
					float a2l1a = 1f;
			var a21nn = toka2Obj1.renderer.material.color;
			a21nn.a = a2l1a;
			toka2Obj1.renderer.material.color = a21nn;
					
					float a2l2a = 1f;
			var a22nn = toka2Obj2.renderer.material.color;
			a22nn.a = a2l2a;
			toka2Obj2.renderer.material.color = a22nn;
					
					float a2l3a = 1f;
			var a23aa = toka2Obj3.renderer.material.color;
			a23aa.a = a2l3a;
			toka2Obj3.renderer.material.color = a23aa;
					
					float a2l4a = 1f;
			var a24aa = toka2Obj4.renderer.material.color;
			a24aa.a = a2l4a;
			toka2Obj4.renderer.material.color = a24aa;
					
					float a2l5a = 1f;
			var a25aa = toka2Obj5.renderer.material.color;
			a25aa.a = a2l5a;
			toka2Obj5.renderer.material.color = a25aa;
					
					float a2l6a = 1f;
			var a26aa = toka2Obj6.renderer.material.color;
			a26aa.a = a2l6a;
			toka2Obj6.renderer.material.color = a26aa;
					
					float a2l7a = 1f;
			var a27aa = toka2Obj7.renderer.material.color;
			a27aa.a = a2l7a;
			toka2Obj7.renderer.material.color = a27aa;
					
					float a2l8a = 1f;
			var a28aa = toka2Obj8.renderer.material.color;
			a28aa.a = a2l8a;
			toka2Obj8.renderer.material.color = a28aa;
					
					float a2l9a = 1f;
			var a29aa = toka2Obj9.renderer.material.color;
			a29aa.a = a2l9a;
			toka2Obj9.renderer.material.color = a29aa;
					
					float a2l10a = 1f;
			var a20nn = toka2Obj10.renderer.material.color;
			a20nn.a = a2l10a;
			toka2Obj10.renderer.material.color = a20nn;
					
					float a2l11a = 1f;
			var a211aa = toka2Obj11.renderer.material.color;
			a211aa.a = a2l11a;
			toka2Obj11.renderer.material.color = a211aa;
					
					float a2l12a = 1f;
			var a212aa = toka2Obj12.renderer.material.color;
			a212aa.a = a2l12a;
			toka2Obj12.renderer.material.color = a212aa;
					
					float a2l13a = 1f;
			var a213aa = toka2Obj13.renderer.material.color;
			a213aa.a = a2l13a;
			toka2Obj13.renderer.material.color = a213aa;
					
					float a2l14a = 1f;
			var a214aa = toka2Obj14.renderer.material.color;
			a214aa.a = a2l14a;
			toka2Obj14.renderer.material.color = a214aa;
					
					float a2l15a = 1f;
			var a215aa = toka2Obj15.renderer.material.color;
			a215aa.a = a2l15a;
			toka2Obj15.renderer.material.color = a215aa;
					
					float a2l16a = 1f;
			var a216aa = toka2Obj16.renderer.material.color;
			a216aa.a = a2l16a;
			toka2Obj16.renderer.material.color = a216aa;
					
					float a2l17a = 1f;
			var a217aa = toka2Obj17.renderer.material.color;
			a217aa.a = a2l17a;
			toka2Obj17.renderer.material.color = a217aa;
					
					float a2l18a = 1f;
			var a218aa = toka2Obj18.renderer.material.color;
			a218aa.a = a2l18a;
			toka2Obj18.renderer.material.color = a218aa;
					
					float a2l19a = 1f;
			var a219aa = toka2Obj19.renderer.material.color;
			a219aa.a = a2l19a;
			toka2Obj19.renderer.material.color = a219aa;
					
					float a2l20a = 1f;
			var a220aa = toka2Obj20.renderer.material.color;
			a220aa.a = a2l20a;
			toka2Obj20.renderer.material.color = a220aa;
					
					float a2l21a = 1f;
			var a221aa = toka2Obj21.renderer.material.color;
			a221aa.a = a2l21a;
			toka2Obj21.renderer.material.color = a221aa;
					
					float a2l22a = 1f;
			var a222aa = toka2Obj22.renderer.material.color;
			a222aa.a = a2l22a;
			toka2Obj22.renderer.material.color = a222aa;
					//toka3
					float a3l1a = 1f;
			var a3l1c1 = toka3Obj1.renderer.material.color;
			a3l1c1.a = a3l1a;
			toka3Obj1.renderer.material.color = a3l1c1;
					
					float a3l2a = 1f;
			var a3l2d1 = toka3Obj2.renderer.material.color;
			a3l2d1.a = a3l2a;
			toka3Obj2.renderer.material.color = a3l2d1;
					
					float a3l3a = 1f;
			var a3l3n1 = toka3Obj3.renderer.material.color;
			a3l3n1.a = a3l3a;
			toka3Obj3.renderer.material.color = a3l3n1;
					
					float a3l4a = 1f;
			var a3l4n1 = toka3Obj4.renderer.material.color;
			a3l4n1.a = a3l4a;
			toka3Obj4.renderer.material.color = a3l4n1;
					
					float a3l8a = 1f;
			var a3l5a = toka3Obj8.renderer.material.color;
			a3l5a.a = a3l8a;
			toka3Obj8.renderer.material.color = a3l5a;
					
					float a3l9a = 1f;
			var a3l9n1 = toka3Obj9.renderer.material.color;
			a3l9n1.a = a3l9a;
			toka3Obj9.renderer.material.color = a3l9n1;
					
					var a3l10a = 1f;
			var a3l10n1 = toka3Obj10.renderer.material.color;
			a3l10n1.a = a3l10a;
			toka3Obj10.renderer.material.color = a3l10n1;
					
					float a3l11a = 1f;
			var a3l11n1 = toka3Obj11.renderer.material.color;
			a3l11n1.a = a3l11a;
			toka3Obj11.renderer.material.color = a3l11n1;
					
					float a3l12a = 1f;
			var a3l12n1 = toka3Obj12.renderer.material.color;
			a3l12n1.a = a3l12a;
			toka3Obj12.renderer.material.color = a3l12n1;
					
					float a3l13a = 1f;
			var a3l13n1 = toka3Obj13.renderer.material.color;
			a3l13n1.a = a3l13a;
			toka3Obj13.renderer.material.color = a3l13n1;
					
					float a3l15a = 1f;
			var a3l15n1 = toka3Obj15.renderer.material.color;
			a3l15n1.a = a3l15a;
			toka3Obj15.renderer.material.color = a3l15n1;
					
					float a3l16a = 1f;
			var a3l16n1 = toka3Obj16.renderer.material.color;
			a3l16n1.a = a3l16a;
			toka3Obj16.renderer.material.color = a3l16n1;
					
					float a3l17a = 1f;
			var a3l17n1 = toka3Obj17.renderer.material.color;
			a3l17n1.a = a3l17a;
			toka3Obj17.renderer.material.color = a3l17n1;
					
					float a3l18a = 1f;
			var a3l18n1 = toka3Obj18.renderer.material.color;
			a3l18n1.a = a3l18a;
			toka3Obj18.renderer.material.color = a3l18n1;
					
					float a3l19a = 1f;
			var a3l19n1 = toka3Obj19.renderer.material.color;
			a3l19n1.a = a3l19a;
			toka3Obj19.renderer.material.color = a3l19n1;
					
					float a3l20a = 1f;
			var a3l20n1 = toka3Obj20.renderer.material.color;
			a3l20n1.a = a3l20a;
			toka3Obj20.renderer.material.color = a3l20n1;
					
					float a3l21a = 1f;
			var a3l21n1 = toka3Obj21.renderer.material.color;
			a3l21n1.a = a3l21a;
			toka3Obj21.renderer.material.color = a3l21n1;
					
					float a3l22a = 1f;
			var a3l22n1 = toka3Obj22.renderer.material.color;
			a3l22n1.a = a3l22a;
			toka3Obj22.renderer.material.color = a3l22n1;
					//toka4
					float a4l1a = 1f;
			var a4l1n1 = toka4Obj1.renderer.material.color;
			a4l1n1.a = a4l1a;
			toka4Obj1.renderer.material.color = a4l1n1;
					
					float a4l2a = 1f;
			var a4l2n1 = toka4Obj2.renderer.material.color;
			a4l2n1.a = a4l2a;
			toka4Obj2.renderer.material.color = a4l2n1;
					
					float a4l3a = 1f;
			var a4l3n1 = toka4Obj3.renderer.material.color;
			a4l3n1.a = a4l3a;
			toka4Obj3.renderer.material.color = a4l3n1;
					
					float a4l4a = 1f;
			var a4l4n1 = toka4Obj4.renderer.material.color;
			a4l4n1.a = a4l4a;
			toka4Obj4.renderer.material.color = a4l4n1;
					
					float a4l8a = 1f;
			var a4l8n1 = toka4Obj8.renderer.material.color;
			a4l8n1.a = a4l8a;
			toka4Obj8.renderer.material.color = a4l8n1;
					
					float a4l9a = 1f;
			var a4l9n1 = toka4Obj9.renderer.material.color;
			a4l9n1.a = a4l9a;
			toka4Obj9.renderer.material.color = a4l9n1;
					
					float a4l10a = 1f;
			var a4l10n1 = toka4Obj10.renderer.material.color;
			a4l10n1.a = a4l10a;
			toka4Obj10.renderer.material.color = a4l10n1;
					
					float a4l11a = 1f;
			var a4l11n1 = toka4Obj11.renderer.material.color;
			a4l11n1.a = a4l11a;
			toka4Obj11.renderer.material.color = a4l11n1;
					
					float a4l12a = 1f;
			var a4l12n1 = toka4Obj12.renderer.material.color;
			a4l12n1.a = a4l12a;
			toka4Obj12.renderer.material.color = a4l12n1;
					
					float a4l13a = 1f;
			var a4l13n1 = toka4Obj13.renderer.material.color;
			a4l13n1.a = a4l13a;
			toka4Obj13.renderer.material.color = a4l13n1;
					
					float a4l15a = 1f;
			var a4l15n1 = toka4Obj15.renderer.material.color;
			a4l15n1.a = a4l15a;
			toka4Obj15.renderer.material.color = a4l15n1;
					
					float a4l16a = 1f;
			var a4l16n1 = toka4Obj16.renderer.material.color;
			a4l16n1.a = a4l16a;
			toka4Obj16.renderer.material.color = a4l16n1;
					
					float a4l17a = 1f;
			var a4l17n1 = toka4Obj17.renderer.material.color;
			a4l17n1.a = a4l17a;
			toka4Obj17.renderer.material.color = a4l17n1;
					
					float a4l18a = 1f;
			var a4l18n1 = toka4Obj18.renderer.material.color;
			a4l18n1.a = a4l18a;
			toka4Obj18.renderer.material.color = a4l18n1;
					
					float a4l19a = 1f;
			var a4l19n1 = toka4Obj19.renderer.material.color;
			a4l19n1.a = a4l19a;
			toka4Obj19.renderer.material.color = a4l19n1;
					
					float a4l20a = 1f;
			var a4l20n1 = toka4Obj20.renderer.material.color;
			a4l20n1.a = a4l20a;
			toka4Obj20.renderer.material.color = a4l20n1;
					
					float a4l21a = 1f;
			var a4l21n1 = toka4Obj21.renderer.material.color;
			a4l21n1.a = a4l21a;
			toka4Obj21.renderer.material.color = a4l21n1;
					
					float a4l22a = 1f;
			var a4l22n1 = toka4Obj22.renderer.material.color;
			a4l22n1.a = a4l22a;
			toka4Obj22.renderer.material.color = a4l22n1;
			
			}
			
	}
	
	/// <summary>
	/// Draws the rotation slider and sets RotateTarget's local rotation only when the user moves
	/// it. Update sees the new slidervalue on its next frame.
	/// </summary>
	public virtual void  OnGUI (){
		
		// GUI.depth 1 places this GUI behind any script drawing at a lower depth value.
		GUI.skin = skin;
		GUI.depth = 1;
		
		// The GUI is laid out for a 1280-wide screen and scaled uniformly by the width alone.
		// Example: at 1920 wide, scl is 1.5, so the slider rect (440, 668, 396, 40) lands at (660,
		// 1002) with size 594 by 60. The vertical position scales with width as well, not with
		// height.
		var scl = Screen.width / 1280.0f ;
		var scl2 = Matrix4x4.Scale(new Vector3(scl, scl, scl)) ;
		
		GUI.matrix = scl2 ;
		
		// The left end gives 0.71 and the right end -0.71, so dragging right lowers the value.
		// With no user input the value passed in comes back unchanged.
		slidervalue = GUI.HorizontalSlider (new Rect(440,668,396,40), slidervalue, 0.71f, -0.71f);
		
		// GUI.changed is true only when a control in this call changed its value, so the rotation
		// is written on user input and not on every repaint.
		if (GUI.changed) {
			Debug.Log("slidervalue "+slidervalue);
			// A turn about z alone: z takes the slider value and w keeps the quaternion at unit
			// length, so the same value always gives the same angle whatever the turn before it.
			var qtrn = new Quaternion(0, 0, 0, Mathf.Sqrt(1 - slidervalue * slidervalue));
			// Example: slidervalue 0.5 gives w = sqrt(0.75) ≈ 0.866, a turn of 2·asin(0.5) = 60
			// degrees about z. The slider ends at ±0.71 give w ≈ 0.704 and about ±90.5 degrees, so
			// the full slider spans roughly 181 degrees.
			qtrn.z = slidervalue;
			// localRotation is replaced outright, so any x or y rotation the target had relative
			// to its parent is dropped and turns do not add up across slider moves. Update notices
			// the turn through slidervalue, not through the rotation itself.
			RotateTarget.transform.localRotation = qtrn;
			
		}
		
	}
}
