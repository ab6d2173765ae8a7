// Stand-in for Rewired's Player: the action states (GetButton/Down/Up, GetAxis) that ReInput holds,
// its controller maps (enabled map categories, the elements bound to an action) and the input event
// handlers, called each frame by ReInput's input manager object.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rewired
{
    public enum UpdateLoopType
    {
        Update = 1,
        FixedUpdate = 2
    }

    public delegate void PlayerActiveControllerChangedDelegate(Player player, Controller controller);

    public class Player
    {
        private readonly List<(Action<InputActionEventData> callback, UpdateLoopType loop, string action)> m_Handlers
            = new List<(Action<InputActionEventData>, UpdateLoopType, string)>();

        internal Player(int id)
        {
            this.id = id;
            controllers = new ControllerHelper();
        }

        public int id { get; }
        public string name => "Player" + id;
        public string descriptiveName => "Player " + id;
        public ControllerHelper controllers { get; }

        /// <summary>
        /// Every player reads the same action states held by ReInput, whatever its id; in Rewired
        /// each player's actions come from the controllers assigned to that player.
        /// </summary>
        public bool GetButton(string actionName) => ReInput.GetButton(actionName);

        public bool GetButtonDown(string actionName) => ReInput.GetButtonDown(actionName);

        public bool GetButtonUp(string actionName) => ReInput.GetButtonUp(actionName);

        public float GetAxis(string actionName) => ReInput.GetAxis(actionName);

        public void AddInputEventDelegate(Action<InputActionEventData> callback, UpdateLoopType updateLoop, string actionName)
        {
            m_Handlers.Add((callback, updateLoop, actionName));
            ReInput.EnsureRunner();
        }

        public void RemoveInputEventDelegate(Action<InputActionEventData> callback)
            => m_Handlers.RemoveAll(h => h.callback == callback);

        internal void DispatchInputEvents(UpdateLoopType loop)
        {
            foreach ((Action<InputActionEventData> callback, UpdateLoopType l, string action) h in m_Handlers.ToArray())
                if (h.l == loop) h.callback(new InputActionEventData(this, h.action));
        }

        public sealed class ControllerHelper
        {
            private readonly List<PlayerActiveControllerChangedDelegate> m_ActiveChanged = new List<PlayerActiveControllerChangedDelegate>();

            public MapHelper maps { get; } = new MapHelper();

            /// <summary>
            /// This stub stores these delegates but never calls them, whereas Rewired calls them
            /// when the player's last active controller changes.
            /// </summary>
            public void AddLastActiveControllerChangedDelegate(PlayerActiveControllerChangedDelegate callback) => m_ActiveChanged.Add(callback);

            public void RemoveLastActiveControllerChangedDelegate(PlayerActiveControllerChangedDelegate callback) => m_ActiveChanged.Remove(callback);

            public sealed class MapHelper
            {
                private readonly HashSet<string> m_Enabled = new HashSet<string>();

                public void SetMapsEnabled(bool state, string categoryName)
                {
                    if (state) m_Enabled.Add(categoryName);
                    else m_Enabled.Remove(categoryName);
                }

                public void SetAllMapsEnabled(bool state)
                {
                    // True changes nothing here, whereas Rewired enables every map of the player.
                    if (!state) m_Enabled.Clear();
                }

                // No controller map is configured: no element is bound to an action.
                public IEnumerable<ActionElementMap> ElementMapsWithAction(string actionName, bool skipDisabledMaps)
                    => new ActionElementMap[0];
            }
        }
    }

    /// <summary>One controller element bound to an action.</summary>
    public class ActionElementMap
    {
        public string elementIdentifierName { get; }
    }

    public struct InputActionEventData
    {
        internal InputActionEventData(Player player, string actionName)
        {
            this.player = player;
            this.actionName = actionName;
        }

        public Player player { get; }
        public string actionName { get; }

        public bool GetButtonDown() => player.GetButtonDown(actionName);
    }
}
