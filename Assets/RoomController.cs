/*
 * Fades four groups of scene objects to a see-through look while the left mouse button is down,
 * restores opaque shaders when it comes up, and turns one object about z from an on-screen slider.
 * Start looks up every object by exact name once, and Update and OnGUI then use those fields each
 * frame without null checks, so Start must have found them all first. Update reacts to the left
 * mouse button on two paths: every frame it is held, it re-applies a transparent shader with alpha
 * 0.3 and may show atObj through its scale; on the frame it is released, it restores fixed
 * shaders, alpha 1 and a zero scale. OnGUI draws a slider scaled to the screen width, writes
 * KtObject's local rotation from its value and toggles PlayerY. The two methods share no fields
 * they both write; they are linked only through the mouse button state they each read.
 */
using System;
using UnityEngine;

/// <summary>
/// Keeps the parts of four kitchen units (the tokaObj, toka2Obj, toka3Obj and toka4Obj groups)
/// see-through while the left mouse button is held, and puts fixed shaders back on release. While
/// the button is held, atObj is switched on by scaling it to 1 whenever one of the four hinge
/// markers has an x scale of exactly 1. The OnGUI slider turns KtObject about z and turns PlayerY
/// off from the slider's first move until the button is let go.
/// </summary>
[Serializable]
public class RoomController : MonoBehaviour
{
	/// <summary>
	/// Only its local rotation is ever written, from OnGUI and only on calls where the slider
	/// changed; any inspector value in this field is replaced by the lookup in Start.
	/// </summary>
	public GameObject KtObject;
	/// <summary>
	/// Its whole hierarchy is switched on and off by OnGUI. Nothing here reads its active state
	/// back, so it ends each GUI call in whatever state that call set.
	/// </summary>
	public GameObject PlayerY;
	/// <summary>
	/// Shown and hidden only through its local scale, never through its active state: Update writes
	/// (1,1,1) during a hold when a hinge test passes and (0,0,0) on every release.
	/// </summary>
	public GameObject atObj;
	/// <summary>
	/// Only the local x scale of the four hinge fields is read, in Update and only while the button
	/// is held. They are tested in declaration order, and any single one passing is enough.
	/// </summary>
	public GameObject LeftHinge;
	/// <summary>
	/// Tested only when LeftHinge's x scale is not exactly 1; its result then decides the outcome
	/// alone, as the two rear hinges are tested after it.
	/// </summary>
	public GameObject RightHinge;
	/// <summary>
	/// Tested only when neither front hinge's x scale is exactly 1.
	/// </summary>
	public GameObject LeftRearHinge;
	/// <summary>
	/// Last in the chain; if this one is not exactly 1 either, atObj's scale is left as it was.
	/// </summary>
	public GameObject RightRearHinge;
	/// <summary>
	/// First of four object groups. The first two groups use the same part names, with the prefixes
	/// "rm" and "Lrm". The two rear groups use "ZLrm" and "ZRrm", and at some indices their names
	/// differ from the front groups'.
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
	/// Handled exactly like the first group, including the plain Diffuse shader that indices 3 and
	/// 7 get on release.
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
	/// Rear group found with the ZLrm prefix. On release only index 3 here gets the plain Diffuse
	/// shader; every other object in the group gets Reflective/Specular.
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
	/// Matches the ZLrm group index for index, using the ZRrm prefix; Update and the release branch
	/// treat the two rear groups identically.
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
	/// The slider keeps this between -0.71 and 0.71. Because it is public, its first value comes
	/// from the inspector, but that value reaches KtObject only once the slider is changed, since
	/// the rotation is not applied at start-up.
	/// </summary>
	public float slidervalue;
	/// <summary>
	/// Assigned to GUI.skin at the top of every OnGUI call, before the slider is drawn, so the
	/// slider is always drawn with it.
	/// </summary>
	public GUISkin skin;
	
