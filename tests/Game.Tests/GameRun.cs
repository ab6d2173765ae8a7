// Test helper: starts the game as the player does, from scene 0, in a fresh persistent-data folder.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GameHelper;
using Player;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    public sealed class GameRun : IDisposable
    {
        public readonly string PersistentPath;

        public GameRun()
        {
            PersistentPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
            Engine.Output = null;
            Restart();
        }

        /// <summary>Starts the game (again) on this persistent-data folder, as a new run of the program.</summary>
        public void Restart()
        {
            ForgetStaticState();
            GamePlayer.Boot(PersistentPath);
        }

        /// <summary>The options' built-in defaults, as a new process has them (a fresh folder has no options file to load).</summary>
        private static readonly (FieldInfo Field, object Value)[] s_DefaultOptions =
            new[] { typeof(Optionsfile), typeof(Core), typeof(GameHelper.Audio), typeof(GameHelper.Graphics), typeof(Controller), typeof(Keybinding), typeof(Repaint), typeof(QualitySettings), typeof(Screen) }
                .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .Where(f => !f.IsLiteral && !f.IsInitOnly)
                .Select(f => (f, f.GetValue(null))).ToArray();

        /// <summary>A new process would start with no static event handlers of an earlier run, and the options' defaults.</summary>
        private static void ForgetStaticState()
        {
            foreach (Type t in typeof(Script_Main).Assembly.GetTypes())
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if ((typeof(Delegate).IsAssignableFrom(f.FieldType) || typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType)) && !f.IsLiteral && !f.IsInitOnly && !t.ContainsGenericParameters)
                        f.SetValue(null, null);
            foreach ((FieldInfo field, object value) in s_DefaultOptions) field.SetValue(null, value);
        }

        public string Run(string command) => GamePlayer.Run(command);

        public string Show() => GamePlayer.Show();

        public void Wait(float seconds) => Engine.Wait(seconds);

        public void Dispose()
        {
            try { Directory.Delete(PersistentPath, true); } catch (IOException) { }
        }
    }
}
