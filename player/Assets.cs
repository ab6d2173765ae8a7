// The asset table: what the Unity editor would have serialized into the prefabs and Resources folders.
// Each prefab that the code instantiates is a GameObject named like the field that holds it, carrying the
// script the code expects on it; the script's reference fields are filled with blank objects, generically,
// by reflection, and the UI event handlers of a screen sit on the objects they are named after.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GameHelper;
using UnityEngine;

namespace Player
{
    public static partial class Assets
    {
        private static readonly Assembly GameAssembly = typeof(Script_Main).Assembly;
        private static readonly Dictionary<string, GameObject> s_Prefabs = new Dictionary<string, GameObject>();

        /// <summary>Builders for prefabs whose shape the code reads beyond its script's fields (children by index ...).</summary>
        private static readonly Dictionary<string, Action<GameObject>> Shapes = new Dictionary<string, Action<GameObject>>();

        /// <summary>Resources paths the asset table holds (prefabs loaded by path).</summary>
        private static readonly Dictionary<string, Func<GameObject>> ResourcePrefabs = new Dictionary<string, Func<GameObject>>();

        /// <summary>Prefab fields whose script is not named Script_ + the field name.</summary>
        private static readonly Dictionary<string, Type> ScriptOf = new Dictionary<string, Type>();

        static Assets()
        {
            RegisterMenus();
            RegisterOptions();
            RegisterEconomy();
            RegisterDelivery();
            RegisterVehicle();
            RegisterWorld();
        }

        // Each part of the game registers its prefab shapes and Resources prefabs in its own file (Assets.<Part>.cs).
        static partial void RegisterMenus();
        static partial void RegisterOptions();
        static partial void RegisterEconomy();
        static partial void RegisterDelivery();
        static partial void RegisterVehicle();
        static partial void RegisterWorld();

        public static UnityEngine.Object Load(string path, Type type)
        {
            if (!typeof(GameObject).IsAssignableFrom(type) || !ResourcePrefabs.TryGetValue(path, out Func<GameObject> build)) return null;
            return Prefab("Resources/" + path, () => build());
        }

        /// <summary>Assigns every prefab and asset field of Script_Main, as its scene file does.</summary>
        public static void FillMain(Script_Main main)
        {
            foreach (FieldInfo f in typeof(Script_Main).GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.FieldType == typeof(GameObject)) f.SetValue(main, ScriptPrefab(f.Name));
            }
            main.Gamesettings_Audio = new CGamesettings_Audio { GlobalAudioListener = ScriptPrefab("GlobalAudioListener") };
            main.GameplaySettings_General = new GamePlay.CGeneral { CapitalAtStart = 100000, ReputationAtStart = 0 };
            main.Playerimages = Blanks<Texture>("Playerimage", 16);
            main.Playerimages_AsSprite = Blanks<Sprite>("Playerimage", 16);
            main.Companyimages = Blanks<Texture>("Companyimage", 16);
            main.HireEmployees_SmallImages = Blanks<Texture>("Employee", 16);
            main.HireEmployees_SmallImages_AsSprite = Blanks<Sprite>("Employee", 16);
            main.HireEmployees_BigImages = Blanks<Texture>("EmployeeBig", 16);
            main.mailSenderSprites = Blanks<Sprite>("MailSender", 8);
            main.randomImages = Blanks<Texture>("RandomImage", 3).Select(t => new RandomImage { image = t }).ToArray();
            main.roadMap = new RoadmapTextsLanguage[0];
            main.listAdvertisingMaterials_Billboard = new AdvertisingMaterials[0];
            main.listAdvertisingMaterials_Pillar = new AdvertisingMaterials[0];
            main.UI_color_normal = Color.white;
            main.UI_color_normal_MainMenu = Color.white;
            main.UI_color_orange = new Color(1f, 0.5f, 0f);
            main.UI_color_background = Color.black;
            main.UI_color_transparent = Color.clear;
            main.UI_color_highlight = Color.yellow;
            main.UI_color_pointerclick = Color.red;
            main.UI_SpriteNormal = Resources.Load<Sprite>("Blank/UI_SpriteNormal");
            main.UI_SpriteHighlight = Resources.Load<Sprite>("Blank/UI_SpriteHighlight");
            main.GrassDensityMesh_Low = Resources.Load<Mesh>("Vegetation/GrassPatch_Low");
            main.GrassDensityMesh_Medium = Resources.Load<Mesh>("Vegetation/GrassPatch_Medium");
            main.GrassDensityMesh_High = Resources.Load<Mesh>("Vegetation/GrassPatch_High");
            main.lightIntensityDistance_StreetLight = 300f;
            main.lightIntensityDistance_TrafficLight = 200f;
            main.lightIntensityDistance_AIVehicleLight = 150f;
            main.lightIntensitySpeedChange = 1f;
            FillBlanks(main);
        }

