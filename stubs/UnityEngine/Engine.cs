// Stand-in for the Unity engine: the application, device and input that the scripts read. What the
// device would report is set by the host; what would reach the device is kept as a host event.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        Android = 11
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Ended = 3,
        Canceled
    }

    public struct Touch
    {
        public TouchPhase phase;
        // Screen pixels from the bottom left, as Unity reports touches.
        public Vector2 position;
        public Vector2 deltaPosition;
        public float deltaTime;
    }

    public class Gyroscope
    {
        public bool enabled { get; set; }
        public Quaternion attitude { get; set; } = new Quaternion(0, 0, 0, 1);
    }

    public static class Input
    {
        public static Vector3 acceleration { get; set; }
        public static Gyroscope gyro { get; internal set; } = new Gyroscope();
        public static Touch[] touches { get; set; } = new Touch[0];
        public static int touchCount => touches.Length;

        /// <summary>
        /// Only button 0 is ever reported here; Unity also answers for the right and middle buttons
        /// (1 and 2), which this stub always gives false.
        /// </summary>
        public static bool GetMouseButton(int button) => button == 0 && Host.MouseHeld;
        public static bool GetMouseButtonDown(int button) => button == 0 && Host.MouseHeld && !Host.wasHeld;
        public static bool GetMouseButtonUp(int button) => button == 0 && !Host.MouseHeld && Host.wasHeld;
        public static bool GetKey(KeyCode key) => Host.Keys.Contains(key);
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 800;
    }

    public static class Time
    {
        public static float time { get; internal set; }
        /// <summary>
        /// Stays at 0.02 unless the host sets it, whereas Unity measures each frame's real
        /// duration, so timers here run a fixed amount per Update.
        /// </summary>
        public static float deltaTime { get; set; } = 0.02f;
    }

    public static class SystemInfo
    {
        public static string deviceModel { get; set; } = "unknown";
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; }
        public static string persistentDataPath { get; set; } = Host.DefaultDataPath;

        /// <summary>
        /// No scene is loaded here; each call only posts a host event, and Quit does not end the
        /// process.
        /// </summary>
        public static void LoadLevel(string name) => Host.Event("LoadLevel " + name);
        public static void LoadLevelAdditive(string name) => Host.Event("LoadLevelAdditive " + name);
        public static void LoadLevelAdditiveAsync(string name) => Host.Event("LoadLevelAdditiveAsync " + name);
        public static void Quit() => Host.Event("Quit");

        // Writes a blank PNG of the screen's size under persistentDataPath.
        public static void CaptureScreenshot(string filename)
        {
            string path = Path.Combine(persistentDataPath, filename);
            Directory.CreateDirectory(persistentDataPath);
            var pixels = new MemoryStream();
            using (var zlib = new ZLibStream(pixels, CompressionLevel.Optimal, true))
                zlib.Write(new byte[(Screen.width + 1) * Screen.height]); // a filter byte and black grey pixels a row
            using (var file = File.Create(path))
            {
                file.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
                Chunk(file, "IHDR", [.. BigEndian(Screen.width), .. BigEndian(Screen.height), 8, 0, 0, 0, 0]);
                Chunk(file, "IDAT", pixels.ToArray());
                Chunk(file, "IEND", []);
            }
            Host.Event("CaptureScreenshot " + path);
        }

        static void Chunk(Stream file, string type, byte[] data)
        {
            byte[] body = [.. Encoding.ASCII.GetBytes(type), .. data];
            uint crc = ~0u;
            foreach (byte b in body)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++) crc = (crc >> 1) ^ (0xEDB88320u & (0u - (crc & 1)));
            }
            file.Write(BigEndian(data.Length));
            file.Write(body);
            file.Write(BigEndian((int)~crc));
        }

        static byte[] BigEndian(int value) => [(byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value];
    }

    // There is no Android here: each call is kept as a host event, and there is no Java reference to free.
    public class AndroidJavaClass : IDisposable
    {
        readonly string className;

        public AndroidJavaClass(string className) => this.className = className;

        public void CallStatic(string methodName, params object[] args) =>
            Host.Event($"AndroidJavaClass {className}.{methodName}({string.Join(", ", args)})");

        public void Dispose()
        {
        }
    }
}
