// Stand-ins for UnityEngine.Time, Debug, Application, Cursor, Screen and Random. Time is the engine loop's
// virtual clock: each frame advances it by Engine.FrameSeconds.
using System;

namespace UnityEngine
{
    public static class Time
    {
        internal static float s_Unscaled, s_Scaled, s_LevelLoad, s_Delta, s_UnscaledDelta;
        internal static bool s_InFixed;

        public static float timeScale { get; set; } = 1f;
        public static float deltaTime => s_InFixed ? fixedDeltaTime : s_Delta;
        public static float unscaledDeltaTime => s_UnscaledDelta;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float timeSinceLevelLoad => s_Scaled - s_LevelLoad;
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Log("", message);
        public static void LogError(object message) => Engine.Log("Error: ", message);
        public static void LogException(Exception exception) => Engine.Log("Exception: ", exception);
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public static class Application
    {
        public static string dataPath { get; set; } = "";
        public static string persistentDataPath { get; set; } = "";
        public static bool isPlaying => true;
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;

        public static void Quit() => Engine.QuitRequested = true;
    }

    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

    public enum CursorLockMode { None, Locked, Confined }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }
    }

    public struct Resolution
    {
        public int width, height, refreshRate;

        public override string ToString() => width + " x " + height + " @ " + refreshRate + "Hz";
    }

    public static class Screen
    {
        private static Resolution s_Current = new Resolution { width = 1920, height = 1080, refreshRate = 60 };

        public static int width => s_Current.width;
        public static int height => s_Current.height;
        public static bool fullScreen { get; set; } = true;
        public static Resolution currentResolution => s_Current;

        public static Resolution[] resolutions => new[]
        {
            new Resolution { width = 1280, height = 720, refreshRate = 60 },
            new Resolution { width = 1600, height = 900, refreshRate = 60 },
            new Resolution { width = 1920, height = 1080, refreshRate = 60 },
        };

        public static void SetResolution(int width, int height, bool fullscreen) => SetResolution(width, height, fullscreen, 0);

        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            // The new size applies at once, so width and height change within the same frame; in
            // Unity the switch happens when the current frame ends.
            s_Current = new Resolution { width = width, height = height, refreshRate = preferredRefreshRate > 0 ? preferredRefreshRate : 60 };
            fullScreen = fullscreen;
        }
    }

    public static class Random
    {
        /// <summary>
        /// Seeded with 0, so every run gives the same sequence until InitState is called; Unity
        /// seeds its generator randomly at startup.
        /// </summary>
        private static System.Random s_Random = new System.Random(0);

        public static void InitState(int seed) => s_Random = new System.Random(seed);

        public static int Range(int min, int max) => max <= min ? min : s_Random.Next(min, max);

        public static float Range(float min, float max) => min + (float)s_Random.NextDouble() * (max - min);
    }
}
