// The engine's part, as the Unity player plays it: paths, the scene and asset tables, the frame loop and
// the typed commands (also called by the tests).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

namespace Player
{
    public static class GamePlayer
    {
        public static bool Ended => Engine.QuitRequested;

        /// <summary>The game's shipped data (the repository's data/ folder).</summary>
        public static readonly string DataPath = typeof(GamePlayer).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .First(a => a.Key == "DataPath").Value;

        /// <summary>Sets the paths, hands the engine the scene and asset tables and loads scene 0.</summary>
        public static void Boot(string persistentDataPath)
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Engine.Reset();
            Application.dataPath = DataPath;
            Directory.CreateDirectory(persistentDataPath);
            Application.persistentDataPath = Path.GetFullPath(persistentDataPath);
            // The game opens some of its data files by a relative path, as it runs in its own folder.
            Directory.SetCurrentDirectory(Application.dataPath);
            Engine.SceneBuilder = Scenes.Build;
            Engine.AssetLoader = Assets.Load;
            Engine.Start(0);
            Engine.Frame();
        }

        /// <summary>Runs one typed command and returns what it prints.</summary>
        public static string Run(string line)
        {
            string[] parts = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return "";
            string arg = parts.Length > 1 ? parts[1].Trim() : "";
            switch (parts[0])
            {
                case "click":
                    {
                        string[] a = arg.Split(' ');
                        bool right = a.Length > 1 && a[a.Length - 1] == "right";
                        string name = right ? arg.Substring(0, arg.LastIndexOf(' ')) : arg;
                        bool found = false;
                        Engine.DuringNextFrame(() => found = Engine.Click(name, right ? UnityEngine.EventSystems.PointerEventData.InputButton.Right
                            : UnityEngine.EventSystems.PointerEventData.InputButton.Left));
                        Engine.Frame();
                        return found ? "" : "no active object named " + name;
                    }
                case "enter":
                    {
                        bool found = false;
                        Engine.DuringNextFrame(() => found = Engine.Enter(arg));
                        Engine.Frame();
                        return found ? "" : "no active object named " + arg;
                    }
                case "key": Engine.PressKey(arg); Engine.Frame(); return "";
                // A held name is a key, a virtual button or a Rewired action (their names do not overlap).
                case "hold": Engine.HoldKey(arg); Rewired.ReInput.SetButton(arg, true); Engine.Frame(); return "";
                case "release": Engine.ReleaseKey(arg); Rewired.ReInput.SetButton(arg, false); Engine.Frame(); return "";
                case "action": Rewired.ReInput.PressButton(arg); Engine.Frame(); return "";
                // A Rewired action's axis and Unity's input axis of that name (e.g. "Mouse X"); the value is the last word.
                case "axis":
                    {
                        int cut = arg.LastIndexOf(' ');
                        if (cut < 0 || !float.TryParse(arg.Substring(cut + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
                            return "usage: axis NAME VALUE (a number, e.g. axis Truck_TurnLeft 0.5)";
                        Rewired.ReInput.SetAxis(arg.Substring(0, cut), value);
                        Engine.SetAxis(arg.Substring(0, cut), value);
                        Engine.Frame();
                        return "";
                    }
                case "type": return Type(arg);
                case "mouse":
                    {
                        string[] xy = arg.Split(' ');
                        Engine.SetMousePosition(new Vector3(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture), 0f));
                        Engine.Frame();
                        return "";
                    }
                case "frames": Engine.Frames(int.Parse(arg, CultureInfo.InvariantCulture)); return "";
                case "wait": Engine.Wait(float.Parse(arg, CultureInfo.InvariantCulture)); return "";
                case "show": return Show();
                default: return "unknown command: " + parts[0];
            }
        }

        /// <summary>
        /// Types a text on the on-screen keyboard that is open, one key click per character; without an open
        /// keyboard, into the input field that has the focus.
        /// </summary>
        private static string Type(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                string key = text[i] == ' ' ? "Whitespace" : char.ToUpperInvariant(text[i]).ToString();
                bool found = false;
                Engine.DuringNextFrame(() => found = Engine.Click("btn_" + key));
                Engine.Frame();
                if (!found)
                {
                    if (i > 0) return "no key " + key + " on the open keyboard";
                    return Engine.TypeText(text) ? "" : "no open keyboard and no input field with the focus";
                }
            }
            return "";
        }

        /// <summary>The texts of the active UI, in hierarchy order.</summary>
        public static string Show()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string t in Engine.VisibleTexts()) sb.AppendLine(t);
            return sb.ToString().TrimEnd();
        }

        public static void End()
        {
            Engine.BroadcastAll("OnApplicationQuit");
        }
    }
}
