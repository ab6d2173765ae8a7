using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using VacuumShaders.TerrainToMesh;

#pragma warning disable 0109

public partial class Script_Menu_Options_Input : MonoBehaviour
{
	/// <summary>
	/// Rebuilds every binding the method assigns from hard-coded defaults and refreshes the screen
	/// once at the end. Only the temp_ pairs are replaced, so the values stay pending in the menu
	/// until something else applies them. temp_Truck_Reset is not reassigned here and keeps
	/// whatever it held before.
	/// </summary>
	public void reset()
	{
		// Throttle and brake share the joystick axis "Joy1Axis1" (index 0) and differ only in the
		// boolean that follows. Those two values tell the two ends of one axis apart, so changing
		// one without the other can put both controls on the same end.
		temp_Truck_Throttle = new GameHelper.KeybindingPair("Truck Throttle", KeyCode.W, 1, "Joy1Axis1", 0, true, GameHelper.KeyType.Button, 0.01f, false);
		temp_Truck_Brake = new GameHelper.KeybindingPair("Truck Brake", KeyCode.S, 1, "Joy1Axis1", 0, false, GameHelper.KeyType.Button, 0.01f, false);
		// Steering splits "Joy1Axis2" (index 1) the same way, with true for left and false for
		// right. Unlike throttle and brake, these two start with a dead zone of zero.
		temp_Truck_TurnLeft = new GameHelper.KeybindingPair("Truck TurnLeft", KeyCode.A, 1, "Joy1Axis2", 1, true, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_TurnRight = new GameHelper.KeybindingPair("Truck TurnRight", KeyCode.D, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);

		// From here down the truck controls are keyboard-only buttons. The "Joy1Axis2", 1, false
		// joystick fields are the same filler on each line, and all dead zones are zero.
		temp_Truck_BlinkerLeft = new GameHelper.KeybindingPair("Truck Blinker Left", KeyCode.Y, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_BlinkerRight = new GameHelper.KeybindingPair("Truck Blinker Right", KeyCode.X, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_Warnblink = new GameHelper.KeybindingPair("Truck Warnblink", KeyCode.Z, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		// The keys R, T, Q, F and E are picked so they don't collide with the W/A/S/D driving
		// keys. A new default key should be checked against this whole list.
		temp_Truck_FahrbereichUp = new GameHelper.KeybindingPair("Truck Fahrbereich Up", KeyCode.R, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_FahrbereichDown = new GameHelper.KeybindingPair("Truck Fahrbereich Down", KeyCode.T, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_FahrbereichRetarder = new GameHelper.KeybindingPair("Truck Fahrbereich Retarder", KeyCode.Q, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_FahrbereichRetarderDown = new GameHelper.KeybindingPair("Truck Fahrbereich Retarder Down", KeyCode.F, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_FahrbereichRetarderUp = new GameHelper.KeybindingPair("Truck Fahrbereich Retarder Up", KeyCode.E, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_Handbremse = new GameHelper.KeybindingPair("Truck Handbremse", KeyCode.Space, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_Hupe = new GameHelper.KeybindingPair("Truck Hupe", KeyCode.H, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_HupeUmschalter = new GameHelper.KeybindingPair("Truck Hupe Umschalter", KeyCode.J, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_Lichttest = new GameHelper.KeybindingPair("Truck Lichttest", KeyCode.Minus, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);

		temp_Truck_NebelscheinwerferVor = new GameHelper.KeybindingPair("Truck Nebelscheinwerfer Vor", KeyCode.N, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_NebelscheinwerferZurueck = new GameHelper.KeybindingPair("Truck Nebelscheinwerfer Zurueck", KeyCode.M, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);

		temp_Truck_ScheinwerferVor = new GameHelper.KeybindingPair("Truck Scheinwerfer Vor", KeyCode.C, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_ScheinwerferZurueck = new GameHelper.KeybindingPair("Truck Scheinwerfer Zurueck", KeyCode.V, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_ScheinwerferLichthupe = new GameHelper.KeybindingPair("Truck Scheinwerfer Lichthupe", KeyCode.G, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);

		// The seat controls use the keypad digits as arrows: 8 and 2 for up and down, 6 and 4 for
		// forward and back.
		temp_Truck_SitzhoeheHoch = new GameHelper.KeybindingPair("Truck Sitzhoehe Hoch", KeyCode.Keypad8, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_SitzhoeheRunter = new GameHelper.KeybindingPair("Truck Sitzhoehe Runter", KeyCode.Keypad2, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_SitzhoeheVor = new GameHelper.KeybindingPair("Truck Sitzhoehe Vor", KeyCode.Keypad6, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_SitzhoeheZurueck = new GameHelper.KeybindingPair("Truck Sitzhoehe Zurueck", KeyCode.Keypad4, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);

		temp_Truck_ZuendungVor = new GameHelper.KeybindingPair("Truck Zuendung Vor", KeyCode.Alpha4, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_Truck_ZuendungZurueck = new GameHelper.KeybindingPair("Truck Zuendung Zurueck", KeyCode.Alpha3, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);


		// The on-foot defaults reuse W, A, S and D from the truck set. This only works as long as
		// the truck and on-foot bindings are never read at the same time.
		temp_TruckDriver_MoveForward = new GameHelper.KeybindingPair("TruckDriver Move Forward", KeyCode.W, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_TruckDriver_MoveBackward = new GameHelper.KeybindingPair("TruckDriver Move Backward", KeyCode.S, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_TruckDriver_StepLeft = new GameHelper.KeybindingPair("TruckDriver Step Left", KeyCode.A, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		temp_TruckDriver_StepRight = new GameHelper.KeybindingPair("TruckDriver Step Right", KeyCode.D, 1, "Joy1Axis2", 1, false, GameHelper.KeyType.Button, 0f, false);
		// Looking around is bound to mouse axes of type Axis, not buttons. KeyCode.X is filler for
		// these four, and 29 and 28 are the axis indices that go with "Mouse Y" and "Mouse X".
		temp_TruckDriver_TurnUp = new GameHelper.KeybindingPair("TruckDriver Turn Up", KeyCode.X, 1, "Mouse Y", 29, true, GameHelper.KeyType.Axis, 0.01f, false);
		// Up and down split "Mouse Y" by the direction flag, true for up and false for down. Left
		// and right below use the reverse pairing, with left false and right true.
		temp_TruckDriver_TurnDown = new GameHelper.KeybindingPair("TruckDriver Turn Down", KeyCode.X, 1, "Mouse Y", 29, false, GameHelper.KeyType.Axis, 0.01f, false);
		temp_TruckDriver_TurnLeft = new GameHelper.KeybindingPair("TruckDriver Turn Left", KeyCode.X, 1, "Mouse X", 28, false, GameHelper.KeyType.Axis, 0.01f, false);
		temp_TruckDriver_TurnRight = new GameHelper.KeybindingPair("TruckDriver Turn Right", KeyCode.X, 1, "Mouse X", 28, true, GameHelper.KeyType.Axis, 0.01f, false);

		// Called once after all the assignments, so the screen redraws only one time.
		updateValues();
	}

	/// <summary>
	/// Each slider handler below copies its slider's current value into the dead zone of the
	/// matching pending binding, then refreshes the screen. The slider's own min and max are the
	/// only range limit, since nothing here clamps the value. These handlers throw if the
	/// referenced object has no Slider component.
	/// </summary>
	public void Slider_deadZone_TruckThrottle_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckThrottle.GetComponent<Slider>().value);
		temp_Truck_Throttle.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckBrake_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckBrake.GetComponent<Slider>().value);
		temp_Truck_Brake.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckTurnLeft_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckTurnLeft.GetComponent<Slider>().value);
		temp_Truck_TurnLeft.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckTurnRight_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckTurnRight.GetComponent<Slider>().value);
		temp_Truck_TurnRight.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckBlinkerLeft_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckBlinkerLeft.GetComponent<Slider>().value);
		temp_Truck_BlinkerLeft.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckBlinkerRight_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckBlinkerRight.GetComponent<Slider>().value);
		temp_Truck_BlinkerRight.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckWarnblink_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckWarnblink.GetComponent<Slider>().value);
		temp_Truck_Warnblink.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckFahrbereichUp_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckFahrbereichUp.GetComponent<Slider>().value);
		temp_Truck_FahrbereichUp.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckFahrbereichDown_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckFahrbereichDown.GetComponent<Slider>().value);
		temp_Truck_FahrbereichDown.deadZone = format;
		updateValues();
	}
	public void Slider_deadZone_TruckFahrbereichRetarder_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckFahrbereichRetarder.GetComponent<Slider>().value);
		temp_Truck_FahrbereichRetarder.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckFahrbereichRetarderDown_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckFahrbereichRetarderDown.GetComponent<Slider>().value);
		temp_Truck_FahrbereichRetarderDown.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckFahrbereichRetarderUp_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckFahrbereichRetarderUp.GetComponent<Slider>().value);
		temp_Truck_FahrbereichRetarderUp.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckHandbremse_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckHandbremse.GetComponent<Slider>().value);
		temp_Truck_Handbremse.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckHupe_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckHupe.GetComponent<Slider>().value);
		temp_Truck_Hupe.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckHupeUmschalter_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckHupeUmschalter.GetComponent<Slider>().value);
		temp_Truck_HupeUmschalter.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckLichttest_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckLichttest.GetComponent<Slider>().value);
		temp_Truck_Lichttest.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckNebelscheinwerferVor_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckNebelscheinwerferVor.GetComponent<Slider>().value);
		temp_Truck_NebelscheinwerferVor.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckNebelscheinwerferZurueck_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckNebelscheinwerferZurueck.GetComponent<Slider>().value);
		temp_Truck_NebelscheinwerferZurueck.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckScheinwerferVor_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckScheinwerferVor.GetComponent<Slider>().value);
		temp_Truck_ScheinwerferVor.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckScheinwerferZurueck_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckScheinwerferZurueck.GetComponent<Slider>().value);
		temp_Truck_ScheinwerferZurueck.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckScheinwerferLichthupe_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckScheinwerferLichthupe.GetComponent<Slider>().value);
		temp_Truck_ScheinwerferLichthupe.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckSitzhoeheHoch_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckSitzhoeheHoch.GetComponent<Slider>().value);
		temp_Truck_SitzhoeheHoch.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckSitzhoeheRunter_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckSitzhoeheRunter.GetComponent<Slider>().value);
		temp_Truck_SitzhoeheRunter.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckSitzhoeheVor_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckSitzhoeheVor.GetComponent<Slider>().value);
		temp_Truck_SitzhoeheVor.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckSitzhoeheZurueck_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckSitzhoeheZurueck.GetComponent<Slider>().value);
		temp_Truck_SitzhoeheZurueck.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckZuendungVor_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckZuendungVor.GetComponent<Slider>().value);
		temp_Truck_ZuendungVor.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckZuendungZurueck_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckZuendungZurueck.GetComponent<Slider>().value);
		temp_Truck_ZuendungZurueck.deadZone = format;
		updateValues();
	}

	/// <summary>
	/// This is the only handler whose binding is not rebuilt by reset(). The value set here
	/// therefore survives a reset.
	/// </summary>
	public void Slider_deadZone_TruckReset_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckReset.GetComponent<Slider>().value);
		temp_Truck_Reset.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverMoveForward_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckDriverMoveForward.GetComponent<Slider>().value);
		temp_TruckDriver_MoveForward.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverMoveBackward_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckDriverMoveBackward.GetComponent<Slider>().value);
		temp_TruckDriver_MoveBackward.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverStepLeft_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckDriverStepLeft.GetComponent<Slider>().value);
		temp_TruckDriver_StepLeft.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverStepRight_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckDriverStepRight.GetComponent<Slider>().value);
		temp_TruckDriver_StepRight.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverTurnUp_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckDriverTurnUp.GetComponent<Slider>().value);
		temp_TruckDriver_TurnUp.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverTurnDown_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckDriverTurnDown.GetComponent<Slider>().value);
		temp_TruckDriver_TurnDown.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverTurnLeft_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckDriverTurnLeft.GetComponent<Slider>().value);
		temp_TruckDriver_TurnLeft.deadZone = format;
		updateValues();
	}

	public void Slider_deadZone_TruckDriverTurnRight_ValueChanged()
	{
		float format = (float)(Slider_deadZone_TruckDriverTurnRight.GetComponent<Slider>().value);
		temp_TruckDriver_TurnRight.deadZone = format;
		updateValues();
	}
}