	/// <summary>
	/// GameObject.Find matches the exact name, finds only active objects and returns null
	/// otherwise. Every name below must therefore belong to an active object when Start runs, or
	/// Update and OnGUI will later dereference a null field. Lookups happen once, so objects
	/// renamed or created after Start are not picked up.
	/// </summary>
	public virtual void Start()
	{
		// KtObject is only rotated by OnGUI, never looked up again, so this reference must stay
		// valid for the component's lifetime.
		KtObject = GameObject.Find("KT");
		// PlayerY has to be active here to be found; OnGUI deactivates it later, and Start does
		// not run again to look it up a second time.
		PlayerY = GameObject.Find("DragSC");
		// atObj must be active at start-up as well, which is why it is hidden with a zero scale
		// instead of by deactivating it.
		atObj = GameObject.Find("atari");
		// The four hinge markers are the only objects whose scale Update reads rather than writes.
		LeftHinge = GameObject.Find("nullrfmsL");
		RightHinge = GameObject.Find("nullrfmsR");
		LeftRearHinge = GameObject.Find("nullrfmsZL");
		RightRearHinge = GameObject.Find("nullrfmsZR");
		// First group. The second block uses the same part names in the same order with an L
		// prefix. Keep the two blocks aligned when adding a part, because the release branch
		// chooses the shader by index, and indices 3 and 7 get Diffuse in both groups.
		tokaObj1 = GameObject.Find("rm3renih");
		tokaObj2 = GameObject.Find("rmbar");
		tokaObj3 = GameObject.Find("rmbody");
		tokaObj4 = GameObject.Find("rmendpanelD");
		tokaObj5 = GameObject.Find("rmendpanelU");
		tokaObj6 = GameObject.Find("rmhabaki");
		tokaObj7 = GameObject.Find("rmhoodendpanel");
		tokaObj8 = GameObject.Find("rmhoodpanel");
		tokaObj9 = GameObject.Find("rmihana");
		tokaObj10 = GameObject.Find("rmkaran");
		tokaObj11 = GameObject.Find("rmkaranblack");
		tokaObj12 = GameObject.Find("rmkaranpanel");
		tokaObj13 = GameObject.Find("rmkekomi");
		tokaObj14 = GameObject.Find("rmkitchenpanel");
		tokaObj15 = GameObject.Find("rmsathood");
		tokaObj16 = GameObject.Find("rmshokusen");
		tokaObj17 = GameObject.Find("rmsinkfuta");
		tokaObj18 = GameObject.Find("rmsinkitem1");
		tokaObj19 = GameObject.Find("rmsinkitem2");
		tokaObj20 = GameObject.Find("rmtotte");
		tokaObj21 = GameObject.Find("rmvounter");
		tokaObj22 = GameObject.Find("rmDoor");
		// Second group: each field here pairs with the tokaObj field of the same index, which has
		// the same part name without the L.
		toka2Obj1 = GameObject.Find("Lrm3renih");
		toka2Obj2 = GameObject.Find("Lrmbar");
		toka2Obj3 = GameObject.Find("Lrmbody");
		toka2Obj4 = GameObject.Find("LrmendpanelD");
		toka2Obj5 = GameObject.Find("LrmendpanelU");
		toka2Obj6 = GameObject.Find("Lrmhabaki");
		toka2Obj7 = GameObject.Find("Lrmhoodendpanel");
		toka2Obj8 = GameObject.Find("Lrmhoodpanel");
		toka2Obj9 = GameObject.Find("Lrmihana");
		toka2Obj10 = GameObject.Find("Lrmkaran");
		toka2Obj11 = GameObject.Find("Lrmkaranblack");
		toka2Obj12 = GameObject.Find("Lrmkaranpanel");
		toka2Obj13 = GameObject.Find("Lrmkekomi");
		toka2Obj14 = GameObject.Find("Lrmkitchenpanel");
		toka2Obj15 = GameObject.Find("Lrmsathood");
		toka2Obj16 = GameObject.Find("Lrmshokusen");
		toka2Obj17 = GameObject.Find("Lrmsinkfuta");
		toka2Obj18 = GameObject.Find("Lrmsinkitem1");
		toka2Obj19 = GameObject.Find("Lrmsinkitem2");
		toka2Obj20 = GameObject.Find("Lrmtotte");
		toka2Obj21 = GameObject.Find("Lrmvounter");
		toka2Obj22 = GameObject.Find("LrmDoor");
		// Rear groups: the ZLrm and ZRrm blocks below use the same part names, index for index.
		toka3Obj1 = GameObject.Find("ZLrm3renih");
		toka3Obj2 = GameObject.Find("ZLrmbar");
		toka3Obj3 = GameObject.Find("ZLrmbody");
		toka3Obj4 = GameObject.Find("ZLrmendpanelD");
		toka3Obj8 = GameObject.Find("ZLrmsidehoodpanel");
		toka3Obj9 = GameObject.Find("ZLrmihana");
		toka3Obj10 = GameObject.Find("ZLrmkaran");
		toka3Obj11 = GameObject.Find("ZLrmkaranblack");
		toka3Obj12 = GameObject.Find("ZLrmkaranpanel");
		toka3Obj13 = GameObject.Find("ZLrmkekomi");
		toka3Obj15 = GameObject.Find("ZLrmsidehood");
		toka3Obj16 = GameObject.Find("ZLrmshokusen");
		toka3Obj17 = GameObject.Find("ZLrmsinkfuta");
		toka3Obj18 = GameObject.Find("ZLrmsinkitem1");
		toka3Obj19 = GameObject.Find("ZLrmsinkitem2");
		toka3Obj20 = GameObject.Find("ZLrmtotte");
		toka3Obj21 = GameObject.Find("ZLrmvounter");
		toka3Obj22 = GameObject.Find("ZLrmDoor");
		// Same part names as the ZLrm block just above, with the ZR prefix.
		toka4Obj1 = GameObject.Find("ZRrm3renih");
		toka4Obj2 = GameObject.Find("ZRrmbar");
		toka4Obj3 = GameObject.Find("ZRrmbody");
		toka4Obj4 = GameObject.Find("ZRrmendpanelD");
		toka4Obj8 = GameObject.Find("ZRrmsidehoodpanel");
		toka4Obj9 = GameObject.Find("ZRrmihana");
		toka4Obj10 = GameObject.Find("ZRrmkaran");
		toka4Obj11 = GameObject.Find("ZRrmkaranblack");
		toka4Obj12 = GameObject.Find("ZRrmkaranpanel");
		toka4Obj13 = GameObject.Find("ZRrmkekomi");
		toka4Obj15 = GameObject.Find("ZRrmsidehood");
		toka4Obj16 = GameObject.Find("ZRrmshokusen");
		toka4Obj17 = GameObject.Find("ZRrmsinkfuta");
		toka4Obj18 = GameObject.Find("ZRrmsinkitem1");
		toka4Obj19 = GameObject.Find("ZRrmsinkitem2");
		toka4Obj20 = GameObject.Find("ZRrmtotte");
		toka4Obj21 = GameObject.Find("ZRrmvounter");
		toka4Obj22 = GameObject.Find("ZRrmDoor");
	}
	
