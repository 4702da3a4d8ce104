// Stand-in for the Unity engine: IMGUI without drawing. Controls answer the pointer that the host
// sets; labels and textures draw nothing, since the renderer is not rebuilt.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        static readonly Stack<(Vector2, Rect)> groups = new Stack<(Vector2, Rect)>();
        // Where the current group or scroll view puts 0,0, and what it lets through, in layout units.
        static Vector2 origin;
        static Rect clip;

        public static GUISkin skin { get; set; }
        public static int depth { get; set; }
        public static bool changed { get; set; }
        // Scales layout units to screen pixels.
        public static Matrix4x4 matrix { get; set; }

        // Each script's OnGUI starts afresh.
        internal static void Begin()
        {
            skin = null;
            changed = false;
            matrix = Matrix4x4.Scale(Vector3.one);
            groups.Clear();
            origin = Vector2.zero;
            clip = new Rect(-1e9f, -1e9f, 2e9f, 2e9f);
        }

        // The pointer in the current group's layout units, and whether it is inside rect and the clip.
        static Vector2 Pointer() => new Vector2(Host.Pointer.x / matrix.m00 - origin.x, Host.Pointer.y / matrix.m11 - origin.y);

        static bool Hit(Rect rect)
        {
            var p = Pointer();
            return rect.Contains(p) && clip.Contains(new Vector2(p.x + origin.x, p.y + origin.y));
        }

        static void Push(Rect rect, Vector2 scroll)
        {
            groups.Push((origin, clip));
            float left = origin.x + rect.x, top = origin.y + rect.y;
            float right = System.Math.Min(clip.x + clip.width, left + rect.width), bottom = System.Math.Min(clip.y + clip.height, top + rect.height);
            left = System.Math.Max(clip.x, left);
            top = System.Math.Max(clip.y, top);
            clip = new Rect(left, top, right - left, bottom - top);
            origin = new Vector2(origin.x + rect.x - scroll.x, origin.y + rect.y - scroll.y);
        }

        static void Pop() => (origin, clip) = groups.Pop();

        public static void BeginGroup(Rect position) => Push(position, Vector2.zero);

        public static void EndGroup() => Pop();

        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            Push(position, scrollPosition);
            return scrollPosition;
        }

        public static void EndScrollView() => Pop();

        // Fires in the frame in which the mouse button is released inside it.
        public static bool Button(Rect position, Texture image) => Press(position);

        public static bool Button(Rect position, GUIContent content) => Press(position);

        static bool Press(Rect position)
        {
            if (!Input.GetMouseButtonUp(0) || !Hit(position)) return false;
            changed = true;
            return true;
        }

        // The value at the held pointer's place between the two ends, while it is inside.
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) =>
            Slide(position, value, leftValue, rightValue, (Pointer().x - position.x) / position.width);

        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) =>
            Slide(position, value, topValue, bottomValue, (Pointer().y - position.y) / position.height);

        static float Slide(Rect position, float value, float start, float end, float along)
        {
            if (!Input.GetMouseButton(0) || !Hit(position)) return value;
            float moved = start + (end - start) * along;
            if (moved != value) changed = true;
            return moved;
        }

        public static void Label(Rect position, Texture image)
        {
        }

        public static void DrawTexture(Rect position, Texture image)
        {
        }

        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords)
        {
        }
    }
}
