// The engine loop's input side (not a Unity API): the player program and tests press, hold and release
// keys and buttons, set axes and the mouse; Input reads these states frame by frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class Engine
    {
        private static readonly List<string> s_PendingPress = new List<string>(), s_PendingRelease = new List<string>();
        private static readonly HashSet<string> s_Tapped = new HashSet<string>();

        /// <summary>A key (KeyCode name) or virtual button, pressed during the next frame only.</summary>
        public static void PressKey(string name)
        {
            s_PendingPress.Add(name);
            s_Tapped.Add(name);
        }

        /// <summary>A key or virtual button held down from the next frame until released.</summary>
        public static void HoldKey(string name)
        {
            s_PendingPress.Add(name);
            s_Tapped.Remove(name);
        }

        public static void ReleaseKey(string name) => s_PendingRelease.Add(name);

        public static void SetAxis(string name, float value) => Input.s_Axes[name] = value;

        public static void SetMousePosition(Vector3 position) => Input.mousePosition = position;

        private static void BeginInputFrame()
        {
            // A tap of the frame before is released first, so the same key tapped again is down again.
            foreach (string k in s_PendingRelease)
                if (Input.s_Held.Remove(k)) Input.s_Up.Add(k);
            s_PendingRelease.Clear();
            foreach (string k in s_PendingPress)
            {
                if (!Input.s_Held.Contains(k)) Input.s_Down.Add(k);
                Input.s_Held.Add(k);
            }
            s_PendingPress.Clear();
        }

        private static void EndInputFrame()
        {
            Input.s_Down.Clear();
            Input.s_Up.Clear();
            foreach (string k in s_Tapped) s_PendingRelease.Add(k);
            s_Tapped.Clear();
        }
    }
}