	/// <summary>
	/// Two separate checks run each frame. The held branch re-applies the transparent state on
	/// every frame the button is down, not only on the first. The release branch runs only on the
	/// frame the button comes up. The release branch comes second, so on any frame where both ran,
	/// the opaque state would be the one left.
	/// </summary>
	public virtual void Update()
	{
		// GetMouseButton is true on every frame the left button is down, including the first, so
		// everything in this block repeats on each of those frames.
		if (Input.GetMouseButton(0))
		{
			// The comparison is exact, so an x scale of 0.9999 does not count. If no hinge passes,
			// atObj keeps its current scale: once it reaches 1 during a hold it stays 1 until
			// release, even if the hinge changes. Example: LeftHinge x = 0 and RightRearHinge x =
			// 1 fall through to the last branch, which still gives (1,1,1).
			if (LeftHinge.transform.localScale.x == 1)
			{
				// Vector3 is a struct, so the scale read here is a copy and must be assigned back.
				// The three read-modify-write steps together give the same result as one
				// assignment of (1,1,1).
				Vector3 scale = atObj.transform.localScale;
				scale.x = 1;
				atObj.transform.localScale = scale;
				scale = atObj.transform.localScale;
				scale.y = 1;
				atObj.transform.localScale = scale;
				scale = atObj.transform.localScale;
				scale.z = 1;
				atObj.transform.localScale = scale;
			}
			else
			{
				// Every remaining branch writes the same (1,1,1), so the order of the tests only
				// decides which hinge is looked at first, not the result.
				if (RightHinge.transform.localScale.x == 1)
				{
					Vector3 scale = atObj.transform.localScale;
					scale.x = 1;
					atObj.transform.localScale = scale;
					scale = atObj.transform.localScale;
					scale.y = 1;
					atObj.transform.localScale = scale;
					scale = atObj.transform.localScale;
					scale.z = 1;
					atObj.transform.localScale = scale;
				}
				else if (LeftRearHinge.transform.localScale.x == 1)
				{
					// Reached only when both front hinges' x scales differ from 1.
					Vector3 scale = atObj.transform.localScale;
					scale.x = 1;
					atObj.transform.localScale = scale;
					scale = atObj.transform.localScale;
					scale.y = 1;
					atObj.transform.localScale = scale;
					scale = atObj.transform.localScale;
					scale.z = 1;
					atObj.transform.localScale = scale;
				}
				else if (RightRearHinge.transform.localScale.x == 1)
				{
					// Reached only when the other three hinges all failed the test.
					Vector3 scale = atObj.transform.localScale;
					scale.x = 1;
					atObj.transform.localScale = scale;
					scale = atObj.transform.localScale;
					scale.y = 1;
					atObj.transform.localScale = scale;
					scale = atObj.transform.localScale;
					scale.z = 1;
					atObj.transform.localScale = scale;
				}
			}
			// Shader.Find is called by name on every held frame and returns null if no shader with
			// that name is available. The one reference it returns is then assigned to every
			// object in all four groups.
			Shader shader = Shader.Find("Transparent/Diffuse");
			// Reading renderer.material gives each renderer its own material instance, so these
			// writes change only this object and not other objects that use the same material
			// asset.
			tokaObj1.renderer.material.shader = shader;
			tokaObj2.renderer.material.shader = shader;
			tokaObj3.renderer.material.shader = shader;
			tokaObj4.renderer.material.shader = shader;
			tokaObj5.renderer.material.shader = shader;
			tokaObj6.renderer.material.shader = shader;
			tokaObj7.renderer.material.shader = shader;
			tokaObj8.renderer.material.shader = shader;
			tokaObj9.renderer.material.shader = shader;
			tokaObj10.renderer.material.shader = shader;
			tokaObj11.renderer.material.shader = shader;
			tokaObj12.renderer.material.shader = shader;
			tokaObj13.renderer.material.shader = shader;
			tokaObj14.renderer.material.shader = shader;
			tokaObj15.renderer.material.shader = shader;
			tokaObj16.renderer.material.shader = shader;
			tokaObj17.renderer.material.shader = shader;
			tokaObj18.renderer.material.shader = shader;
			tokaObj19.renderer.material.shader = shader;
			tokaObj20.renderer.material.shader = shader;
			tokaObj21.renderer.material.shader = shader;
			tokaObj22.renderer.material.shader = shader;
			// The second group gets the same shader; all four groups are treated the same while
			// the button is held.
			toka2Obj1.renderer.material.shader = shader;
			toka2Obj2.renderer.material.shader = shader;
			toka2Obj3.renderer.material.shader = shader;
			toka2Obj4.renderer.material.shader = shader;
			toka2Obj5.renderer.material.shader = shader;
			toka2Obj6.renderer.material.shader = shader;
			toka2Obj7.renderer.material.shader = shader;
			toka2Obj8.renderer.material.shader = shader;
			toka2Obj9.renderer.material.shader = shader;
			toka2Obj10.renderer.material.shader = shader;
			toka2Obj11.renderer.material.shader = shader;
			toka2Obj12.renderer.material.shader = shader;
			toka2Obj13.renderer.material.shader = shader;
			toka2Obj14.renderer.material.shader = shader;
			toka2Obj15.renderer.material.shader = shader;
			toka2Obj16.renderer.material.shader = shader;
			toka2Obj17.renderer.material.shader = shader;
			toka2Obj18.renderer.material.shader = shader;
			toka2Obj19.renderer.material.shader = shader;
			toka2Obj20.renderer.material.shader = shader;
			toka2Obj21.renderer.material.shader = shader;
			toka2Obj22.renderer.material.shader = shader;
			// The rear groups use the same shader reference as the front groups.
			toka3Obj1.renderer.material.shader = shader;
			toka3Obj2.renderer.material.shader = shader;
			toka3Obj3.renderer.material.shader = shader;
			toka3Obj4.renderer.material.shader = shader;
			toka3Obj8.renderer.material.shader = shader;
			toka3Obj9.renderer.material.shader = shader;
			toka3Obj10.renderer.material.shader = shader;
			toka3Obj11.renderer.material.shader = shader;
			toka3Obj12.renderer.material.shader = shader;
			toka3Obj13.renderer.material.shader = shader;
			toka3Obj15.renderer.material.shader = shader;
			toka3Obj16.renderer.material.shader = shader;
			toka3Obj17.renderer.material.shader = shader;
			toka3Obj18.renderer.material.shader = shader;
			toka3Obj19.renderer.material.shader = shader;
			toka3Obj20.renderer.material.shader = shader;
			toka3Obj21.renderer.material.shader = shader;
			toka3Obj22.renderer.material.shader = shader;
			// Fourth group, the last to get the transparent shader before the alpha pass below.
			toka4Obj1.renderer.material.shader = shader;
			toka4Obj2.renderer.material.shader = shader;
			toka4Obj3.renderer.material.shader = shader;
			toka4Obj4.renderer.material.shader = shader;
			toka4Obj8.renderer.material.shader = shader;
			toka4Obj9.renderer.material.shader = shader;
			toka4Obj10.renderer.material.shader = shader;
			toka4Obj11.renderer.material.shader = shader;
			toka4Obj12.renderer.material.shader = shader;
			toka4Obj13.renderer.material.shader = shader;
			toka4Obj15.renderer.material.shader = shader;
			toka4Obj16.renderer.material.shader = shader;
			toka4Obj17.renderer.material.shader = shader;
			toka4Obj18.renderer.material.shader = shader;
			toka4Obj19.renderer.material.shader = shader;
			toka4Obj20.renderer.material.shader = shader;
			toka4Obj21.renderer.material.shader = shader;
			toka4Obj22.renderer.material.shader = shader;
			// Only alpha changes: the colour is read back from the material and its RGB is written
			// back unchanged, so tints survive the fade. Example: (0.8, 0.6, 0.4, 1) becomes (0.8,
			// 0.6, 0.4, 0.3). Repeating this on later held frames changes nothing, because the
			// value read back already has alpha 0.3.
			Color color = tokaObj1.renderer.material.color;
			// Color is also a struct, so setting alpha on this copy has no effect until the copy
			// is assigned back to the material.
			Color result13 = color;
			result13.a = 0.3f;
			tokaObj1.renderer.material.color = result13;
			Color color2 = tokaObj2.renderer.material.color;
			Color result14 = color2;
			result14.a = 0.3f;
			tokaObj2.renderer.material.color = result14;
			Color color3 = tokaObj3.renderer.material.color;
			Color result15 = color3;
			result15.a = 0.3f;
			tokaObj3.renderer.material.color = result15;
			Color color4 = tokaObj4.renderer.material.color;
			Color result16 = color4;
			result16.a = 0.3f;
			tokaObj4.renderer.material.color = result16;
			Color color5 = tokaObj5.renderer.material.color;
			Color result17 = color5;
			result17.a = 0.3f;
			tokaObj5.renderer.material.color = result17;
			Color color6 = tokaObj6.renderer.material.color;
			Color result18 = color6;
			result18.a = 0.3f;
			tokaObj6.renderer.material.color = result18;
			Color color7 = tokaObj7.renderer.material.color;
			Color result19 = color7;
			result19.a = 0.3f;
			tokaObj7.renderer.material.color = result19;
			Color color8 = tokaObj8.renderer.material.color;
			Color result20 = color8;
			result20.a = 0.3f;
			tokaObj8.renderer.material.color = result20;
			Color color9 = tokaObj9.renderer.material.color;
			Color result21 = color9;
			result21.a = 0.3f;
			tokaObj9.renderer.material.color = result21;
			Color color10 = tokaObj10.renderer.material.color;
			Color result22 = color10;
			result22.a = 0.3f;
			tokaObj10.renderer.material.color = result22;
			Color color11 = tokaObj11.renderer.material.color;
			Color result23 = color11;
			result23.a = 0.3f;
			tokaObj11.renderer.material.color = result23;
			Color color12 = tokaObj12.renderer.material.color;
			Color result24 = color12;
			result24.a = 0.3f;
			tokaObj12.renderer.material.color = result24;
			Color color13 = tokaObj13.renderer.material.color;
			Color result25 = color13;
			result25.a = 0.3f;
			tokaObj13.renderer.material.color = result25;
			Color color14 = tokaObj14.renderer.material.color;
			Color result26 = color14;
			result26.a = 0.3f;
			tokaObj14.renderer.material.color = result26;
			Color color15 = tokaObj15.renderer.material.color;
			Color result27 = color15;
			result27.a = 0.3f;
			tokaObj15.renderer.material.color = result27;
			Color color16 = tokaObj16.renderer.material.color;
			Color result28 = color16;
			result28.a = 0.3f;
			tokaObj16.renderer.material.color = result28;
			Color color17 = tokaObj17.renderer.material.color;
			Color result29 = color17;
			result29.a = 0.3f;
			tokaObj17.renderer.material.color = result29;
			Color color18 = tokaObj18.renderer.material.color;
			Color result30 = color18;
			result30.a = 0.3f;
			tokaObj18.renderer.material.color = result30;
			Color color19 = tokaObj19.renderer.material.color;
			Color result31 = color19;
			result31.a = 0.3f;
			tokaObj19.renderer.material.color = result31;
			Color color20 = tokaObj20.renderer.material.color;
			Color result32 = color20;
			result32.a = 0.3f;
			tokaObj20.renderer.material.color = result32;
			Color color21 = tokaObj21.renderer.material.color;
			Color result33 = color21;
			result33.a = 0.3f;
			tokaObj21.renderer.material.color = result33;
			Color color22 = tokaObj22.renderer.material.color;
			Color result34 = color22;
			result34.a = 0.3f;
			tokaObj22.renderer.material.color = result34;
			// Each object that got the transparent shader above also gets alpha 0.3 here; the two
			// passes cover the same set of objects.
			Color color23 = toka2Obj1.renderer.material.color;
			Color result35 = color23;
			result35.a = 0.3f;
			toka2Obj1.renderer.material.color = result35;
			Color color24 = toka2Obj2.renderer.material.color;
			Color result36 = color24;
			result36.a = 0.3f;
			toka2Obj2.renderer.material.color = result36;
			Color color25 = toka2Obj3.renderer.material.color;
			Color result37 = color25;
			result37.a = 0.3f;
			toka2Obj3.renderer.material.color = result37;
			Color color26 = toka2Obj4.renderer.material.color;
			Color result38 = color26;
			result38.a = 0.3f;
			toka2Obj4.renderer.material.color = result38;
			Color color27 = toka2Obj5.renderer.material.color;
			Color result39 = color27;
			result39.a = 0.3f;
			toka2Obj5.renderer.material.color = result39;
			Color color28 = toka2Obj6.renderer.material.color;
			Color result40 = color28;
			result40.a = 0.3f;
			toka2Obj6.renderer.material.color = result40;
			Color color29 = toka2Obj7.renderer.material.color;
			Color result41 = color29;
			result41.a = 0.3f;
			toka2Obj7.renderer.material.color = result41;
			Color color30 = toka2Obj8.renderer.material.color;
			Color result42 = color30;
			result42.a = 0.3f;
			toka2Obj8.renderer.material.color = result42;
			Color color31 = toka2Obj9.renderer.material.color;
			Color result43 = color31;
			result43.a = 0.3f;
			toka2Obj9.renderer.material.color = result43;
			Color color32 = toka2Obj10.renderer.material.color;
			Color result44 = color32;
			result44.a = 0.3f;
			toka2Obj10.renderer.material.color = result44;
			Color color33 = toka2Obj11.renderer.material.color;
			Color result45 = color33;
			result45.a = 0.3f;
			toka2Obj11.renderer.material.color = result45;
			Color color34 = toka2Obj12.renderer.material.color;
			Color result46 = color34;
			result46.a = 0.3f;
			toka2Obj12.renderer.material.color = result46;
			Color color35 = toka2Obj13.renderer.material.color;
			Color result47 = color35;
			result47.a = 0.3f;
			toka2Obj13.renderer.material.color = result47;
			Color color36 = toka2Obj14.renderer.material.color;
			Color result48 = color36;
			result48.a = 0.3f;
			toka2Obj14.renderer.material.color = result48;
			Color color37 = toka2Obj15.renderer.material.color;
			Color result49 = color37;
			result49.a = 0.3f;
			toka2Obj15.renderer.material.color = result49;
			Color color38 = toka2Obj16.renderer.material.color;
			Color result50 = color38;
			result50.a = 0.3f;
			toka2Obj16.renderer.material.color = result50;
			Color color39 = toka2Obj17.renderer.material.color;
			Color result51 = color39;
			result51.a = 0.3f;
			toka2Obj17.renderer.material.color = result51;
			Color color40 = toka2Obj18.renderer.material.color;
			Color result52 = color40;
			result52.a = 0.3f;
			toka2Obj18.renderer.material.color = result52;
			Color color41 = toka2Obj19.renderer.material.color;
			Color result53 = color41;
			result53.a = 0.3f;
			toka2Obj19.renderer.material.color = result53;
			Color color42 = toka2Obj20.renderer.material.color;
			Color result54 = color42;
			result54.a = 0.3f;
			toka2Obj20.renderer.material.color = result54;
			Color color43 = toka2Obj21.renderer.material.color;
			Color result55 = color43;
			result55.a = 0.3f;
			toka2Obj21.renderer.material.color = result55;
			Color color44 = toka2Obj22.renderer.material.color;
			Color result56 = color44;
			result56.a = 0.3f;
			toka2Obj22.renderer.material.color = result56;
			// Rear groups get the same 0.3 alpha as the front ones.
			Color color45 = toka3Obj1.renderer.material.color;
			Color result57 = color45;
			result57.a = 0.3f;
			toka3Obj1.renderer.material.color = result57;
			Color color46 = toka3Obj2.renderer.material.color;
			Color result58 = color46;
			result58.a = 0.3f;
			toka3Obj2.renderer.material.color = result58;
			Color color47 = toka3Obj3.renderer.material.color;
			Color result59 = color47;
			result59.a = 0.3f;
			toka3Obj3.renderer.material.color = result59;
			Color color48 = toka3Obj4.renderer.material.color;
			Color result60 = color48;
			result60.a = 0.3f;
			toka3Obj4.renderer.material.color = result60;
			Color color49 = toka3Obj8.renderer.material.color;
			Color result61 = color49;
			result61.a = 0.3f;
			toka3Obj8.renderer.material.color = result61;
			Color color50 = toka3Obj9.renderer.material.color;
			Color result62 = color50;
			result62.a = 0.3f;
			toka3Obj9.renderer.material.color = result62;
			Color color51 = toka3Obj10.renderer.material.color;
			Color result63 = color51;
			result63.a = 0.3f;
			toka3Obj10.renderer.material.color = result63;
			Color color52 = toka3Obj11.renderer.material.color;
			Color result64 = color52;
			result64.a = 0.3f;
			toka3Obj11.renderer.material.color = result64;
			Color color53 = toka3Obj12.renderer.material.color;
			Color result65 = color53;
			result65.a = 0.3f;
			toka3Obj12.renderer.material.color = result65;
			Color color54 = toka3Obj13.renderer.material.color;
			Color result66 = color54;
			result66.a = 0.3f;
			toka3Obj13.renderer.material.color = result66;
			Color color55 = toka3Obj15.renderer.material.color;
			Color result67 = color55;
			result67.a = 0.3f;
			toka3Obj15.renderer.material.color = result67;
			Color color56 = toka3Obj16.renderer.material.color;
			Color result68 = color56;
			result68.a = 0.3f;
			toka3Obj16.renderer.material.color = result68;
			Color color57 = toka3Obj17.renderer.material.color;
			Color result69 = color57;
			result69.a = 0.3f;
			toka3Obj17.renderer.material.color = result69;
			Color color58 = toka3Obj18.renderer.material.color;
			Color result70 = color58;
			result70.a = 0.3f;
			toka3Obj18.renderer.material.color = result70;
			Color color59 = toka3Obj19.renderer.material.color;
			Color result71 = color59;
			result71.a = 0.3f;
			toka3Obj19.renderer.material.color = result71;
			Color color60 = toka3Obj20.renderer.material.color;
			Color result72 = color60;
			result72.a = 0.3f;
			toka3Obj20.renderer.material.color = result72;
			Color color61 = toka3Obj21.renderer.material.color;
			Color result73 = color61;
			result73.a = 0.3f;
			toka3Obj21.renderer.material.color = result73;
			Color color62 = toka3Obj22.renderer.material.color;
			Color result74 = color62;
			result74.a = 0.3f;
			toka3Obj22.renderer.material.color = result74;
			// Fourth group's alpha, the last write of the held branch.
			Color color63 = toka4Obj1.renderer.material.color;
			Color result75 = color63;
			result75.a = 0.3f;
			toka4Obj1.renderer.material.color = result75;
			Color color64 = toka4Obj2.renderer.material.color;
			Color result76 = color64;
			result76.a = 0.3f;
			toka4Obj2.renderer.material.color = result76;
			Color color65 = toka4Obj3.renderer.material.color;
			Color result77 = color65;
			result77.a = 0.3f;
			toka4Obj3.renderer.material.color = result77;
			Color color66 = toka4Obj4.renderer.material.color;
			Color result78 = color66;
			result78.a = 0.3f;
			toka4Obj4.renderer.material.color = result78;
			Color color67 = toka4Obj8.renderer.material.color;
			Color result79 = color67;
			result79.a = 0.3f;
			toka4Obj8.renderer.material.color = result79;
			Color color68 = toka4Obj9.renderer.material.color;
			Color result80 = color68;
			result80.a = 0.3f;
			toka4Obj9.renderer.material.color = result80;
			Color color69 = toka4Obj10.renderer.material.color;
			Color result81 = color69;
			result81.a = 0.3f;
			toka4Obj10.renderer.material.color = result81;
			Color color70 = toka4Obj11.renderer.material.color;
			Color result82 = color70;
			result82.a = 0.3f;
			toka4Obj11.renderer.material.color = result82;
			Color color71 = toka4Obj12.renderer.material.color;
			Color result83 = color71;
			result83.a = 0.3f;
			toka4Obj12.renderer.material.color = result83;
			Color color72 = toka4Obj13.renderer.material.color;
			Color result84 = color72;
			result84.a = 0.3f;
			toka4Obj13.renderer.material.color = result84;
			Color color73 = toka4Obj15.renderer.material.color;
			Color result85 = color73;
			result85.a = 0.3f;
			toka4Obj15.renderer.material.color = result85;
			Color color74 = toka4Obj16.renderer.material.color;
			Color result86 = color74;
			result86.a = 0.3f;
			toka4Obj16.renderer.material.color = result86;
			Color color75 = toka4Obj17.renderer.material.color;
			Color result87 = color75;
			result87.a = 0.3f;
			toka4Obj17.renderer.material.color = result87;
			Color color76 = toka4Obj18.renderer.material.color;
			Color result88 = color76;
			result88.a = 0.3f;
			toka4Obj18.renderer.material.color = result88;
			Color color77 = toka4Obj19.renderer.material.color;
			Color result89 = color77;
			result89.a = 0.3f;
			toka4Obj19.renderer.material.color = result89;
			Color color78 = toka4Obj20.renderer.material.color;
			Color result90 = color78;
			result90.a = 0.3f;
			toka4Obj20.renderer.material.color = result90;
			Color color79 = toka4Obj21.renderer.material.color;
			Color result91 = color79;
			result91.a = 0.3f;
			toka4Obj21.renderer.material.color = result91;
			Color color80 = toka4Obj22.renderer.material.color;
			Color result92 = color80;
			result92.a = 0.3f;
			toka4Obj22.renderer.material.color = result92;
		}
		// GetMouseButtonUp is true only on the frame the button is released, so this restore runs
		// once per release, not on every frame the button is up.
		if (Input.GetMouseButtonUp(0))
		{
			// A zero scale hides atObj by collapsing it while keeping it active. This happens on
			// every release, whether or not a hinge test passed during the hold.
			Vector3 scale = atObj.transform.localScale;
			scale.x = 0;
			atObj.transform.localScale = scale;
			scale = atObj.transform.localScale;
			scale.y = 0;
			atObj.transform.localScale = scale;
			scale = atObj.transform.localScale;
			scale.z = 0;
			atObj.transform.localScale = scale;
			// Two opaque shaders are restored by a fixed choice per index: plain Diffuse for index
			// 3 in every group and index 7 in the first two groups, and Reflective/Specular for
			// all others. The shader each object had before the first hold is not stored, so it is
			// replaced by this choice whatever it was.
			Shader shader2 = Shader.Find("Diffuse");
			Shader shader3 = Shader.Find("Reflective/Specular");
			// Changing which objects come back with plain Diffuse means editing these assignments,
			// since nothing in the component records the shaders the objects started with.
			tokaObj1.renderer.material.shader = shader3;
			tokaObj2.renderer.material.shader = shader3;
			tokaObj3.renderer.material.shader = shader2;
			tokaObj4.renderer.material.shader = shader3;
			tokaObj5.renderer.material.shader = shader3;
			tokaObj6.renderer.material.shader = shader3;
			tokaObj7.renderer.material.shader = shader2;
			tokaObj8.renderer.material.shader = shader3;
			tokaObj9.renderer.material.shader = shader3;
			tokaObj10.renderer.material.shader = shader3;
			tokaObj11.renderer.material.shader = shader3;
			tokaObj12.renderer.material.shader = shader3;
			tokaObj13.renderer.material.shader = shader3;
			tokaObj14.renderer.material.shader = shader3;
			tokaObj15.renderer.material.shader = shader3;
			tokaObj16.renderer.material.shader = shader3;
			tokaObj17.renderer.material.shader = shader3;
			tokaObj18.renderer.material.shader = shader3;
			tokaObj19.renderer.material.shader = shader3;
			tokaObj20.renderer.material.shader = shader3;
			tokaObj21.renderer.material.shader = shader3;
			tokaObj22.renderer.material.shader = shader3;
			// Second group: the same Diffuse slots, indices 3 and 7, as the first.
			toka2Obj1.renderer.material.shader = shader3;
			toka2Obj2.renderer.material.shader = shader3;
			toka2Obj3.renderer.material.shader = shader2;
			toka2Obj4.renderer.material.shader = shader3;
			toka2Obj5.renderer.material.shader = shader3;
			toka2Obj6.renderer.material.shader = shader3;
			toka2Obj7.renderer.material.shader = shader2;
			toka2Obj8.renderer.material.shader = shader3;
			toka2Obj9.renderer.material.shader = shader3;
			toka2Obj10.renderer.material.shader = shader3;
			toka2Obj11.renderer.material.shader = shader3;
			toka2Obj12.renderer.material.shader = shader3;
			toka2Obj13.renderer.material.shader = shader3;
			toka2Obj14.renderer.material.shader = shader3;
			toka2Obj15.renderer.material.shader = shader3;
			toka2Obj16.renderer.material.shader = shader3;
			toka2Obj17.renderer.material.shader = shader3;
			toka2Obj18.renderer.material.shader = shader3;
			toka2Obj19.renderer.material.shader = shader3;
			toka2Obj20.renderer.material.shader = shader3;
			toka2Obj21.renderer.material.shader = shader3;
			toka2Obj22.renderer.material.shader = shader3;
			// In the rear groups only index 3 is given shader2.
			toka3Obj1.renderer.material.shader = shader3;
			toka3Obj2.renderer.material.shader = shader3;
			toka3Obj3.renderer.material.shader = shader2;
			toka3Obj4.renderer.material.shader = shader3;
			toka3Obj8.renderer.material.shader = shader3;
			toka3Obj9.renderer.material.shader = shader3;
			toka3Obj10.renderer.material.shader = shader3;
			toka3Obj11.renderer.material.shader = shader3;
			toka3Obj12.renderer.material.shader = shader3;
			toka3Obj13.renderer.material.shader = shader3;
			toka3Obj15.renderer.material.shader = shader3;
			toka3Obj16.renderer.material.shader = shader3;
			toka3Obj17.renderer.material.shader = shader3;
			toka3Obj18.renderer.material.shader = shader3;
			toka3Obj19.renderer.material.shader = shader3;
			toka3Obj20.renderer.material.shader = shader3;
			toka3Obj21.renderer.material.shader = shader3;
			toka3Obj22.renderer.material.shader = shader3;
			// Fourth group, same pattern as the ZLrm group.
			toka4Obj1.renderer.material.shader = shader3;
			toka4Obj2.renderer.material.shader = shader3;
			toka4Obj3.renderer.material.shader = shader2;
			toka4Obj4.renderer.material.shader = shader3;
			toka4Obj8.renderer.material.shader = shader3;
			toka4Obj9.renderer.material.shader = shader3;
			toka4Obj10.renderer.material.shader = shader3;
			toka4Obj11.renderer.material.shader = shader3;
			toka4Obj12.renderer.material.shader = shader3;
			toka4Obj13.renderer.material.shader = shader3;
			toka4Obj15.renderer.material.shader = shader3;
			toka4Obj16.renderer.material.shader = shader3;
			toka4Obj17.renderer.material.shader = shader3;
			toka4Obj18.renderer.material.shader = shader3;
			toka4Obj19.renderer.material.shader = shader3;
			toka4Obj20.renderer.material.shader = shader3;
			toka4Obj21.renderer.material.shader = shader3;
			toka4Obj22.renderer.material.shader = shader3;
			// Alpha goes back to 1 with RGB kept, so after a hold and release each colour is as it
			// was, except that alpha is now 1 even if it started lower. Example: (0.5, 0.4, 0.3,
			// 0.9) becomes (0.5, 0.4, 0.3, 0.3) while held and (0.5, 0.4, 0.3, 1) after release.
			Color color81 = tokaObj1.renderer.material.color;
			Color result96 = color81;
			result96.a = 1f;
			tokaObj1.renderer.material.color = result96;
			Color color82 = tokaObj2.renderer.material.color;
			Color result97 = color82;
			result97.a = 1f;
			tokaObj2.renderer.material.color = result97;
			Color color83 = tokaObj3.renderer.material.color;
			Color result98 = color83;
			result98.a = 1f;
			tokaObj3.renderer.material.color = result98;
			Color color84 = tokaObj4.renderer.material.color;
			Color result99 = color84;
			result99.a = 1f;
			tokaObj4.renderer.material.color = result99;
			Color color85 = tokaObj5.renderer.material.color;
			Color result100 = color85;
			result100.a = 1f;
			tokaObj5.renderer.material.color = result100;
			Color color86 = tokaObj6.renderer.material.color;
			Color result101 = color86;
			result101.a = 1f;
			tokaObj6.renderer.material.color = result101;
			Color color87 = tokaObj7.renderer.material.color;
			Color result102 = color87;
			result102.a = 1f;
			tokaObj7.renderer.material.color = result102;
			Color color88 = tokaObj8.renderer.material.color;
			Color result103 = color88;
			result103.a = 1f;
			tokaObj8.renderer.material.color = result103;
			Color color89 = tokaObj9.renderer.material.color;
			Color result104 = color89;
			result104.a = 1f;
			tokaObj9.renderer.material.color = result104;
			Color color90 = tokaObj10.renderer.material.color;
			Color result105 = color90;
			result105.a = 1f;
			tokaObj10.renderer.material.color = result105;
			Color color91 = tokaObj11.renderer.material.color;
			Color result106 = color91;
			result106.a = 1f;
			tokaObj11.renderer.material.color = result106;
			Color color92 = tokaObj12.renderer.material.color;
			Color result107 = color92;
			result107.a = 1f;
			tokaObj12.renderer.material.color = result107;
			Color color93 = tokaObj13.renderer.material.color;
			Color result108 = color93;
			result108.a = 1f;
			tokaObj13.renderer.material.color = result108;
			Color color94 = tokaObj14.renderer.material.color;
			Color result109 = color94;
			result109.a = 1f;
			tokaObj14.renderer.material.color = result109;
			Color color95 = tokaObj15.renderer.material.color;
			Color result110 = color95;
			result110.a = 1f;
			tokaObj15.renderer.material.color = result110;
			Color color96 = tokaObj16.renderer.material.color;
			Color result111 = color96;
			result111.a = 1f;
			tokaObj16.renderer.material.color = result111;
			Color color97 = tokaObj17.renderer.material.color;
			Color result112 = color97;
			result112.a = 1f;
			tokaObj17.renderer.material.color = result112;
			Color color98 = tokaObj18.renderer.material.color;
			Color result113 = color98;
			result113.a = 1f;
			tokaObj18.renderer.material.color = result113;
			Color color99 = tokaObj19.renderer.material.color;
			Color result114 = color99;
			result114.a = 1f;
			tokaObj19.renderer.material.color = result114;
			Color color100 = tokaObj20.renderer.material.color;
			Color result115 = color100;
			result115.a = 1f;
			tokaObj20.renderer.material.color = result115;
			Color color101 = tokaObj21.renderer.material.color;
			Color result116 = color101;
			result116.a = 1f;
			tokaObj21.renderer.material.color = result116;
			Color color102 = tokaObj22.renderer.material.color;
			Color result117 = color102;
			result117.a = 1f;
			tokaObj22.renderer.material.color = result117;
			// Second group's alpha restore, which covers the same objects as its shader restore
			// above.
			Color color103 = toka2Obj1.renderer.material.color;
			Color result118 = color103;
			result118.a = 1f;
			toka2Obj1.renderer.material.color = result118;
			Color color104 = toka2Obj2.renderer.material.color;
			Color result119 = color104;
			result119.a = 1f;
			toka2Obj2.renderer.material.color = result119;
			Color color105 = toka2Obj3.renderer.material.color;
			Color result120 = color105;
			result120.a = 1f;
			toka2Obj3.renderer.material.color = result120;
			Color color106 = toka2Obj4.renderer.material.color;
			Color result121 = color106;
			result121.a = 1f;
			toka2Obj4.renderer.material.color = result121;
			Color color107 = toka2Obj5.renderer.material.color;
			Color result122 = color107;
			result122.a = 1f;
			toka2Obj5.renderer.material.color = result122;
			Color color108 = toka2Obj6.renderer.material.color;
			Color result123 = color108;
			result123.a = 1f;
			toka2Obj6.renderer.material.color = result123;
			Color color109 = toka2Obj7.renderer.material.color;
			Color result124 = color109;
			result124.a = 1f;
			toka2Obj7.renderer.material.color = result124;
			Color color110 = toka2Obj8.renderer.material.color;
			Color result125 = color110;
			result125.a = 1f;
			toka2Obj8.renderer.material.color = result125;
			Color color111 = toka2Obj9.renderer.material.color;
			Color result126 = color111;
			result126.a = 1f;
			toka2Obj9.renderer.material.color = result126;
			Color color112 = toka2Obj10.renderer.material.color;
			Color result127 = color112;
			result127.a = 1f;
			toka2Obj10.renderer.material.color = result127;
			Color color113 = toka2Obj11.renderer.material.color;
			Color result128 = color113;
			result128.a = 1f;
			toka2Obj11.renderer.material.color = result128;
			Color color114 = toka2Obj12.renderer.material.color;
			Color result129 = color114;
			result129.a = 1f;
			toka2Obj12.renderer.material.color = result129;
			Color color115 = toka2Obj13.renderer.material.color;
			Color result130 = color115;
			result130.a = 1f;
			toka2Obj13.renderer.material.color = result130;
			Color color116 = toka2Obj14.renderer.material.color;
			Color result131 = color116;
			result131.a = 1f;
			toka2Obj14.renderer.material.color = result131;
			Color color117 = toka2Obj15.renderer.material.color;
			Color result132 = color117;
			result132.a = 1f;
			toka2Obj15.renderer.material.color = result132;
			Color color118 = toka2Obj16.renderer.material.color;
			Color result133 = color118;
			result133.a = 1f;
			toka2Obj16.renderer.material.color = result133;
			Color color119 = toka2Obj17.renderer.material.color;
			Color result134 = color119;
			result134.a = 1f;
			toka2Obj17.renderer.material.color = result134;
			Color color120 = toka2Obj18.renderer.material.color;
			Color result135 = color120;
			result135.a = 1f;
			toka2Obj18.renderer.material.color = result135;
			Color color121 = toka2Obj19.renderer.material.color;
			Color result136 = color121;
			result136.a = 1f;
			toka2Obj19.renderer.material.color = result136;
			Color color122 = toka2Obj20.renderer.material.color;
			Color result137 = color122;
			result137.a = 1f;
			toka2Obj20.renderer.material.color = result137;
			Color color123 = toka2Obj21.renderer.material.color;
			Color result138 = color123;
			result138.a = 1f;
			toka2Obj21.renderer.material.color = result138;
			Color color124 = toka2Obj22.renderer.material.color;
			Color result139 = color124;
			result139.a = 1f;
			toka2Obj22.renderer.material.color = result139;
			// Rear groups are restored the same way; every object faded in the held branch gets
			// alpha 1 back here.
			Color color125 = toka3Obj1.renderer.material.color;
			Color result140 = color125;
			result140.a = 1f;
			toka3Obj1.renderer.material.color = result140;
			Color color126 = toka3Obj2.renderer.material.color;
			Color result141 = color126;
			result141.a = 1f;
			toka3Obj2.renderer.material.color = result141;
			Color color127 = toka3Obj3.renderer.material.color;
			Color result142 = color127;
			result142.a = 1f;
			toka3Obj3.renderer.material.color = result142;
			Color color128 = toka3Obj4.renderer.material.color;
			Color result143 = color128;
			result143.a = 1f;
			toka3Obj4.renderer.material.color = result143;
			Color color129 = toka3Obj8.renderer.material.color;
			Color result144 = color129;
			result144.a = 1f;
			toka3Obj8.renderer.material.color = result144;
			Color color130 = toka3Obj9.renderer.material.color;
			Color result145 = color130;
			result145.a = 1f;
			toka3Obj9.renderer.material.color = result145;
			Color color131 = toka3Obj10.renderer.material.color;
			Color result146 = color131;
			result146.a = 1f;
			toka3Obj10.renderer.material.color = result146;
			Color color132 = toka3Obj11.renderer.material.color;
			Color result147 = color132;
			result147.a = 1f;
			toka3Obj11.renderer.material.color = result147;
			Color color133 = toka3Obj12.renderer.material.color;
			Color result148 = color133;
			result148.a = 1f;
			toka3Obj12.renderer.material.color = result148;
			Color color134 = toka3Obj13.renderer.material.color;
			Color result149 = color134;
			result149.a = 1f;
			toka3Obj13.renderer.material.color = result149;
			Color color135 = toka3Obj15.renderer.material.color;
			Color result150 = color135;
			result150.a = 1f;
			toka3Obj15.renderer.material.color = result150;
			Color color136 = toka3Obj16.renderer.material.color;
			Color result151 = color136;
			result151.a = 1f;
			toka3Obj16.renderer.material.color = result151;
			Color color137 = toka3Obj17.renderer.material.color;
			Color result152 = color137;
			result152.a = 1f;
			toka3Obj17.renderer.material.color = result152;
			Color color138 = toka3Obj18.renderer.material.color;
			Color result153 = color138;
			result153.a = 1f;
			toka3Obj18.renderer.material.color = result153;
			Color color139 = toka3Obj19.renderer.material.color;
			Color result154 = color139;
			result154.a = 1f;
			toka3Obj19.renderer.material.color = result154;
			Color color140 = toka3Obj20.renderer.material.color;
			Color result155 = color140;
			result155.a = 1f;
			toka3Obj20.renderer.material.color = result155;
			Color color141 = toka3Obj21.renderer.material.color;
			Color result156 = color141;
			result156.a = 1f;
			toka3Obj21.renderer.material.color = result156;
			Color color142 = toka3Obj22.renderer.material.color;
			Color result157 = color142;
			result157.a = 1f;
			toka3Obj22.renderer.material.color = result157;
			// Fourth group, the last write of the release branch.
			Color color143 = toka4Obj1.renderer.material.color;
			Color result158 = color143;
			result158.a = 1f;
			toka4Obj1.renderer.material.color = result158;
			Color color144 = toka4Obj2.renderer.material.color;
			Color result159 = color144;
			result159.a = 1f;
			toka4Obj2.renderer.material.color = result159;
			Color color145 = toka4Obj3.renderer.material.color;
			Color result160 = color145;
			result160.a = 1f;
			toka4Obj3.renderer.material.color = result160;
			Color color146 = toka4Obj4.renderer.material.color;
			Color result161 = color146;
			result161.a = 1f;
			toka4Obj4.renderer.material.color = result161;
			Color color147 = toka4Obj8.renderer.material.color;
			Color result162 = color147;
			result162.a = 1f;
			toka4Obj8.renderer.material.color = result162;
			Color color148 = toka4Obj9.renderer.material.color;
			Color result163 = color148;
			result163.a = 1f;
			toka4Obj9.renderer.material.color = result163;
			Color color149 = toka4Obj10.renderer.material.color;
			Color result164 = color149;
			result164.a = 1f;
			toka4Obj10.renderer.material.color = result164;
			Color color150 = toka4Obj11.renderer.material.color;
			Color result165 = color150;
			result165.a = 1f;
			toka4Obj11.renderer.material.color = result165;
			Color color151 = toka4Obj12.renderer.material.color;
			Color result166 = color151;
			result166.a = 1f;
			toka4Obj12.renderer.material.color = result166;
			Color color152 = toka4Obj13.renderer.material.color;
			Color result167 = color152;
			result167.a = 1f;
			toka4Obj13.renderer.material.color = result167;
			Color color153 = toka4Obj15.renderer.material.color;
			Color result168 = color153;
			result168.a = 1f;
			toka4Obj15.renderer.material.color = result168;
			Color color154 = toka4Obj16.renderer.material.color;
			Color result169 = color154;
			result169.a = 1f;
			toka4Obj16.renderer.material.color = result169;
			Color color155 = toka4Obj17.renderer.material.color;
			Color result170 = color155;
			result170.a = 1f;
			toka4Obj17.renderer.material.color = result170;
			Color color156 = toka4Obj18.renderer.material.color;
			Color result171 = color156;
			result171.a = 1f;
			toka4Obj18.renderer.material.color = result171;
			Color color157 = toka4Obj19.renderer.material.color;
			Color result172 = color157;
			result172.a = 1f;
			toka4Obj19.renderer.material.color = result172;
			Color color158 = toka4Obj20.renderer.material.color;
			Color result173 = color158;
			result173.a = 1f;
			toka4Obj20.renderer.material.color = result173;
			Color color159 = toka4Obj21.renderer.material.color;
			Color result174 = color159;
			result174.a = 1f;
			toka4Obj21.renderer.material.color = result174;
			Color color160 = toka4Obj22.renderer.material.color;
			Color result175 = color160;
			result175.a = 1f;
			toka4Obj22.renderer.material.color = result175;
		}
	}
	
