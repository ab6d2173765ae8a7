// The scene table: what the Unity editor's scene files would hold, by build index. Scenes are not
// written; each holds only the objects the game's code needs in it.
using System;
using GameHelper;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        public static void Build(int index)
        {
            // Every scene has its event system, as Unity's UI needs one.
            new GameObject("EventSystem").AddComponent<UnityEngine.EventSystems.EventSystem>();
            switch (index)
            {
                case 0: BuildStart(); break;
                case 1: BuildSplash(); break;
                case 3: BuildLevel(); break;
            }
        }

        // Scene 0: the game's real start, Script_Main with every prefab and asset field assigned.
        private static void BuildStart()
        {
            GameObject go = new GameObject("Main");
            Script_Main main = go.AddComponent<Script_Main>();
            Assets.FillMain(main);
            BuildStartOptions();
        }

        // Scene 0's other objects: a part that needs one places it in its own file (Scenes.<Part>.cs).
        static partial void BuildStartOptions();

        // Scene 1: the splash screens, shown in turn while scene 2 loads.
        private static void BuildSplash()
        {
            GameObject go = new GameObject("Splashscreens");
            Script_Splashscreens splash = go.AddComponent<Script_Splashscreens>();
            splash.waitTimeBeforeTheFirstSplashscreen = 0.5f;
            splash.Splashscreens = new SC_Splashscreen[2];
            for (int i = 0; i < splash.Splashscreens.Length; i++)
            {
                GameObject screen = new GameObject("Splashscreen" + i);
                screen.transform.SetParent(go.transform, false);
                splash.Splashscreens[i] = new SC_Splashscreen
                {
                    description = "Splashscreen " + i,
                    canvasGroup = screen.AddComponent<CanvasGroup>(),
                    fadeInTime = 1f,
                    fadeStayTime = 1f,
                    fadeOutTime = 1f,
                };
            }
        }

        // Scene 3 (the level): each part of the game places its world objects in its own file (Scenes.<Part>.cs).
        private static void BuildLevel()
        {
            BuildLevelWorld();
            BuildLevelEconomy();
            BuildLevelDelivery();
            BuildLevelVehicle();
        }

        static partial void BuildLevelWorld();
        static partial void BuildLevelEconomy();
        static partial void BuildLevelDelivery();
        static partial void BuildLevelVehicle();
    }
}
