/*
 * Turns a fixed set of scene objects semi-transparent while the left mouse button is held and any
 * of three slider values read from other classes has moved since the press, and puts them back
 * when the button comes up. Start resolves every object once by name into fields, and Update reads
 * only those fields. Each frame, Update works in three stages tied to the left button: the press
 * takes a snapshot of the slider values, the hold compares live values with that snapshot, and the
 * release restores the materials. The snapshot fields and the looked-up objects' materials are the
 * only state shared between frames, so Start must have filled every field Update touches before
 * the first click. Besides the materials, the hold stage sets the object found as "atari" to unit
 * scale, and the release may set it to zero scale, depending on the x scale of four hinge objects.
 */
using System;
using UnityEngine;

[Serializable]
public class RoomPartController : MonoBehaviour
{
    /// <summary>
    /// Value of scene122.slidervalue4 captured on the press frame and compared, every held frame,
    /// with the live static value. Update overwrites it on every left-button press, so an Inspector
    /// value for it only lasts until the first click.
    /// </summary>
    public float zengoP;

    /// <summary>
    /// Value of scene12.slidervalue2 captured on the press frame. Like the other two snapshots, it
    /// is compared with exact float equality, so even the smallest change in the live value counts
    /// as movement.
    /// </summary>
    public float LeftRightValue;

    /// <summary>
    /// Value of Roll02.slidervalue3 captured on the press frame. Any one of the three snapshots
    /// differing from its live value is enough to start the transparency stage.
    /// </summary>
    public float AngleValue;

    /// <summary>
    /// Object found as "atari" in Start. Update changes only its localScale: (1,1,1) on every held
    /// frame where a slider value has moved, and (0,0,0) on release when one of the hinge checks
    /// passes.
    /// </summary>
    public GameObject atObj;

    /// <summary>
    /// The four hinge fields act as flags. This class reads only their transform.localScale.x, on
    /// release, where exactly 1 counts as set, and it never writes them.
    /// </summary>
    public GameObject HingeLeft;

    public GameObject HingeRight;

    public GameObject HingeZLeft;

    public GameObject HingeZRight;

    /// <summary>
    /// First of four groups of 22 numbered slots. Each slot holds one object found by a fixed name
    /// in Start, and the hold and release stages handle the groups in the same slot order. On
    /// release, slots 3 and 7 of this group get the Diffuse shader and every other slot gets
    /// Reflective/Specular.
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
    /// Second group, looked up under the same names as group one with an "L" prefix, in the same
    /// slot order. It gets the same release shaders as group one: Diffuse for slots 3 and 7 and
    /// Reflective/Specular for the rest.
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
    /// Third group. Start assigns only slots 1–4, 8–13 and 15–22 (18 objects), and both Update
    /// stages touch exactly those 18. On release, only slot 3 here gets Diffuse.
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
    /// Fourth group. It mirrors the third slot for slot, with the same 18 assigned slots and only
    /// slot 3 set to Diffuse on release.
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

    public GUISkin skin;