	/// <summary>
	/// Runs several times per frame, once per GUI event (layout, repaint and input). The slider
	/// state is worked out again on each call; once the slider moves, PlayerY stays off until the
	/// button is up.
	/// </summary>
	public virtual void OnGUI()
	{
		// Set before the slider is drawn; a skin assigned after a control would not change how
		// that control looks.
		GUI.skin = skin;
		// GUI.depth orders the OnGUI output of different scripts, and lower values are drawn on
		// top, so a GUI in another script with depth 0 covers this slider.
		GUI.depth = 1;
		// The scale factor comes from the screen width alone, against a layout 1024 units wide.
		// The f suffix forces float division; with an integer 1024, a 1280-pixel screen would give
		// 1 instead of 1.25. Example: at 2048 pixels wide, ratio = 2, and the rect (312, 684, 396,
		// 40) is drawn at (624, 1368, 792, 80).
		float ratio = Screen.width / 1024f;
		// The same factor is used on all three axes, so the rect coordinates live in a space 1024
		// units wide, and y is scaled by the width ratio rather than by the screen height.
		Matrix4x4 scaling = Matrix4x4.Scale(new Vector3(ratio, ratio, ratio));
		// GUI.matrix also maps mouse input back through the same scale, so the slider reacts to
		// clicks where it is drawn.
		GUI.matrix = scaling;
		// The left end is 0.71 and the right end is -0.71, so dragging right lowers the value, and
		// the result always stays within that range. Example: the thumb at the midpoint gives 0,
		// and a quarter of the way from the left gives 0.355.
		slidervalue = GUI.HorizontalSlider(new Rect(312f, 684f, 396f, 40f), slidervalue, 0.71f, -0.71f);
		// GUI.changed is true only in the call where the slider's value changed. The other calls,
		// repaint and layout among them, leave PlayerY off while the button is held, so the drag
		// controller's Update stays paused until the slider is let go.
		if (GUI.changed)
		{
			// Logs once for each event that changes the slider.
			Debug.Log("slidervalue " + slidervalue);
			// A turn about z alone: z takes the slider value and w keeps the quaternion at unit
			// length, so the rotation depends on the slider only.
			Quaternion localRotation = new Quaternion(0f, 0f, 0f, Mathf.Sqrt(1f - slidervalue * slidervalue));
			// Because the range is limited to ±0.71, the square root's argument is always at least
			// 1 - 0.71² = 0.4959, so w is at least about 0.704. The turn angle is 2·asin(z): 0.5
			// gives 60°, and the ends at ±0.71 give about ±90.5°.
			localRotation.z = slidervalue;
			// Written only when the slider changes, so KtObject keeps its scene rotation until the
			// first drag, and later GUI calls without a change leave it where the last change put
			// it.
			KtObject.transform.localRotation = localRotation;
			// Deactivates PlayerY and all its children. Inactive objects get no Update calls, so
			// the drag controller does not run while the slider is held.
			PlayerY.SetActiveRecursively(false);
		}
		else if (!Input.GetMouseButton(0))
		{
			// This is the state PlayerY returns to once the button is up. It is reapplied on every
			// such call, so any other code that turns PlayerY off is undone here.
			PlayerY.SetActiveRecursively(true);
		}
	}
}
