// Stand-in for the Unity engine: its host-facing side, which is not Unity's API. The host runs the
// frames, sets the input and reads back what the scripts asked of the engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> pendingDestroys = new List<Object>();
        internal static bool wasHeld;

        internal static readonly string DefaultDataPath = Path.Combine(Path.GetTempPath(), "persistentDataPath");

        // Levels asked for, Quit, screenshots, Android calls, particles and the webcam, in order.
        public static readonly List<string> Events = new List<string>();
        // Mouse button 0 and where the pointer is, in screen pixels from the top left.
        public static bool MouseHeld;
        public static Vector2 Pointer;
        public static readonly HashSet<KeyCode> Keys = new HashSet<KeyCode>();

        internal static void Event(string description) => Events.Add(description);

        public static bool IsDestroyed(Object obj) => obj.destroyed;

        public static bool IsActive(GameObject obj) => obj.active;

        // Forgets every object and sets the device back to how it starts.
        public static void Reset()
        {
            objects.Clear();
            behaviours.Clear();
            pendingDestroys.Clear();
            Events.Clear();
            Keys.Clear();
            MouseHeld = wasHeld = false;
            Pointer = Vector2.zero;
            Input.acceleration = Vector3.zero;
            Input.gyro = new Gyroscope();
            Input.touches = new Touch[0];
            Screen.width = 1280;
            Screen.height = 800;
            Time.time = 0;
            Time.deltaTime = 0.02f;
            Application.platform = default;
            Application.persistentDataPath = DefaultDataPath;
            SystemInfo.deviceModel = "unknown";
        }

        // One frame: Awake, Start, Update and OnGUI for the behaviours on active objects, then the
        // deferred destroys; then the clock moves on.
        public static void Frame()
        {
            for (int i = 0; i < behaviours.Count; i++) Wake(behaviours[i]);
            for (int i = 0; i < behaviours.Count; i++) Ready(behaviours[i]);
            for (int i = 0; i < behaviours.Count; i++)
                if (Ready(behaviours[i])) Send(behaviours[i], "Update");
            for (int i = 0; i < behaviours.Count; i++)
            {
                if (!Ready(behaviours[i])) continue;
                GUI.Begin();
                Send(behaviours[i], "OnGUI");
            }
            foreach (var obj in pendingDestroys) obj.destroyed = true;
            pendingDestroys.Clear();
            wasHeld = MouseHeld;
            Time.time += Time.deltaTime;
        }

        static bool Live(MonoBehaviour b) => !b.destroyed && !b.gameObject.destroyed && b.gameObject.active;

        static void Wake(MonoBehaviour b)
        {
            if (b.awoken || !Live(b)) return;
            b.awoken = true;
            Send(b, "Awake");
        }

        // Awake and Start where they are due; true where the behaviour gets this frame's calls.
        static bool Ready(MonoBehaviour b)
        {
            Wake(b);
            if (!Live(b) || !b.enabled) return false;
            if (!b.started)
            {
                b.started = true;
                Send(b, "Start");
            }
            return Live(b) && b.enabled;
        }

        // Message methods are found by name whether public, private or virtual, as Unity does.
        static void Send(MonoBehaviour b, string message)
        {
            for (var type = b.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                var method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method == null) continue;
                try
                {
                    method.Invoke(b, null);
                }
                catch (TargetInvocationException e)
                {
                    // As Unity does, the exception is logged and the frame goes on.
                    Console.WriteLine($"{b.GetType().Name}.{message}: {e.InnerException}");
                }
                return;
            }
        }
    }
}
