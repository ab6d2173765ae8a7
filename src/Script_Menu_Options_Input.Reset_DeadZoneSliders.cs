/*
 * Restores the input options' key bindings to fixed defaults and lets one slider per binding write
 * a dead-zone value into it. reset builds a fresh GameHelper.KeybindingPair for each truck and
 * truck-driver control. Every slider handler copies its Slider's current value into the deadZone
 * of one matching temp_ binding. Both paths change the shared temp_ fields first and call
 * updateValues last, so updateValues always sees the already changed state. reset replaces binding
 * objects outright, so for each binding it rebuilds, any dead zone set through a slider before the
 * reset is dropped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

#pragma warning disable 0109

public partial class Script_Menu_Options_Input : MonoBehaviour
{
	/// <summary>
	/// Rebuilds the bindings in groups: driving, truck functions, lights, seat, ignition, and
	/// finally the driver's walk and look controls. Each assignment creates a new instance, so the
	/// previous object in that field, and any values set on it, is no longer referenced here.
	/// </summary>
	public void reset()
	{
		// Throttle and brake share the axis name Joy1Axis1 with index 0 and differ only in the
		// sixth argument, true against false, so on that axis the flag is what tells the two
		// bindings apart. Both pass 0.01f, where every other truck binding passes 0f.
		temp_Truck_Throttle = new GameHelper.KeybindingPair("Truck Throttle", KeyCode.W, 1, "Joy1Axis1", 0, true, GameHelper.KeyType.Button, 0.01f, false);
		temp_Truck_Brake = new GameHelper.KeybindingPair("Truck Brake", KeyCode.S, 1, "Joy1Axis1", 0, false, GameHelper.KeyType.Button, 0.01f, false);
		// Steering follows the same pattern on Joy1Axis2 with index 1: left gets the flag true and
		// right gets false.
		temp_Truck_TurnLeft = new GameHelper.KeybindingPair("Truck TurnLeft", KeyCode.A, 1, "Joy1Axis2", 1, true, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_TurnRight = new GameHelper.KeybindingPair("Truck TurnRight", KeyCode.D, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);

		// From here through the ignition bindings, every truck binding passes Joy1Axis2, 1, false,
		// Button, 0f and false, so only the name and the KeyCode differ between them. KeyCode.X
		// given to Blinker Right is also the KeyCode passed to the four mouse-look bindings below.
		temp_Truck_BlinkerLeft = new GameHelper.KeybindingPair("Truck Blinker Left", KeyCode.Y, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_BlinkerRight = new GameHelper.KeybindingPair("Truck Blinker Right", KeyCode.X, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_Warnblink = new GameHelper.KeybindingPair("Truck Warnblink", KeyCode.Z, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_FahrbereichUp = new GameHelper.KeybindingPair("Truck Fahrbereich Up", KeyCode.R, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_FahrbereichDown = new GameHelper.KeybindingPair("Truck Fahrbereich Down", KeyCode.T, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		// The three Fahrbereich Retarder bindings sit on Q, F and E, next to R and T used for
		// FahrbereichUp and FahrbereichDown.
		temp_Truck_FahrbereichRetarder = new GameHelper.KeybindingPair("Truck Fahrbereich Retarder", KeyCode.Q, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_FahrbereichRetarderDown = new GameHelper.KeybindingPair("Truck Fahrbereich Retarder Down", KeyCode.F, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_FahrbereichRetarderUp = new GameHelper.KeybindingPair("Truck Fahrbereich Retarder Up", KeyCode.E, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_Handbremse = new GameHelper.KeybindingPair("Truck Handbremse", KeyCode.Space, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_Hupe = new GameHelper.KeybindingPair("Truck Hupe", KeyCode.H, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_HupeUmschalter = new GameHelper.KeybindingPair("Truck Hupe Umschalter", KeyCode.J, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		// KeyCode.Minus is the minus key on the main keyboard, not KeypadMinus.
		temp_Truck_Lichttest = new GameHelper.KeybindingPair("Truck Lichttest", KeyCode.Minus, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);

		// NebelscheinwerferVor and NebelscheinwerferZurueck take the adjacent keys N and M, and
		// the Scheinwerfer pair below takes C and V, with G for Lichthupe.
		temp_Truck_NebelscheinwerferVor = new GameHelper.KeybindingPair("Truck Nebelscheinwerfer Vor", KeyCode.N, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_NebelscheinwerferZurueck = new GameHelper.KeybindingPair("Truck Nebelscheinwerfer Zurueck", KeyCode.M, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);

		temp_Truck_ScheinwerferVor = new GameHelper.KeybindingPair("Truck Scheinwerfer Vor", KeyCode.C, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_ScheinwerferZurueck = new GameHelper.KeybindingPair("Truck Scheinwerfer Zurueck", KeyCode.V, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_ScheinwerferLichthupe = new GameHelper.KeybindingPair("Truck Scheinwerfer Lichthupe", KeyCode.G, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);

		// The seat bindings use the numeric keypad in opposite pairs: Keypad8 and Keypad2 for
		// SitzhoeheHoch and SitzhoeheRunter, Keypad6 and Keypad4 for SitzhoeheVor and
		// SitzhoeheZurueck.
		temp_Truck_SitzhoeheHoch = new GameHelper.KeybindingPair("Truck Sitzhoehe Hoch", KeyCode.Keypad8, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_SitzhoeheRunter = new GameHelper.KeybindingPair("Truck Sitzhoehe Runter", KeyCode.Keypad2, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_SitzhoeheVor = new GameHelper.KeybindingPair("Truck Sitzhoehe Vor", KeyCode.Keypad6, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_SitzhoeheZurueck = new GameHelper.KeybindingPair("Truck Sitzhoehe Zurueck", KeyCode.Keypad4, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);

		// Alpha4 and Alpha3 are the top number-row keys, not the keypad keys used by the seat
		// bindings just above.
		temp_Truck_ZuendungVor = new GameHelper.KeybindingPair("Truck Zuendung Vor", KeyCode.Alpha4, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_ZuendungZurueck = new GameHelper.KeybindingPair("Truck Zuendung Zurueck", KeyCode.Alpha3, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);


		// The driver's walk bindings reuse W, S, A and D, the same KeyCodes given to the truck's
		// throttle, brake and steering, so these two groups share those keys.
		temp_TruckDriver_MoveForward = new GameHelper.KeybindingPair("TruckDriver Move Forward", KeyCode.W, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_TruckDriver_MoveBackward = new GameHelper.KeybindingPair("TruckDriver Move Backward", KeyCode.S, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_TruckDriver_StepLeft = new GameHelper.KeybindingPair("TruckDriver Step Left", KeyCode.A, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_TruckDriver_StepRight = new GameHelper.KeybindingPair("TruckDriver Step Right", KeyCode.D, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		// The four look bindings are the only ones of KeyType.Axis here. They take Unity's Mouse Y
		// and Mouse X input names with indices 29 and 28. Up and Right get the flag true, and Down
		// and Left get false, so each mouse axis is split into two opposite bindings the same way
		// throttle and brake split Joy1Axis1.
		temp_TruckDriver_TurnUp = new GameHelper.KeybindingPair("TruckDriver Turn Up", KeyCode.X, 1, "Mouse Y", 29, true, GameHelper.KeyType.Axis, 0.01f, false);
		temp_TruckDriver_TurnDown = new GameHelper.KeybindingPair("TruckDriver Turn Down", KeyCode.X, 1, "Mouse Y", 29, false, GameHelper.KeyType.Axis, 0.01f, false);
		temp_TruckDriver_TurnLeft = new GameHelper.KeybindingPair("TruckDriver Turn Left", KeyCode.X, 1, "Mouse X", 28, false, GameHelper.KeyType.Axis, 0.01f, false);
		temp_TruckDriver_TurnRight = new GameHelper.KeybindingPair("TruckDriver Turn Right", KeyCode.X, 1, "Mouse X", 28, true, GameHelper.KeyType.Axis, 0.01f, false);

		// Called once, after every binding is rebuilt, so updateValues never runs on a mix of old
		// and new binding objects.
		updateValues();
	}

	/// <summary>
	/// This is the pattern of every handler below: read the Slider component on the linked object,
	/// store its value as the binding's deadZone, then call updateValues. The linked object must
	/// carry a Slider; otherwise GetComponent returns null and reading value throws. Nothing is
	/// clamped here, so the range comes only from the Slider's own minimum and maximum. For
	/// example, moving this slider to 0.2 sets temp_Truck_Throttle.deadZone to 0.2 until the next
	/// reset builds a new binding.
	/// </summary>
	public void Slider_deadZone_TruckThrottle_ValueChanged()
	{
		temp_Truck_Throttle.deadZone = Slider_deadZone_TruckThrottle.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// The brake keeps its own deadZone, apart from the throttle's, even though both bindings name
	/// Joy1Axis1, so each direction can be tuned on its own.
	/// </summary>
	public void Slider_deadZone_TruckBrake_ValueChanged()
	{
		temp_Truck_Brake.deadZone = Slider_deadZone_TruckBrake.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// Left and right steering each hold their own deadZone; changing one slider leaves the other
	/// binding unchanged.
	/// </summary>
	public void Slider_deadZone_TruckTurnLeft_ValueChanged()
	{
		temp_Truck_TurnLeft.deadZone = Slider_deadZone_TruckTurnLeft.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckTurnRight_ValueChanged()
	{
		temp_Truck_TurnRight.deadZone = Slider_deadZone_TruckTurnRight.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// The value is stored whether or not the binding is of KeyType.Axis, so button bindings such
	/// as the blinkers take a deadZone the same way.
	/// </summary>
	public void Slider_deadZone_TruckBlinkerLeft_ValueChanged()
	{
		temp_Truck_BlinkerLeft.deadZone = Slider_deadZone_TruckBlinkerLeft.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckBlinkerRight_ValueChanged()
	{
		temp_Truck_BlinkerRight.deadZone = Slider_deadZone_TruckBlinkerRight.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckWarnblink_ValueChanged()
	{
		temp_Truck_Warnblink.deadZone = Slider_deadZone_TruckWarnblink.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// FahrbereichUp and FahrbereichDown each have their own handler and slider, so the two are set
	/// independently.
	/// </summary>
	public void Slider_deadZone_TruckFahrbereichUp_ValueChanged()
	{
		temp_Truck_FahrbereichUp.deadZone = Slider_deadZone_TruckFahrbereichUp.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckFahrbereichDown_ValueChanged()
	{
		temp_Truck_FahrbereichDown.deadZone = Slider_deadZone_TruckFahrbereichDown.GetComponent<Slider>().value;
		updateValues();
	}
	/// <summary>
	/// Each of the three Fahrbereich Retarder bindings gets its own handler here and in the two
	/// that follow.
	/// </summary>
	public void Slider_deadZone_TruckFahrbereichRetarder_ValueChanged()
	{
		temp_Truck_FahrbereichRetarder.deadZone = Slider_deadZone_TruckFahrbereichRetarder.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckFahrbereichRetarderDown_ValueChanged()
	{
		temp_Truck_FahrbereichRetarderDown.deadZone = Slider_deadZone_TruckFahrbereichRetarderDown.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckFahrbereichRetarderUp_ValueChanged()
	{
		temp_Truck_FahrbereichRetarderUp.deadZone = Slider_deadZone_TruckFahrbereichRetarderUp.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckHandbremse_ValueChanged()
	{
		temp_Truck_Handbremse.deadZone = Slider_deadZone_TruckHandbremse.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckHupe_ValueChanged()
	{
		temp_Truck_Hupe.deadZone = Slider_deadZone_TruckHupe.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckHupeUmschalter_ValueChanged()
	{
		temp_Truck_HupeUmschalter.deadZone = Slider_deadZone_TruckHupeUmschalter.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckLichttest_ValueChanged()
	{
		temp_Truck_Lichttest.deadZone = Slider_deadZone_TruckLichttest.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// The light handlers follow the same order as in reset: Nebelscheinwerfer first, then
	/// Scheinwerfer.
	/// </summary>
	public void Slider_deadZone_TruckNebelscheinwerferVor_ValueChanged()
	{
		temp_Truck_NebelscheinwerferVor.deadZone = Slider_deadZone_TruckNebelscheinwerferVor.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckNebelscheinwerferZurueck_ValueChanged()
	{
		temp_Truck_NebelscheinwerferZurueck.deadZone = Slider_deadZone_TruckNebelscheinwerferZurueck.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckScheinwerferVor_ValueChanged()
	{
		temp_Truck_ScheinwerferVor.deadZone = Slider_deadZone_TruckScheinwerferVor.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckScheinwerferZurueck_ValueChanged()
	{
		temp_Truck_ScheinwerferZurueck.deadZone = Slider_deadZone_TruckScheinwerferZurueck.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckScheinwerferLichthupe_ValueChanged()
	{
		temp_Truck_ScheinwerferLichthupe.deadZone = Slider_deadZone_TruckScheinwerferLichthupe.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// The four seat handlers each write to one of the keypad bindings built in reset, one slider
	/// per binding.
	/// </summary>
	public void Slider_deadZone_TruckSitzhoeheHoch_ValueChanged()
	{
		temp_Truck_SitzhoeheHoch.deadZone = Slider_deadZone_TruckSitzhoeheHoch.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckSitzhoeheRunter_ValueChanged()
	{
		temp_Truck_SitzhoeheRunter.deadZone = Slider_deadZone_TruckSitzhoeheRunter.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckSitzhoeheVor_ValueChanged()
	{
		temp_Truck_SitzhoeheVor.deadZone = Slider_deadZone_TruckSitzhoeheVor.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckSitzhoeheZurueck_ValueChanged()
	{
		temp_Truck_SitzhoeheZurueck.deadZone = Slider_deadZone_TruckSitzhoeheZurueck.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// The ignition pair is set independently, like the other Vor and Zurueck pairs.
	/// </summary>
	public void Slider_deadZone_TruckZuendungVor_ValueChanged()
	{
		temp_Truck_ZuendungVor.deadZone = Slider_deadZone_TruckZuendungVor.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckZuendungZurueck_ValueChanged()
	{
		temp_Truck_ZuendungZurueck.deadZone = Slider_deadZone_TruckZuendungZurueck.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckReset_ValueChanged()
	{
		temp_Truck_Reset.deadZone = Slider_deadZone_TruckReset.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// The driver's walk handlers edit binding objects separate from the truck's, even though both
	/// groups share W, S, A and D, so their dead zones do not affect one another.
	/// </summary>
	public void Slider_deadZone_TruckDriverMoveForward_ValueChanged()
	{
		temp_TruckDriver_MoveForward.deadZone = Slider_deadZone_TruckDriverMoveForward.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverMoveBackward_ValueChanged()
	{
		temp_TruckDriver_MoveBackward.deadZone = Slider_deadZone_TruckDriverMoveBackward.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverStepLeft_ValueChanged()
	{
		temp_TruckDriver_StepLeft.deadZone = Slider_deadZone_TruckDriverStepLeft.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverStepRight_ValueChanged()
	{
		temp_TruckDriver_StepRight.deadZone = Slider_deadZone_TruckDriverStepRight.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// Up and Down both read Mouse Y but are separate bindings, so each direction can carry a
	/// different dead zone.
	/// </summary>
	public void Slider_deadZone_TruckDriverTurnUp_ValueChanged()
	{
		temp_TruckDriver_TurnUp.deadZone = Slider_deadZone_TruckDriverTurnUp.GetComponent<Slider>().value;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverTurnDown_ValueChanged()
	{
		temp_TruckDriver_TurnDown.deadZone = Slider_deadZone_TruckDriverTurnDown.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// Left and Right share Mouse X in the same way and are likewise tuned one slider each.
	/// </summary>
	public void Slider_deadZone_TruckDriverTurnLeft_ValueChanged()
	{
		temp_TruckDriver_TurnLeft.deadZone = Slider_deadZone_TruckDriverTurnLeft.GetComponent<Slider>().value;
		updateValues();
	}

	/// <summary>
	/// Like every handler, this one ends in updateValues, so updateValues runs once for each slider
	/// change.
	/// </summary>
	public void Slider_deadZone_TruckDriverTurnRight_ValueChanged()
	{
		temp_TruckDriver_TurnRight.deadZone = Slider_deadZone_TruckDriverTurnRight.GetComponent<Slider>().value;
		updateValues();
	}
}
