// Stand-in for Rewired's ReInput (the input manager): players by id, the controller helper and the
// controller events. No device is attached. The states of the actions are set by the player program
// (or a test) through SetButton/PressButton/SetAxis and read frame by frame: an action pressed with
// PressButton is down during the next frame only, as Engine.PressKey does for keys.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Rewired
{
    public static class ReInput
    {
        private sealed class ActionState
        {
            public int Pressed = int.MaxValue, Released = int.MaxValue;
            public float Axis;

            public bool HeldAt(int frame) => Pressed <= frame && frame < Released;
        }

        private static readonly Dictionary<string, ActionState> s_Actions = new Dictionary<string, ActionState>();
        private static Runner s_Runner;

        public static bool isReady => true;
        public static PlayerHelper players { get; } = new PlayerHelper();
        public static ControllerHelper controllers { get; } = new ControllerHelper();

        public static event Action<ControllerStatusChangedEventArgs> ControllerConnectedEvent;
        public static event Action<ControllerStatusChangedEventArgs> ControllerDisconnectedEvent;
        public static event Action<ControllerStatusChangedEventArgs> ControllerPreDisconnectEvent;

        /// <summary>Holds (true) or releases (false) an action from the next frame on.</summary>
        public static void SetButton(string action, bool held)
        {
            ActionState s = State(action);
            int next = Time.frameCount + 1;
            bool heldNext = s.HeldAt(next);
            if (held)
            {
                if (!heldNext) s.Pressed = next;
                s.Released = int.MaxValue;
            }
            else if (heldNext) s.Released = next;
        }

        /// <summary>Presses an action during the next frame only.</summary>
        public static void PressButton(string action)
        {
            ActionState s = State(action);
            int next = Time.frameCount + 1;
            if (!s.HeldAt(next)) s.Pressed = next;
            s.Released = next + 1;
        }

        /// <summary>Sets the axis value of an action (-1..1); it stays until set again.</summary>
        public static void SetAxis(string action, float value) => State(action).Axis = value;

        /// <summary>Forgets every action state, binding, player and handler (a fresh engine).</summary>
        public static void Reset()
        {
            s_Actions.Clear();
            players.Clear();
        }

        internal static bool GetButton(string action) => s_Actions.TryGetValue(action, out ActionState s) && s.HeldAt(Time.frameCount);

        internal static bool GetButtonDown(string action) => s_Actions.TryGetValue(action, out ActionState s) && s.Pressed == Time.frameCount;

        internal static bool GetButtonUp(string action) => s_Actions.TryGetValue(action, out ActionState s) && s.Released == Time.frameCount;

        internal static float GetAxis(string action)
        {
            if (!s_Actions.TryGetValue(action, out ActionState s)) return 0f;
            if (s.Axis != 0f) return s.Axis;
            return s.HeldAt(Time.frameCount) ? 1f : 0f;
        }

        private static ActionState State(string action)
        {
            if (!s_Actions.TryGetValue(action, out ActionState s)) s_Actions[action] = s = new ActionState();
            return s;
        }

        // The input manager object of the scene: it calls the input event handlers each frame.
        internal static void EnsureRunner()
        {
            if (s_Runner != null && Engine.LiveObjects().Contains(s_Runner.gameObject)) return;
            GameObject go = new GameObject("Rewired Input Manager");
            UnityEngine.Object.DontDestroyOnLoad(go);
            s_Runner = go.AddComponent<Runner>();
        }

        private sealed class Runner : MonoBehaviour
        {
            private void Update()
            {
                foreach (Player p in players.GetPlayers()) p.DispatchInputEvents(UpdateLoopType.Update);
            }

            private void FixedUpdate()
            {
                foreach (Player p in players.GetPlayers()) p.DispatchInputEvents(UpdateLoopType.FixedUpdate);
            }
        }

        public sealed class PlayerHelper
        {
            private readonly Dictionary<int, Player> m_Players = new Dictionary<int, Player>();

            public Player GetPlayer(int playerId)
            {
                if (playerId < 0) return null;
                if (!m_Players.TryGetValue(playerId, out Player p)) m_Players[playerId] = p = new Player(playerId);
                return p;
            }

            internal IEnumerable<Player> GetPlayers() => m_Players.Values.ToArray();

            internal void Clear() => m_Players.Clear();
        }

        public sealed class ControllerHelper
        {
            /// <summary>No joystick is attached.</summary>
            public Joystick GetJoystick(int joystickId) => null;

            public bool AutoAssignJoystick(Joystick joystick) => false;

            /// <summary>The actions are set as if typed on the keyboard.</summary>
            public ControllerType GetLastActiveControllerType() => ControllerType.Keyboard;
        }
    }
}