        private static T[] Blanks<T>(string name, int count) where T : UnityEngine.Object
            => Enumerable.Range(0, count).Select(i => Resources.Load<T>("Blank/" + name + i)).ToArray();

        /// <summary>The prefab held by a field: a GameObject named like the field, with its script.</summary>
        public static GameObject ScriptPrefab(string field)
        {
            return Prefab(field, () =>
            {
                GameObject go = new GameObject(field);
                Type script = ScriptOf.TryGetValue(field, out Type t) ? t : FindScript(field);
                if (script != null)
                {
                    Component c = go.AddComponent(script);
                    AddHandlers(go, script);
                    FillBlanks(c);
                }
                if (Shapes.TryGetValue(field, out Action<GameObject> shape)) shape(go);
                return go;
            });
        }

        private static GameObject Prefab(string key, Func<GameObject> build)
        {
            if (!s_Prefabs.TryGetValue(key, out GameObject go) || go == null)
            {
                go = Engine.BuildAsset(build);
                s_Prefabs[key] = go;
            }
            return go;
        }

        private static Type FindScript(string field)
        {
            string name = field.StartsWith("prefab_") ? field.Substring("prefab_".Length) : field;
            return GameAssembly.GetType("Script_" + name) ?? GameAssembly.GetType(name);
        }

        // The UI event handlers of a screen (Script_UIEventHandler_<Screen>_<element>) sit on a child object
        // named after the element, as in the screen's prefab.
        private static void AddHandlers(GameObject go, Type script)
        {
            string prefix = "Script_UIEventHandler_" + script.Name.Substring(script.Name.StartsWith("Script_") ? 7 : 0) + "_";
            foreach (Type h in GameAssembly.GetTypes().Where(t => t.Name.StartsWith(prefix) && typeof(MonoBehaviour).IsAssignableFrom(t)).OrderBy(t => t.Name))
            {
                string element = h.Name.Substring(prefix.Length);
                Transform child = go.transform.Find(element) ?? Child(go.transform, element);
                child.gameObject.AddComponent(h);
            }
        }

        private static Transform Child(Transform parent, string name)
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(parent, false);
            // Every object of a UI prefab has a RectTransform (the screens read it to place rows and markers).
            go.AddComponent<RectTransform>();
            return go.transform;
        }

        /// <summary>
        /// Fills each unassigned reference field that the inspector shows (GameObject, Transform or a component type) with a blank child
        /// object named like the field; a field named after an element with a handler (btn_X_Text under btn_X)
        /// goes under that element's object.
        /// </summary>
        public static void FillBlanks(Component script)
        {
            Transform root = script.transform;
            foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                // A field hidden in the inspector is not assigned there: it keeps its null.
                if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null || f.GetCustomAttribute<HideInInspector>() != null) continue;
                Type t = f.FieldType;
                if (t != typeof(GameObject) && !(typeof(Component).IsAssignableFrom(t) && !t.IsAbstract)) continue;
                if (f.GetValue(script) is UnityEngine.Object o && o != null) continue;
                if (typeof(MonoBehaviour).IsAssignableFrom(t) && t.Assembly == GameAssembly) continue;
                Transform parent = ElementFor(root, f.Name);
                Transform child = parent.Find(f.Name) ?? Child(parent, f.Name);
                object value = t == typeof(GameObject) ? child.gameObject
                    : t == typeof(Transform) ? child
                    : (object)(child.gameObject.GetComponent(t) ?? child.gameObject.AddComponent(t));
                // A button's image sits on the button itself: the screens set the button's transition through it.
                if (t == typeof(UnityEngine.UI.Image) && child.GetComponent<UnityEngine.UI.Button>() == null) child.gameObject.AddComponent<UnityEngine.UI.Button>();
                f.SetValue(script, value);
            }
        }

        private static Transform ElementFor(Transform root, string field)
        {
            Transform best = root;
            int length = 0;
            foreach (Transform child in root)
            {
                string n = child.gameObject.name;
                if (n.Length > length && field.StartsWith(n + "_") && child.gameObject.GetComponents<MonoBehaviour>().Length > 0)
                {
                    best = child;
                    length = n.Length;
                }
            }
            return best;
        }
    }

    /// <summary>
    /// A call the editor sets on a prefab's button, slider or dropdown (its persistent listener): the screen's
    /// pointer-enter, if any, then its method, both without arguments. Instantiate copies it with the prefab,
    /// pointing at the copied screen.
    /// </summary>
    public sealed class PrefabCall : MonoBehaviour
    {
        public MonoBehaviour screen;
        public string enter;
        public string click;

        public void Invoke()
        {
            if (enter != null) screen.GetType().GetMethod(enter, Type.EmptyTypes).Invoke(screen, null);
            screen.GetType().GetMethod(click, Type.EmptyTypes).Invoke(screen, null);
        }

        public void Invoke(int value) => Invoke();

        public void Invoke(float value) => Invoke();
    }
}
