// Stand-in for the Unity engine: scene objects and components, with the members that the scripts
// call. There is no hierarchy, no renderer and no device here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Has no == overload, so a destroyed object still differs from null here, while in Unity it
    /// compares equal to null.
    /// </summary>
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        // Takes effect at the end of the frame; Destroy(null) does nothing.
        public static void Destroy(Object obj)
        {
            if (obj != null) Host.pendingDestroys.Add(obj);
        }
    }

    public class GameObject : Object
    {
        internal bool active = true;
        readonly List<Component> components = new List<Component>();

        public GameObject()
        {
            name = "New Game Object";
            Host.objects.Add(this);
            AddComponent(typeof(Transform));
        }

        public Transform transform => GetComponent<Transform>();
        public Renderer renderer => GetComponent<Renderer>();
        public Camera camera => GetComponent<Camera>();

        // An active object of that name that is not destroyed, else null.
        public static GameObject Find(string name) =>
            Host.objects.Find(o => o.active && !o.destroyed && o.name == name);

        public void SetActiveRecursively(bool state) => active = state;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            // Awake waits for the next Host.Frame; Unity calls it inside AddComponent when the
            // object is active.
            if (component is MonoBehaviour behaviour) Host.behaviours.Add(behaviour);
            return component;
        }

        public Component GetComponent(Type type) => components.Find(c => !c.destroyed && type.IsInstanceOfType(c));

        T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public Renderer renderer => gameObject.renderer;
        public Camera camera => gameObject.camera;
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
    }

    // One position and one rotation each: there is no parent to be local to.
    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Vector3 localPosition { get => position; set => position = value; }
        public Quaternion rotation { get; set; } = new Quaternion(0, 0, 0, 1);
        public Quaternion localRotation { get => rotation; set => rotation = value; }
        public Vector3 localScale { get; set; } = Vector3.one;
    }

    public class Renderer : Component
    {
        public Material material { get; } = new Material();
    }

    public class Material : Object
    {
        public Shader shader { get; set; }
        public Color color { get; set; } = new Color(1, 1, 1);
        public Texture mainTexture { get; set; }
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

        public static Shader Find(string name)
        {
            // An unknown name makes a new shader, where Unity's Shader.Find returns null.
            if (!shaders.TryGetValue(name, out var shader)) shaders[name] = shader = new Shader { name = name };
            return shader;
        }
    }

    public class Texture : Object
    {
    }

    // The device camera: it keeps Play and Stop as host events.
    public class WebCamTexture : Texture
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Host.Event("WebCamTexture.Play");
        }

        public void Stop()
        {
            isPlaying = false;
            Host.Event("WebCamTexture.Stop");
        }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60;
        public Color backgroundColor { get; set; }

        // The first enabled camera on an active object.
        public static Camera main
        {
            get
            {
                // No tag is checked, whereas Unity's Camera.main takes the first enabled camera
                // tagged MainCamera.
                foreach (var o in Host.objects)
                    if (o.active && !o.destroyed && o.camera is Camera c && c.enabled) return c;
                return null;
            }
        }
    }

    public class ParticleSystem : Component
    {
        public Color startColor { get; set; }

        public void Emit(int count) => Host.Event($"ParticleSystem.Emit {count} {startColor}");
    }

    public class GUISkin : Object
    {
    }

    public class GUIStyle
    {
    }

    public class GUIContent
    {
        public GUIContent(string text, Texture image)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }
}
