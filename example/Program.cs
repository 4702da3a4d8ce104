// The start: does Unity's part for the scripts and no more. It builds a stock scene with one object
// for every name that the scripts look up, attaches the scripts named on the command line, gives
// them a user's input, runs their frames on the engine's stand-in (stubs/) and loads the levels
// they ask for. It prints what the scripts log, what reached the host, and at the end how the
// scene differs from its start.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays Unity's part for one run. The constructor resets Host and builds the stock scene, Do
/// applies one argument, Frame advances the engine and steps coroutines, and Report compares each
/// stock object with its first snapshot.
/// </summary>
public class Stage
{
    static readonly string[] Plain = {
        "KT", "DragSC", "ZoomSC", "GUI16", "GUIB", "GUIBS", "GUIO", "GUIO2", "obibutton", "atari", "Load", "Start", "save", "Plane2",
        "nullrfmsL", "nullrfmsR", "nullrfmsZL", "nullrfmsZR", "null1800", "null1950", "null2100", "null2250", "null2400", "null2550",
        "null2550L", "null2550R", "null2550LL", "null2550LR" };
    /// <summary>
    /// Kitchen parts are made twice, with the prefixes rm and Lrm, and ZoneKitchen parts get ZLrm
    /// and ZRrm, so body gives rmbody, Lrmbody, ZLrmbody and ZRrmbody.
    /// </summary>
    static readonly string[] Kitchen = {
        "3renih", "bar", "body", "endpanelD", "endpanelU", "habaki", "hoodendpanel", "hoodpanel", "ihana", "karan", "karanblack",
        "karanpanel", "kekomi", "kitchenpanel", "sathood", "shokusen", "sinkfuta", "sinkitem1", "sinkitem2", "totte", "vounter", "Door" };
    static readonly string[] ZoneKitchen = {
        "3renih", "bar", "body", "endpanelD", "sidehoodpanel", "ihana", "karan", "karanblack", "karanpanel", "kekomi", "sidehood",
        "shokusen", "sinkfuta", "sinkitem1", "sinkitem2", "totte", "vounter", "Door" };
    static readonly string[] Wardrobe = {
        "Plane", "2550Door", "2550EndU", "2550EndD", "2550habaki", "2550LDoor", "2550LEndU", "2550LEndD", "2550Lhabaki",
        "S2558FLDoor", "S2558FLEndD", "S2558FRDoor", "S2558FREndD" };
    /// <summary>
    /// Every MonoBehaviour subclass in the assembly that holds Roll00; Script looks names up among
    /// these.
    /// </summary>
    static readonly Type[] Scripts = typeof(Roll00).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))).ToArray();

    /// <summary>
    /// Holds only the stock objects: objects that Attach makes for a script are not added, so
    /// Report never lists them.
    /// </summary>
    public readonly Dictionary<string, GameObject> Scene = new Dictionary<string, GameObject>();
    public MonoBehaviour Last;
    /// <summary>
    /// Each stock object's State at construction, keyed by name, for Report.
    /// </summary>
    readonly Dictionary<string, Dictionary<string, string>> start = new Dictionary<string, Dictionary<string, string>>();
    readonly List<IEnumerator> routines = new List<IEnumerator>();
    /// <summary>
    /// Index of the first Host event not yet printed, so each event is printed and acted on once.
    /// </summary>
    int printed;

    public Stage()
    {
        // Reset comes first because it clears Host.objects; anything built before it would not be
        // found by GameObject.Find.
        Host.Reset();
        foreach (var name in Plain) Add(name);
        Add("Camera").AddComponent<Camera>();
        Add("CameraWC").AddComponent<Camera>();
        var parts = new[] { "", "L" }.SelectMany(p => Kitchen.Select(k => p + "rm" + k))
            .Concat(new[] { "ZL", "ZR" }.SelectMany(p => ZoneKitchen.Select(k => p + "rm" + k)));
        foreach (var name in parts.Concat(Wardrobe)) Add(name).AddComponent<Renderer>();
        // Taken after every object exists and before any script is attached, so the snapshot is
        // the untouched scene.
        foreach (var o in Scene.Values) start[o.name] = State(o);
    }

    GameObject Add(string name) => Scene[name] = new GameObject { name = name };

    public static Stage Run(params string[] args)
    {
        var stage = new Stage();
        foreach (var arg in args) stage.Do(arg);
        // A last frame lets the final command take effect; with no arguments it still runs one
        // frame on the bare scene.
        stage.Frame();
        return stage;
    }

    public static void Main(string[] args) => Run(args).Report();

    public void Do(string arg)
    {
        int colon = arg.IndexOf(':');
        // With no colon, colon is -1 and rest is the whole argument, so Scene10 has verb and rest
        // both Scene10 and falls to the default branch.
        string verb = colon < 0 ? arg : arg[..colon], rest = arg[(colon + 1)..];
        var v = rest.Split(',').Select(s => s.Trim()).ToArray();
        switch (verb)
        {
            case "frames":
                for (int i = int.Parse(rest); i > 0; i--) Frame();
                break;
            // Two frames: one with the button down, then one after release, for controls that fire
            // on release.
            case "click":
                Press(F(v[0]), F(v[1]));
                Frame();
                Host.MouseHeld = false;
                Frame();
                break;
            case "drag":
                Press(F(v[0]), F(v[1]));
                // drag:0,0,100,40 moves the pointer to 25,10, 50,20, 75,30 and 100,40 after
                // successive frames, then one held and one released frame follow.
                for (int i = 1; i <= 4; i++)
                {
                    Frame();
                    Host.Pointer = new Vector2(F(v[0]) + (F(v[2]) - F(v[0])) * i / 4, F(v[1]) + (F(v[3]) - F(v[1])) * i / 4);
                }
                Frame();
                Host.MouseHeld = false;
                Frame();
                break;
            case "press":
                Press(F(v[0]), F(v[1]));
                break;
            case "release":
                Host.MouseHeld = false;
                break;
            // Keys are cleared after each frame, so a key is down for the next frame only.
            case "key":
                Host.Keys.Add(Enum.Parse<KeyCode>(rest));
                break;
            case "android":
                Application.platform = RuntimePlatform.Android;
                break;
            case "device":
                SystemInfo.deviceModel = rest;
                break;
            case "tilt":
                Input.acceleration = new Vector3(F(v[0]), F(v[1]), F(v[2]));
                break;
            case "gyro":
                Input.gyro.attitude = new Quaternion(F(v[0]), F(v[1]), F(v[2]), F(v[3]));
                break;
            case "touch":
                // The delta is optional: touch:Moved,1100,400,0,400 gives a delta of 0,400, and
                // without the last two values it is zero.
                var delta = v.Length > 3 ? new Vector2(F(v[3]), F(v[4])) : Vector2.zero;
                Input.touches = new[] { new Touch { phase = Enum.Parse<TouchPhase>(v[0]), position = new Vector2(F(v[1]), F(v[2])), deltaPosition = delta, deltaTime = Time.deltaTime } };
                break;
            case "set":
                // Split at the first equals sign, so set:speed=2.5 sets the field speed of Last to
                // 2.5.
                Set(rest[..rest.IndexOf('=')], rest[(rest.IndexOf('=') + 1)..]);
                break;
            case "call":
                Call(v);
                break;
            default:
                // Script@Object attaches to that stock object, and a name that is not in Scene
                // throws; a bare name attaches to a new object named after the script.
                var on = arg.Split('@');
                Last = Attach(on[0], on.Length > 1 ? Scene[on[1]] : null);
                break;
        }
    }

    static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    static void Press(float x, float y)
    {
        Host.Pointer = new Vector2(x, y);
        Host.MouseHeld = true;
    }

    // The script class of that name, case aside, or null.
    static Type Script(string name) => Scripts.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));

    // The script class of that name on the object given, or on a new one of its name.
    MonoBehaviour Attach(string script, GameObject on)
    {
        var type = Script(script) ?? throw new ArgumentException("no script or command " + script);
        var behaviour = (MonoBehaviour)(on ?? new GameObject { name = script }).AddComponent(type);
        // An empty Texture field gets a blank placeholder named after it, so each is distinct.
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (field.FieldType == typeof(Texture) && field.GetValue(behaviour) == null) field.SetValue(behaviour, new Texture { name = field.Name });
        return behaviour;
    }

    // As Unity's inspector does: a number, x,y, or a scene object (with the component the field wants).
    void Set(string name, string value)
    {
        // Needs an attach command earlier, since Last is null until then.
        var field = Last.GetType().GetField(name) ?? throw new ArgumentException("no field " + name);
        var type = field.FieldType;
        var v = value.Split(',');
        // A component field takes the stock object's component of that type, adding one if it has
        // none.
        field.SetValue(Last,
            type == typeof(Vector2) ? new Vector2(F(v[0]), F(v[1]))
            : type == typeof(GameObject) ? Scene[value]
            : typeof(Component).IsAssignableFrom(type) ? Scene[value].GetComponent(type) ?? Scene[value].AddComponent(type)
            : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
    }

    // Calls a method of the last script; a coroutine that it returns is stepped once a frame.
    void Call(string[] v)
    {
        var method = Last.GetType().GetMethod(v[0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance)
            ?? throw new ArgumentException("no method " + v[0]);
        // Arguments after the method name are converted in order to its parameter types; too few
        // throw.
        var args = method.GetParameters().Select((p, i) => Convert.ChangeType(v[i + 1], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
        // The first step runs at once, and the routine is kept only if it has more; what it yields
        // is not looked at, so each yield lasts one frame.
        if (method.Invoke(method.IsStatic ? null : Last, args) is IEnumerator routine && routine.MoveNext()) routines.Add(routine);
        Flush();
    }

    public void Frame()
    {
        Host.Frame();
        // Keys and touches last one frame; the routines are stepped after the scripts' Update and
        // OnGUI, then the new events are printed.
        Host.Keys.Clear();
        Input.touches = new Touch[0];
        routines.RemoveAll(r => !r.MoveNext());
        Flush();
    }

    // Prints what reached the host, and loads the levels asked for where a script has their name.
    void Flush()
    {
        for (; printed < Host.Events.Count; printed++)
        {
            string e = Host.Events[printed];
            Console.WriteLine("> " + e);
            // LoadLevel Scene14 gives Scene14, whose script is attached on a new object; the
            // scripts already running keep running.
            string level = e.StartsWith("LoadLevel") ? e[(e.IndexOf(' ') + 1)..] : null;
            if (level != null && Script(level) != null) Attach(level, null);
        }
    }

    /// <summary>
    /// Values are strings so that Report can compare them with !=; renderer and camera entries
    /// exist only on objects that have those components.
    /// </summary>
    static Dictionary<string, string> State(GameObject o)
    {
        var state = new Dictionary<string, string>
        {
            ["destroyed"] = Host.IsDestroyed(o) ? "yes" : "no",
            ["active"] = Host.IsActive(o) ? "yes" : "no",
            ["scale"] = o.transform.localScale.ToString(),
            ["position"] = o.transform.position.ToString(),
            ["rotation"] = o.transform.rotation.ToString(),
        };
        if (o.renderer is Renderer r)
        {
            state["shader"] = r.material.shader?.name;
            state["colour"] = r.material.color.ToString();
            // An unnamed texture is shown by its type, so a WebCamTexture appears as
            // WebCamTexture.
            state["texture"] = r.material.mainTexture?.name ?? r.material.mainTexture?.GetType().Name;
        }
        if (o.camera is Camera c)
        {
            state["field of view"] = c.fieldOfView.ToString(CultureInfo.InvariantCulture);
            state["camera enabled"] = c.enabled ? "yes" : "no";
            state["background"] = c.backgroundColor.ToString();
        }
        return state;
    }

    public void Report()
    {
        Console.WriteLine("changed:");
        foreach (var o in Scene.Values)
            foreach (var (key, now) in State(o))
                if (start[o.name][key] != now) Console.WriteLine($"  {o.name}: {key} {start[o.name][key] ?? "none"} -> {now ?? "none"}");
    }
}