    /// <summary>
    /// Unity calls this once, before the first Update. Every lookup uses GameObject.Find, which
    /// matches active objects by name and returns null when none matches. Each name below must
    /// therefore belong to an active object at this moment, or Update fails on the first use of
    /// that field. Any Inspector assignment for these fields is replaced here. Because the method
    /// is virtual, a subclass override that skips base.Start leaves all of them unset.
    /// </summary>
    public virtual void Start()
    {
        // The only object whose transform Update changes. Its scale is driven between one and zero
        // by the hold and release stages.
        atObj = GameObject.Find("atari");
        // The hinge lookups are independent of the part lookups below, so their order here does
        // not matter. Update relies only on all four being found.
        HingeLeft = GameObject.Find("nullrfmsL");
        HingeRight = GameObject.Find("nullrfmsR");
        HingeZLeft = GameObject.Find("nullrfmsZL");
        HingeZRight = GameObject.Find("nullrfmsZR");
        // Group one. The field number is the slot that both Update stages use, so moving a name to
        // another field also changes which release shader that object gets. For example, whatever
        // sits in tokaObj3 gets Diffuse.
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
        // Group two uses the group-one names with an "L" prefix, slot for slot, so slot k here
        // ends with the same release shader as slot k in group one.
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
        // Group three. Slots 5, 6, 7 and 14 get no lookup. Adding one means adding its Find here
        // and its shader and alpha lines in both the hold and release stages; otherwise Update
        // never touches that slot.
        toka3Obj1 = GameObject.Find("ZLrm3renih");
        toka3Obj2 = GameObject.Find("ZLrmbar");
        toka3Obj3 = GameObject.Find("ZLrmbody");
        toka3Obj4 = GameObject.Find("ZLrmendpanelD");
        // Slots 8 and 15 in groups three and four are found under names that do not follow the
        // group-one pattern for those slots. Update still handles them like their slot peers:
        // transparent while dragging, Reflective/Specular after release.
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
        // Group four repeats group three's slot layout with a "ZR" prefix in place of "ZL", so the
        // two groups always receive identical treatment in Update.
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
    /// Runs once per frame. The three stages are separate ifs, not an else-if chain. The press and
    /// hold stages therefore both run on the press frame, while on the release frame
    /// Input.GetMouseButton(0) already reports the button as up, so the hold stage is skipped and
    /// only the restore runs. As with Start, a subclass override must call base to keep this
    /// behavior.
    /// </summary>
    public virtual void Update()
    {
        // The three slider values are captured on the frame the left button goes down. This
        // happens before the held-button block below, which runs in the same frame. They are read
        // from static members of scene12, scene122 and Roll02. The code does not check where the
        // press lands, so any left click takes a new snapshot.
        if (Input.GetMouseButtonDown(0))
        {
            LeftRightValue = scene12.slidervalue2;
            zengoP = scene122.slidervalue4;
            AngleValue = Roll02.slidervalue3;
        }
        // Runs on every frame the left button is down, including the press frame. On the press
        // frame the snapshot was taken a few lines earlier, so the comparison below finds all
        // three values equal and changes nothing.
        if (Input.GetMouseButton(0))
        {
            // The negated AND is true when at least one live value differs from its snapshot.
            // Example: snapshot (0.5, 0.2, 30) and live (0.5, 0.25, 30) differ in the second
            // value, so the block runs. While any value differs, the whole block repeats every
            // frame with the same shader and alpha. If the values are dragged back to exactly the
            // snapshot, the block stops running, but the transparency already applied stays until
            // release.
            if (!(LeftRightValue == scene12.slidervalue2 && zengoP == scene122.slidervalue4 && AngleValue == Roll02.slidervalue3))
            {
                // localScale is a Vector3 struct, so each axis is changed on a local copy and
                // written back. The three round trips end at (1,1,1), the same result as one
                // assignment. atObj must be non-null here.
                var scale = atObj.transform.localScale;
                scale.x = 1;
                atObj.transform.localScale = scale;
                scale = atObj.transform.localScale;
                scale.y = 1;
                atObj.transform.localScale = scale;
                scale = atObj.transform.localScale;
                scale.z = 1;
                atObj.transform.localScale = scale;
                // Looked up by name on every frame this block runs. The one shader object is
                // assigned to all 80 parts below.
                var shader = Shader.Find("Transparent/Diffuse");
                // Every part needs a Renderer component. renderer.material hands back that
                // renderer's own material instance, so the shader and colour changes do not reach
                // other objects that share the source material.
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
                // Group two gets the same transparent shader, slots 1 to 22 in order.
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
                // Group three: only the 18 slots Start assigned.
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
                // Group four: the same 18 slots as group three.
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
                // Color is a struct, so each part's colour is read, its alpha set, and the copy
                // written back. RGB stays as it was and only alpha becomes 0.3. This runs after
                // the shader swap, so the alpha is applied to materials that now use the
                // transparent shader.
                var color = tokaObj1.renderer.material.color;
                color.a = 0.3f;
                tokaObj1.renderer.material.color = color;
                color = tokaObj2.renderer.material.color;
                color.a = 0.3f;
                tokaObj2.renderer.material.color = color;
                color = tokaObj3.renderer.material.color;
                color.a = 0.3f;
                tokaObj3.renderer.material.color = color;
                color = tokaObj4.renderer.material.color;
                color.a = 0.3f;
                tokaObj4.renderer.material.color = color;
                color = tokaObj5.renderer.material.color;
                color.a = 0.3f;
                tokaObj5.renderer.material.color = color;
                color = tokaObj6.renderer.material.color;
                color.a = 0.3f;
                tokaObj6.renderer.material.color = color;
                color = tokaObj7.renderer.material.color;
                color.a = 0.3f;
                tokaObj7.renderer.material.color = color;
                color = tokaObj8.renderer.material.color;
                color.a = 0.3f;
                tokaObj8.renderer.material.color = color;
                color = tokaObj9.renderer.material.color;
                color.a = 0.3f;
                tokaObj9.renderer.material.color = color;
                color = tokaObj10.renderer.material.color;
                color.a = 0.3f;
                tokaObj10.renderer.material.color = color;
                color = tokaObj11.renderer.material.color;
                color.a = 0.3f;
                tokaObj11.renderer.material.color = color;
                color = tokaObj12.renderer.material.color;
                color.a = 0.3f;
                tokaObj12.renderer.material.color = color;
                color = tokaObj13.renderer.material.color;
                color.a = 0.3f;
                tokaObj13.renderer.material.color = color;
                color = tokaObj14.renderer.material.color;
                color.a = 0.3f;
                tokaObj14.renderer.material.color = color;
                color = tokaObj15.renderer.material.color;
                color.a = 0.3f;
                tokaObj15.renderer.material.color = color;
                color = tokaObj16.renderer.material.color;
                color.a = 0.3f;
                tokaObj16.renderer.material.color = color;
                color = tokaObj17.renderer.material.color;
                color.a = 0.3f;
                tokaObj17.renderer.material.color = color;
                color = tokaObj18.renderer.material.color;
                color.a = 0.3f;
                tokaObj18.renderer.material.color = color;
                color = tokaObj19.renderer.material.color;
                color.a = 0.3f;
                tokaObj19.renderer.material.color = color;
                color = tokaObj20.renderer.material.color;
                color.a = 0.3f;
                tokaObj20.renderer.material.color = color;
                color = tokaObj21.renderer.material.color;
                color.a = 0.3f;
                tokaObj21.renderer.material.color = color;
                color = tokaObj22.renderer.material.color;
                color.a = 0.3f;
                tokaObj22.renderer.material.color = color;
                // Group two alpha, same read-modify-write as group one.
                color = toka2Obj1.renderer.material.color;
                color.a = 0.3f;
                toka2Obj1.renderer.material.color = color;
                color = toka2Obj2.renderer.material.color;
                color.a = 0.3f;
                toka2Obj2.renderer.material.color = color;
                color = toka2Obj3.renderer.material.color;
                color.a = 0.3f;
                toka2Obj3.renderer.material.color = color;
                color = toka2Obj4.renderer.material.color;
                color.a = 0.3f;
                toka2Obj4.renderer.material.color = color;
                color = toka2Obj5.renderer.material.color;
                color.a = 0.3f;
                toka2Obj5.renderer.material.color = color;
                color = toka2Obj6.renderer.material.color;
                color.a = 0.3f;
                toka2Obj6.renderer.material.color = color;
                color = toka2Obj7.renderer.material.color;
                color.a = 0.3f;
                toka2Obj7.renderer.material.color = color;
                color = toka2Obj8.renderer.material.color;
                color.a = 0.3f;
                toka2Obj8.renderer.material.color = color;
                color = toka2Obj9.renderer.material.color;
                color.a = 0.3f;
                toka2Obj9.renderer.material.color = color;
                color = toka2Obj10.renderer.material.color;
                color.a = 0.3f;
                toka2Obj10.renderer.material.color = color;
                color = toka2Obj11.renderer.material.color;
                color.a = 0.3f;
                toka2Obj11.renderer.material.color = color;
                color = toka2Obj12.renderer.material.color;
                color.a = 0.3f;
                toka2Obj12.renderer.material.color = color;
                color = toka2Obj13.renderer.material.color;
                color.a = 0.3f;
                toka2Obj13.renderer.material.color = color;
                color = toka2Obj14.renderer.material.color;
                color.a = 0.3f;
                toka2Obj14.renderer.material.color = color;
                color = toka2Obj15.renderer.material.color;
                color.a = 0.3f;
                toka2Obj15.renderer.material.color = color;
                color = toka2Obj16.renderer.material.color;
                color.a = 0.3f;
                toka2Obj16.renderer.material.color = color;
                color = toka2Obj17.renderer.material.color;
                color.a = 0.3f;
                toka2Obj17.renderer.material.color = color;
                color = toka2Obj18.renderer.material.color;
                color.a = 0.3f;
                toka2Obj18.renderer.material.color = color;
                color = toka2Obj19.renderer.material.color;
                color.a = 0.3f;
                toka2Obj19.renderer.material.color = color;
                color = toka2Obj20.renderer.material.color;
                color.a = 0.3f;
                toka2Obj20.renderer.material.color = color;
                color = toka2Obj21.renderer.material.color;
                color.a = 0.3f;
                toka2Obj21.renderer.material.color = color;
                color = toka2Obj22.renderer.material.color;
                color.a = 0.3f;
                toka2Obj22.renderer.material.color = color;
                // Group three alpha, same 18 slots as the shader loop above.
                color = toka3Obj1.renderer.material.color;
                color.a = 0.3f;
                toka3Obj1.renderer.material.color = color;
                color = toka3Obj2.renderer.material.color;
                color.a = 0.3f;
                toka3Obj2.renderer.material.color = color;
                color = toka3Obj3.renderer.material.color;
                color.a = 0.3f;
                toka3Obj3.renderer.material.color = color;
                color = toka3Obj4.renderer.material.color;
                color.a = 0.3f;
                toka3Obj4.renderer.material.color = color;
                color = toka3Obj8.renderer.material.color;
                color.a = 0.3f;
                toka3Obj8.renderer.material.color = color;
                color = toka3Obj9.renderer.material.color;
                color.a = 0.3f;
                toka3Obj9.renderer.material.color = color;
                color = toka3Obj10.renderer.material.color;
                color.a = 0.3f;
                toka3Obj10.renderer.material.color = color;
                color = toka3Obj11.renderer.material.color;
                color.a = 0.3f;
                toka3Obj11.renderer.material.color = color;
                color = toka3Obj12.renderer.material.color;
                color.a = 0.3f;
                toka3Obj12.renderer.material.color = color;
                color = toka3Obj13.renderer.material.color;
                color.a = 0.3f;
                toka3Obj13.renderer.material.color = color;
                color = toka3Obj15.renderer.material.color;
                color.a = 0.3f;
                toka3Obj15.renderer.material.color = color;
                color = toka3Obj16.renderer.material.color;
                color.a = 0.3f;
                toka3Obj16.renderer.material.color = color;
                color = toka3Obj17.renderer.material.color;
                color.a = 0.3f;
                toka3Obj17.renderer.material.color = color;
                color = toka3Obj18.renderer.material.color;
                color.a = 0.3f;
                toka3Obj18.renderer.material.color = color;
                color = toka3Obj19.renderer.material.color;
                color.a = 0.3f;
                toka3Obj19.renderer.material.color = color;
                color = toka3Obj20.renderer.material.color;
                color.a = 0.3f;
                toka3Obj20.renderer.material.color = color;
                color = toka3Obj21.renderer.material.color;
                color.a = 0.3f;
                toka3Obj21.renderer.material.color = color;
                color = toka3Obj22.renderer.material.color;
                color.a = 0.3f;
                toka3Obj22.renderer.material.color = color;
                // Group four alpha, again only its 18 assigned slots.
                color = toka4Obj1.renderer.material.color;
                color.a = 0.3f;
                toka4Obj1.renderer.material.color = color;
                color = toka4Obj2.renderer.material.color;
                color.a = 0.3f;
                toka4Obj2.renderer.material.color = color;
                color = toka4Obj3.renderer.material.color;
                color.a = 0.3f;
                toka4Obj3.renderer.material.color = color;
                color = toka4Obj4.renderer.material.color;
                color.a = 0.3f;
                toka4Obj4.renderer.material.color = color;
                color = toka4Obj8.renderer.material.color;
                color.a = 0.3f;
                toka4Obj8.renderer.material.color = color;
                color = toka4Obj9.renderer.material.color;
                color.a = 0.3f;
                toka4Obj9.renderer.material.color = color;
                color = toka4Obj10.renderer.material.color;
                color.a = 0.3f;
                toka4Obj10.renderer.material.color = color;
                color = toka4Obj11.renderer.material.color;
                color.a = 0.3f;
                toka4Obj11.renderer.material.color = color;
                color = toka4Obj12.renderer.material.color;
                color.a = 0.3f;
                toka4Obj12.renderer.material.color = color;
                color = toka4Obj13.renderer.material.color;
                color.a = 0.3f;
                toka4Obj13.renderer.material.color = color;
                color = toka4Obj15.renderer.material.color;
                color.a = 0.3f;
                toka4Obj15.renderer.material.color = color;
                color = toka4Obj16.renderer.material.color;
                color.a = 0.3f;
                toka4Obj16.renderer.material.color = color;
                color = toka4Obj17.renderer.material.color;
                color.a = 0.3f;
                toka4Obj17.renderer.material.color = color;
                color = toka4Obj18.renderer.material.color;
                color.a = 0.3f;
                toka4Obj18.renderer.material.color = color;
                color = toka4Obj19.renderer.material.color;
                color.a = 0.3f;
                toka4Obj19.renderer.material.color = color;
                color = toka4Obj20.renderer.material.color;
                color.a = 0.3f;
                toka4Obj20.renderer.material.color = color;
                color = toka4Obj21.renderer.material.color;
                color.a = 0.3f;
                toka4Obj21.renderer.material.color = color;
                color = toka4Obj22.renderer.material.color;
                color.a = 0.3f;
                toka4Obj22.renderer.material.color = color;
            }
        }
        // Runs on the single frame the left button comes up, whether or not the hold stage ever
        // changed anything. A plain click with no slider movement still resets every part's shader
        // and alpha below and can still zero atObj's scale.
        if (Input.GetMouseButtonUp(0))
        {
            // Declared once and reused by whichever hinge branch runs; no branch reads it after
            // writing atObj.
            Vector3 scale;
            // Hinges are checked in the order Left, Right, ZLeft, ZRight, stopping at the first
            // whose x scale is exactly 1. Every branch does the same thing, so the net effect is
            // that atObj goes to (0,0,0) if any hinge x is 1. Example: Left 0, Right 1 gives the
            // second branch. If none matches, for example all 0 or a hinge at 0.999, atObj keeps
            // its scale, which is (1,1,1) if the hold stage ran during this press.
            if (HingeLeft.transform.localScale.x == 1)
            {
                scale = atObj.transform.localScale;
                scale.x = 0;
                atObj.transform.localScale = scale;
                scale = atObj.transform.localScale;
                scale.y = 0;
                atObj.transform.localScale = scale;
                scale = atObj.transform.localScale;
                scale.z = 0;
                atObj.transform.localScale = scale;
            }
            else if (HingeRight.transform.localScale.x == 1)
            {
                // Reached only when HingeLeft's x is not exactly 1; it zeroes atObj the same way.
                scale = atObj.transform.localScale;
                scale.x = 0;
                atObj.transform.localScale = scale;
                scale = atObj.transform.localScale;
                scale.y = 0;
                atObj.transform.localScale = scale;
                scale = atObj.transform.localScale;
                scale.z = 0;
                atObj.transform.localScale = scale;
            }
            else if (HingeZLeft.transform.localScale.x == 1)
            {
                // Reached only when neither side hinge matched; same zeroing.
                scale = atObj.transform.localScale;
                scale.x = 0;
                atObj.transform.localScale = scale;
                scale = atObj.transform.localScale;
                scale.y = 0;
                atObj.transform.localScale = scale;
                scale = atObj.transform.localScale;
                scale.z = 0;
                atObj.transform.localScale = scale;
            }
            else if (HingeZRight.transform.localScale.x == 1)
            {
                // Last check. If HingeZRight's x is not exactly 1 either, atObj's scale is left
                // untouched.
                scale = atObj.transform.localScale;
                scale.x = 0;
                atObj.transform.localScale = scale;
                scale = atObj.transform.localScale;
                scale.y = 0;
                atObj.transform.localScale = scale;
                scale = atObj.transform.localScale;
                scale.z = 0;
                atObj.transform.localScale = scale;
            }
            // Both built-in shaders are looked up by name on every release, not cached.
            var diffuseShader = Shader.Find("Diffuse");
            var specularShader = Shader.Find("Reflective/Specular");
            // The release shaders are fixed per slot, not taken from what each material used
            // before the press. After the first release, every part has Reflective/Specular or
            // Diffuse, whatever it had in the scene.
            tokaObj1.renderer.material.shader = specularShader;
            tokaObj2.renderer.material.shader = specularShader;
            // Slot 3 gets Diffuse in all four groups.
            tokaObj3.renderer.material.shader = diffuseShader;
            tokaObj4.renderer.material.shader = specularShader;
            tokaObj5.renderer.material.shader = specularShader;
            tokaObj6.renderer.material.shader = specularShader;
            // Slot 7 gets Diffuse here and in group two. Groups three and four have no slot 7
            // lookup, so the Diffuse choice there is slot 3 alone.
            tokaObj7.renderer.material.shader = diffuseShader;
            tokaObj8.renderer.material.shader = specularShader;
            tokaObj9.renderer.material.shader = specularShader;
            tokaObj10.renderer.material.shader = specularShader;
            tokaObj11.renderer.material.shader = specularShader;
            tokaObj12.renderer.material.shader = specularShader;
            tokaObj13.renderer.material.shader = specularShader;
            tokaObj14.renderer.material.shader = specularShader;
            tokaObj15.renderer.material.shader = specularShader;
            tokaObj16.renderer.material.shader = specularShader;
            tokaObj17.renderer.material.shader = specularShader;
            tokaObj18.renderer.material.shader = specularShader;
            tokaObj19.renderer.material.shader = specularShader;
            tokaObj20.renderer.material.shader = specularShader;
            tokaObj21.renderer.material.shader = specularShader;
            tokaObj22.renderer.material.shader = specularShader;
            // Group two follows group one's shader split exactly.
            toka2Obj1.renderer.material.shader = specularShader;
            toka2Obj2.renderer.material.shader = specularShader;
            toka2Obj3.renderer.material.shader = diffuseShader;
            toka2Obj4.renderer.material.shader = specularShader;
            toka2Obj5.renderer.material.shader = specularShader;
            toka2Obj6.renderer.material.shader = specularShader;
            toka2Obj7.renderer.material.shader = diffuseShader;
            toka2Obj8.renderer.material.shader = specularShader;
            toka2Obj9.renderer.material.shader = specularShader;
            toka2Obj10.renderer.material.shader = specularShader;
            toka2Obj11.renderer.material.shader = specularShader;
            toka2Obj12.renderer.material.shader = specularShader;
            toka2Obj13.renderer.material.shader = specularShader;
            toka2Obj14.renderer.material.shader = specularShader;
            toka2Obj15.renderer.material.shader = specularShader;
            toka2Obj16.renderer.material.shader = specularShader;
            toka2Obj17.renderer.material.shader = specularShader;
            toka2Obj18.renderer.material.shader = specularShader;
            toka2Obj19.renderer.material.shader = specularShader;
            toka2Obj20.renderer.material.shader = specularShader;
            toka2Obj21.renderer.material.shader = specularShader;
            toka2Obj22.renderer.material.shader = specularShader;
            // Group three: the same 18 slots as Start, with slot 3 Diffuse and the others
            // Reflective/Specular.
            toka3Obj1.renderer.material.shader = specularShader;
            toka3Obj2.renderer.material.shader = specularShader;
            toka3Obj3.renderer.material.shader = diffuseShader;
            toka3Obj4.renderer.material.shader = specularShader;
            toka3Obj8.renderer.material.shader = specularShader;
            toka3Obj9.renderer.material.shader = specularShader;
            toka3Obj10.renderer.material.shader = specularShader;
            toka3Obj11.renderer.material.shader = specularShader;
            toka3Obj12.renderer.material.shader = specularShader;
            toka3Obj13.renderer.material.shader = specularShader;
            toka3Obj15.renderer.material.shader = specularShader;
            toka3Obj16.renderer.material.shader = specularShader;
            toka3Obj17.renderer.material.shader = specularShader;
            toka3Obj18.renderer.material.shader = specularShader;
            toka3Obj19.renderer.material.shader = specularShader;
            toka3Obj20.renderer.material.shader = specularShader;
            toka3Obj21.renderer.material.shader = specularShader;
            toka3Obj22.renderer.material.shader = specularShader;
            // Group four matches group three slot for slot.
            toka4Obj1.renderer.material.shader = specularShader;
            toka4Obj2.renderer.material.shader = specularShader;
            toka4Obj3.renderer.material.shader = diffuseShader;
            toka4Obj4.renderer.material.shader = specularShader;
            toka4Obj8.renderer.material.shader = specularShader;
            toka4Obj9.renderer.material.shader = specularShader;
            toka4Obj10.renderer.material.shader = specularShader;
            toka4Obj11.renderer.material.shader = specularShader;
            toka4Obj12.renderer.material.shader = specularShader;
            toka4Obj13.renderer.material.shader = specularShader;
            toka4Obj15.renderer.material.shader = specularShader;
            toka4Obj16.renderer.material.shader = specularShader;
            toka4Obj17.renderer.material.shader = specularShader;
            toka4Obj18.renderer.material.shader = specularShader;
            toka4Obj19.renderer.material.shader = specularShader;
            toka4Obj20.renderer.material.shader = specularShader;
            toka4Obj21.renderer.material.shader = specularShader;
            toka4Obj22.renderer.material.shader = specularShader;
            // Alpha goes back to 1 on every part, with RGB kept. The alpha a material had before
            // the press is not restored: a part at 0.8 becomes 0.3 while dragging and 1 after
            // release. Parts the hold stage never touched during this click are also set to 1.
            var color = tokaObj1.renderer.material.color;
            color.a = 1f;
            tokaObj1.renderer.material.color = color;
            color = tokaObj2.renderer.material.color;
            color.a = 1f;
            tokaObj2.renderer.material.color = color;
            color = tokaObj3.renderer.material.color;
            color.a = 1f;
            tokaObj3.renderer.material.color = color;
            color = tokaObj4.renderer.material.color;
            color.a = 1f;
            tokaObj4.renderer.material.color = color;
            color = tokaObj5.renderer.material.color;
            color.a = 1f;
            tokaObj5.renderer.material.color = color;
            color = tokaObj6.renderer.material.color;
            color.a = 1f;
            tokaObj6.renderer.material.color = color;
            color = tokaObj7.renderer.material.color;
            color.a = 1f;
            tokaObj7.renderer.material.color = color;
            color = tokaObj8.renderer.material.color;
            color.a = 1f;
            tokaObj8.renderer.material.color = color;
            color = tokaObj9.renderer.material.color;
            color.a = 1f;
            tokaObj9.renderer.material.color = color;
            color = tokaObj10.renderer.material.color;
            color.a = 1f;
            tokaObj10.renderer.material.color = color;
            color = tokaObj11.renderer.material.color;
            color.a = 1f;
            tokaObj11.renderer.material.color = color;
            color = tokaObj12.renderer.material.color;
            color.a = 1f;
            tokaObj12.renderer.material.color = color;
            color = tokaObj13.renderer.material.color;
            color.a = 1f;
            tokaObj13.renderer.material.color = color;
            color = tokaObj14.renderer.material.color;
            color.a = 1f;
            tokaObj14.renderer.material.color = color;
            color = tokaObj15.renderer.material.color;
            color.a = 1f;
            tokaObj15.renderer.material.color = color;
            color = tokaObj16.renderer.material.color;
            color.a = 1f;
            tokaObj16.renderer.material.color = color;
            color = tokaObj17.renderer.material.color;
            color.a = 1f;
            tokaObj17.renderer.material.color = color;
            color = tokaObj18.renderer.material.color;
            color.a = 1f;
            tokaObj18.renderer.material.color = color;
            color = tokaObj19.renderer.material.color;
            color.a = 1f;
            tokaObj19.renderer.material.color = color;
            color = tokaObj20.renderer.material.color;
            color.a = 1f;
            tokaObj20.renderer.material.color = color;
            color = tokaObj21.renderer.material.color;
            color.a = 1f;
            tokaObj21.renderer.material.color = color;
            color = tokaObj22.renderer.material.color;
            color.a = 1f;
            tokaObj22.renderer.material.color = color;
            // Group two alpha reset.
            color = toka2Obj1.renderer.material.color;
            color.a = 1f;
            toka2Obj1.renderer.material.color = color;
            color = toka2Obj2.renderer.material.color;
            color.a = 1f;
            toka2Obj2.renderer.material.color = color;
            color = toka2Obj3.renderer.material.color;
            color.a = 1f;
            toka2Obj3.renderer.material.color = color;
            color = toka2Obj4.renderer.material.color;
            color.a = 1f;
            toka2Obj4.renderer.material.color = color;
            color = toka2Obj5.renderer.material.color;
            color.a = 1f;
            toka2Obj5.renderer.material.color = color;
            color = toka2Obj6.renderer.material.color;
            color.a = 1f;
            toka2Obj6.renderer.material.color = color;
            color = toka2Obj7.renderer.material.color;
            color.a = 1f;
            toka2Obj7.renderer.material.color = color;
            color = toka2Obj8.renderer.material.color;
            color.a = 1f;
            toka2Obj8.renderer.material.color = color;
            color = toka2Obj9.renderer.material.color;
            color.a = 1f;
            toka2Obj9.renderer.material.color = color;
            color = toka2Obj10.renderer.material.color;
            color.a = 1f;
            toka2Obj10.renderer.material.color = color;
            color = toka2Obj11.renderer.material.color;
            color.a = 1f;
            toka2Obj11.renderer.material.color = color;
            color = toka2Obj12.renderer.material.color;
            color.a = 1f;
            toka2Obj12.renderer.material.color = color;
            color = toka2Obj13.renderer.material.color;
            color.a = 1f;
            toka2Obj13.renderer.material.color = color;
            color = toka2Obj14.renderer.material.color;
            color.a = 1f;
            toka2Obj14.renderer.material.color = color;
            color = toka2Obj15.renderer.material.color;
            color.a = 1f;
            toka2Obj15.renderer.material.color = color;
            color = toka2Obj16.renderer.material.color;
            color.a = 1f;
            toka2Obj16.renderer.material.color = color;
            color = toka2Obj17.renderer.material.color;
            color.a = 1f;
            toka2Obj17.renderer.material.color = color;
            color = toka2Obj18.renderer.material.color;
            color.a = 1f;
            toka2Obj18.renderer.material.color = color;
            color = toka2Obj19.renderer.material.color;
            color.a = 1f;
            toka2Obj19.renderer.material.color = color;
            color = toka2Obj20.renderer.material.color;
            color.a = 1f;
            toka2Obj20.renderer.material.color = color;
            color = toka2Obj21.renderer.material.color;
            color.a = 1f;
            toka2Obj21.renderer.material.color = color;
            color = toka2Obj22.renderer.material.color;
            color.a = 1f;
            toka2Obj22.renderer.material.color = color;
            // Group three alpha reset, limited to its 18 assigned slots.
            color = toka3Obj1.renderer.material.color;
            color.a = 1f;
            toka3Obj1.renderer.material.color = color;
            color = toka3Obj2.renderer.material.color;
            color.a = 1f;
            toka3Obj2.renderer.material.color = color;
            color = toka3Obj3.renderer.material.color;
            color.a = 1f;
            toka3Obj3.renderer.material.color = color;
            color = toka3Obj4.renderer.material.color;
            color.a = 1f;
            toka3Obj4.renderer.material.color = color;
            color = toka3Obj8.renderer.material.color;
            color.a = 1f;
            toka3Obj8.renderer.material.color = color;
            color = toka3Obj9.renderer.material.color;
            color.a = 1f;
            toka3Obj9.renderer.material.color = color;
            color = toka3Obj10.renderer.material.color;
            color.a = 1f;
            toka3Obj10.renderer.material.color = color;
            color = toka3Obj11.renderer.material.color;
            color.a = 1f;
            toka3Obj11.renderer.material.color = color;
            color = toka3Obj12.renderer.material.color;
            color.a = 1f;
            toka3Obj12.renderer.material.color = color;
            color = toka3Obj13.renderer.material.color;
            color.a = 1f;
            toka3Obj13.renderer.material.color = color;
            color = toka3Obj15.renderer.material.color;
            color.a = 1f;
            toka3Obj15.renderer.material.color = color;
            color = toka3Obj16.renderer.material.color;
            color.a = 1f;
            toka3Obj16.renderer.material.color = color;
            color = toka3Obj17.renderer.material.color;
            color.a = 1f;
            toka3Obj17.renderer.material.color = color;
            color = toka3Obj18.renderer.material.color;
            color.a = 1f;
            toka3Obj18.renderer.material.color = color;
            color = toka3Obj19.renderer.material.color;
            color.a = 1f;
            toka3Obj19.renderer.material.color = color;
            color = toka3Obj20.renderer.material.color;
            color.a = 1f;
            toka3Obj20.renderer.material.color = color;
            color = toka3Obj21.renderer.material.color;
            color.a = 1f;
            toka3Obj21.renderer.material.color = color;
            color = toka3Obj22.renderer.material.color;
            color.a = 1f;
            toka3Obj22.renderer.material.color = color;
            // Group four alpha reset, ending the release stage; nothing carries over to the next
            // press except the materials and atObj's scale.
            color = toka4Obj1.renderer.material.color;
            color.a = 1f;
            toka4Obj1.renderer.material.color = color;
            color = toka4Obj2.renderer.material.color;
            color.a = 1f;
            toka4Obj2.renderer.material.color = color;
            color = toka4Obj3.renderer.material.color;
            color.a = 1f;
            toka4Obj3.renderer.material.color = color;
            color = toka4Obj4.renderer.material.color;
            color.a = 1f;
            toka4Obj4.renderer.material.color = color;
            color = toka4Obj8.renderer.material.color;
            color.a = 1f;
            toka4Obj8.renderer.material.color = color;
            color = toka4Obj9.renderer.material.color;
            color.a = 1f;
            toka4Obj9.renderer.material.color = color;
            color = toka4Obj10.renderer.material.color;
            color.a = 1f;
            toka4Obj10.renderer.material.color = color;
            color = toka4Obj11.renderer.material.color;
            color.a = 1f;
            toka4Obj11.renderer.material.color = color;
            color = toka4Obj12.renderer.material.color;
            color.a = 1f;
            toka4Obj12.renderer.material.color = color;
            color = toka4Obj13.renderer.material.color;
            color.a = 1f;
            toka4Obj13.renderer.material.color = color;
            color = toka4Obj15.renderer.material.color;
            color.a = 1f;
            toka4Obj15.renderer.material.color = color;
            color = toka4Obj16.renderer.material.color;
            color.a = 1f;
            toka4Obj16.renderer.material.color = color;
            color = toka4Obj17.renderer.material.color;
            color.a = 1f;
            toka4Obj17.renderer.material.color = color;
            color = toka4Obj18.renderer.material.color;
            color.a = 1f;
            toka4Obj18.renderer.material.color = color;
            color = toka4Obj19.renderer.material.color;
            color.a = 1f;
            toka4Obj19.renderer.material.color = color;
            color = toka4Obj20.renderer.material.color;
            color.a = 1f;
            toka4Obj20.renderer.material.color = color;
            color = toka4Obj21.renderer.material.color;
            color.a = 1f;
            toka4Obj21.renderer.material.color = color;
            color = toka4Obj22.renderer.material.color;
            color.a = 1f;
            toka4Obj22.renderer.material.color = color;
        }
    }
}
