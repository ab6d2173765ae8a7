/*
 * Holds the game's default input bindings as static KeybindingPair fields and passes action-map
 * switches on to the input manager. Every field stays null until init runs. init builds one pair
 * per field from a display name, a default key, an axis name with an index, and further flags. It
 * reports progress through a single InternalConsole line that it first adds and then rewrites.
 * activateActionMap only forwards its argument to Base.script_Manager_Input, so that object must
 * exist before the call.
 */
using UnityEngine;
using UnityEngine.UI;

namespace GameHelper
{
	public static class Keybinding
	{
		/// <summary>
		/// Like every pair below, this stays null until init assigns it, so input code that reads
		/// it earlier gets a null reference.
		/// </summary>
		public static KeybindingPair Truck_Throttle;
		public static KeybindingPair Truck_Brake;
		public static KeybindingPair Truck_TurnLeft;
		public static KeybindingPair Truck_TurnRight;
		public static KeybindingPair Truck_BlinkerLeft;
		public static KeybindingPair Truck_BlinkerRight;
		public static KeybindingPair Truck_Warnblink;
		public static KeybindingPair Truck_FahrbereichUp;
		public static KeybindingPair Truck_FahrbereichDown;
		public static KeybindingPair Truck_FahrbereichRetarder;
		public static KeybindingPair Truck_FahrbereichRetarderDown;
		public static KeybindingPair Truck_FahrbereichRetarderUp;
		public static KeybindingPair Truck_Handbremse;
		public static KeybindingPair Truck_Hupe;
		public static KeybindingPair Truck_HupeUmschalter;
		public static KeybindingPair Truck_Lichttest;
		public static KeybindingPair Truck_NebelscheinwerferVor;
		public static KeybindingPair Truck_NebelscheinwerferZurueck;
		public static KeybindingPair Truck_ScheinwerferVor;
		public static KeybindingPair Truck_ScheinwerferZurueck;
		public static KeybindingPair Truck_ScheinwerferLichthupe;
		public static KeybindingPair Truck_SitzhoeheHoch;
		public static KeybindingPair Truck_SitzhoeheRunter;
		public static KeybindingPair Truck_SitzhoeheVor;
		public static KeybindingPair Truck_SitzhoeheZurueck;
		public static KeybindingPair Truck_ZuendungVor;
		public static KeybindingPair Truck_ZuendungZurueck;
		/// <summary>
		/// The TruckDriver group covers walking and looking, as opposed to driving; several of its
		/// default keys repeat those of the Truck group.
		/// </summary>
		public static KeybindingPair TruckDriver_MoveForward;
		public static KeybindingPair TruckDriver_MoveBackward;
		public static KeybindingPair TruckDriver_StepLeft;
		public static KeybindingPair TruckDriver_StepRight;
		public static KeybindingPair TruckDriver_TurnUp;
		public static KeybindingPair TruckDriver_TurnDown;
		public static KeybindingPair TruckDriver_TurnLeft;
		public static KeybindingPair TruckDriver_TurnRight;
		public static KeybindingPair Truck_Reset;

