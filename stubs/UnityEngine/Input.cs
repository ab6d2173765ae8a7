// Stand-in for UnityEngine.Input: keys, virtual buttons, axes and the mouse as the player program (or a
// test) sets them through Engine. A key pressed with Engine.PressKey is down for exactly one frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        internal static readonly HashSet<string> s_Held = new HashSet<string>(), s_Down = new HashSet<string>(), s_Up = new HashSet<string>();
        internal static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetKey(KeyCode key) => s_Held.Contains(key.ToString());
        public static bool GetKeyDown(KeyCode key) => s_Down.Contains(key.ToString());
        public static bool GetKeyUp(KeyCode key) => s_Up.Contains(key.ToString());

        public static bool GetButton(string buttonName) => s_Held.Contains(buttonName);
        public static bool GetButtonDown(string buttonName) => s_Down.Contains(buttonName);
        public static bool GetButtonUp(string buttonName) => s_Up.Contains(buttonName);

        public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);

        public static float GetAxis(string axisName) => s_Axes.TryGetValue(axisName, out float v) ? v : 0f;

        public static string[] GetJoystickNames() => new string[0];

        public static void ResetInputAxes()
        {
            s_Held.Clear();
            s_Down.Clear();
            s_Axes.Clear();
        }
    }
}
