// Stand-in for Rewired's controller types. No controller is ever connected, so the connection events
// of ReInput are never raised; the types are those the game's handlers read.
using System;

namespace Rewired
{
    public enum ControllerType
    {
        Keyboard = 0,
        Mouse = 1,
        Joystick = 2,
        Custom = 20
    }

    public class Controller
    {
        public string name { get; internal set; }
        public ControllerType type { get; internal set; }
    }

    public class Joystick : Controller
    {
        public Guid hardwareTypeGuid { get; internal set; }
    }

    public class ControllerStatusChangedEventArgs : EventArgs
    {
        public int controllerId { get; }
        public ControllerType controllerType { get; }
    }
}