		/// <summary>
		/// Assigns a new KeybindingPair to every field on each call. Code that kept a reference to
		/// an earlier pair keeps that old object rather than the new one, so a second call does not
		/// change bindings already handed out.
		/// </summary>
		public static void init()
		{
			// addMessage returns the index of the console line it created. changeMessage below
			// rewrites that same line, so the log shows one entry that ends in done, not two.
			int indexInternalConsole = InternalConsole.addMessage("initialize keybinding");

			// Throttle and brake share axis Joy1Axis1 at index 0 and the 0.01f value, and differ
			// only in key and in the boolean after the index (true for throttle, false for brake).
			// Changing the axis of one without the other splits that shared axis.
			Keybinding.Truck_Throttle = new KeybindingPair("Truck Throttle", KeyCode.W, 1, "Joy1Axis1", 0, true, KeyType.Button, 0.01f, false);
			Keybinding.Truck_Brake = new KeybindingPair("Truck Brake", KeyCode.S, 1, "Joy1Axis1", 0, false, KeyType.Button, 0.01f, false);
			// Turn left and turn right mirror the throttle and brake pattern on Joy1Axis2 index 1,
			// with true for left and false for right, but with 0 as the float argument.
			Keybinding.Truck_TurnLeft = new KeybindingPair("Truck TurnLeft", KeyCode.A, 1, "Joy1Axis2", 1, true, KeyType.Button, 0, false);
			Keybinding.Truck_TurnRight = new KeybindingPair("Truck TurnRight", KeyCode.D, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			// From here on, every Truck button pair passes the same trailing arguments
			// ("Joy1Axis2", 1, false, KeyType.Button, 0, false). The pairs differ only in display
			// name and default key.
			Keybinding.Truck_BlinkerLeft = new KeybindingPair("Truck Blinker Left", KeyCode.Y, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_BlinkerRight = new KeybindingPair("Truck Blinker Right", KeyCode.X, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_Warnblink = new KeybindingPair("Truck Warnblink", KeyCode.Z, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_FahrbereichUp = new KeybindingPair("Truck Fahrbereich Up", KeyCode.R, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_FahrbereichDown = new KeybindingPair("Truck Fahrbereich Down", KeyCode.T, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_FahrbereichRetarder = new KeybindingPair("Truck Fahrbereich Retarder", KeyCode.Q, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_FahrbereichRetarderDown = new KeybindingPair("Truck Fahrbereich Retarder Down", KeyCode.F, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_FahrbereichRetarderUp = new KeybindingPair("Truck Fahrbereich Retarder Up", KeyCode.E, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_Handbremse = new KeybindingPair("Truck Handbremse", KeyCode.Space, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_Hupe = new KeybindingPair("Truck Hupe", KeyCode.H, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_HupeUmschalter = new KeybindingPair("Truck Hupe Umschalter", KeyCode.J, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_Lichttest = new KeybindingPair("Truck Lichttest", KeyCode.Minus, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_NebelscheinwerferVor = new KeybindingPair("Truck Nebelscheinwerfer Vor", KeyCode.N, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_NebelscheinwerferZurueck = new KeybindingPair("Truck Nebelscheinwerfer Zurueck", KeyCode.M, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_ScheinwerferVor = new KeybindingPair("Truck Scheinwerfer Vor", KeyCode.C, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_ScheinwerferZurueck = new KeybindingPair("Truck Scheinwerfer Zurueck", KeyCode.V, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_ScheinwerferLichthupe = new KeybindingPair("Truck Scheinwerfer Lichthupe", KeyCode.G, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_SitzhoeheHoch = new KeybindingPair("Truck Sitzhoehe Hoch", KeyCode.Keypad8, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_SitzhoeheRunter = new KeybindingPair("Truck Sitzhoehe Runter", KeyCode.Keypad2, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_SitzhoeheVor = new KeybindingPair("Truck Sitzhoehe Vor", KeyCode.Keypad6, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_SitzhoeheZurueck = new KeybindingPair("Truck Sitzhoehe Zurueck", KeyCode.Keypad4, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_ZuendungVor = new KeybindingPair("Truck Zuendung Vor", KeyCode.Alpha4, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.Truck_ZuendungZurueck = new KeybindingPair("Truck Zuendung Zurueck", KeyCode.Alpha3, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			// W, S, A and D are also the defaults for Truck_Throttle, Truck_Brake, Truck_TurnLeft
			// and Truck_TurnRight. Both groups hold the same keys, and nothing in this class
			// separates them.
			Keybinding.TruckDriver_MoveForward = new KeybindingPair("TruckDriver Move Forward", KeyCode.W, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.TruckDriver_MoveBackward = new KeybindingPair("TruckDriver Move Backward", KeyCode.S, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.TruckDriver_StepLeft = new KeybindingPair("TruckDriver Step Left", KeyCode.A, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			Keybinding.TruckDriver_StepRight = new KeybindingPair("TruckDriver Step Right", KeyCode.D, 1, "Joy1Axis2", 1, false, KeyType.Button, 0, false);
			// The four look bindings are the only pairs of KeyType.Axis. Mouse Y uses index 29 and
			// Mouse X uses 28, the same slots Language fills for MouseYAxis and MouseXAxis in
			// axisCodes. All four carry KeyCode.X as their key, and up and right take true.
			Keybinding.TruckDriver_TurnUp = new KeybindingPair("TruckDriver Turn Up", KeyCode.X, 1, "Mouse Y", 29, true, KeyType.Axis, 0.01f, false);
			Keybinding.TruckDriver_TurnDown = new KeybindingPair("TruckDriver Turn Down", KeyCode.X, 1, "Mouse Y", 29, false, KeyType.Axis, 0.01f, false);
			Keybinding.TruckDriver_TurnLeft = new KeybindingPair("TruckDriver Turn Left", KeyCode.X, 1, "Mouse X", 28, false, KeyType.Axis, 0.01f, false);
			Keybinding.TruckDriver_TurnRight = new KeybindingPair("TruckDriver Turn Right", KeyCode.X, 1, "Mouse X", 28, true, KeyType.Axis, 0.01f, false);
			// The reset binding uses F9 and a 0.0f float. Its axis string and index differ from
			// the joystick pattern used above.
			Keybinding.Truck_Reset = new KeybindingPair("Truck Reset", KeyCode.F9, 1, "JoyAxis1", 28, true, KeyType.Button, 0.0f, false);

			// Rewrites the console line created at the start of init. It is only reached if every
			// constructor call above returned, so a line without done means init stopped partway.
			InternalConsole.changeMessage(indexInternalConsole, "initialize keybinding... <color=#35A500FF>done</color>");
		}

		// ActionMaps ---------------------------------------------------------------------------------
		public static void activateActionMap(ActionMap actionMap)
		{
			// Forwards the map unchanged. Any validation or switching logic lives in the input
			// manager, and Base.script_Manager_Input has to be assigned before this is called.
			Base.script_Manager_Input.activateActionMap(actionMap);
		}
	}
}
