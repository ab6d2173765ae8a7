/*
 * Refreshes the input options menu from the temp_ bindings being edited. For each truck and driver
 * action, a label shows the bound key or joystick axis in the current language, and a slider and a
 * two-decimal text show that binding's dead zone. The language entry is read once at the start.
 * All labels are written first, then all sliders and their texts, and the slider visibility
 * routine runs last. The method reads the bindings and only assigns UI state. Calling it again
 * after a temp_ binding changes redraws every slider and every Button or Axis label from the
 * current values.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public partial class Script_Menu_Options_Input : MonoBehaviour
{
	/// <summary>
	/// Rewrites every binding label and dead-zone slider from the temp_ bindings, which are the
	/// values being edited in this menu. Only the Button (key) and Axis key types write a label. A
	/// binding of any other type keeps whatever text its label already had, which may belong to an
	/// earlier binding or another language. Each binding gets two independent ifs rather than an
	/// if/else. Since keyType holds one value, at most one of the pair runs.
	/// </summary>
	public void updateValues()
	{
		// The index is used unchecked as a position in listLanguageData, so it must lie between 0
		// and the list's count minus one. Otherwise the lookup throws before any label is touched,
		// and the menu keeps all of its old text.
		int currentLanguageIndex = GameHelper.Language.getCurrentLanguageIndex();
		// Reading the entry once means every label in this pass uses one language, even if the
		// current language changes while the method runs. Both keyCodes and axisCodes below come
		// from this single entry. Switching language and calling again therefore relabels every
		// Button and Axis binding together.
		GameHelper.LanguageData languageData = GameHelper.Language.listLanguageData[currentLanguageIndex];

		// The keyCode enum value is cast to int and used directly as a list index. keyCodes must
		// therefore have an entry at that numeric position, not just one entry per key in some
		// order. Enum values are not contiguous, so the list has to reach the largest value any
		// binding can hold. A key whose value lies past the end throws here. That skips every
		// later label, every dead-zone slider and the visibility update, leaving the menu half
		// refreshed. The same rule holds for each Button line below.
		if( temp_Truck_Throttle.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_Throttle.keyCode; text_TruckThrottle_Value.text = languageData.keyCodes[temp_Key].desc; }
		// The axis label has three parts: the joystick number, the axis name from axisCodes, and a
		// sign suffix. The suffix starts as " (+)" and becomes " (-)" only when axisPositive is
		// false. For example, joyIndex 2 with axisPositive false gives "Joy 2 " +
		// axisCodes[axisIndex].desc + " (-)". axisIndex is already an int and indexes axisCodes
		// directly, so it must fall within that list's range.
		if( temp_Truck_Throttle.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_Throttle.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_Throttle.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckThrottle_Value.text = "Joy " + temp_Truck_Throttle.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// Each action has its own label field. Copying a pair for a new action means renaming the
		// binding and the label in every spot of both lines, because one missed rename writes one
		// binding's text into another action's label.
		if( temp_Truck_Brake.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_Brake.keyCode; text_TruckBrake_Value.text = languageData.keyCodes[temp_Key].desc; }
		// Only joyIndex, axisIndex and axisPositive feed an Axis label, and keyCode is ignored
		// here. A binding set to Axis therefore shows only its axis, whatever keyCode it still
		// carries.
		if( temp_Truck_Brake.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_Brake.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_Brake.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckBrake_Value.text = "Joy " + temp_Truck_Brake.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// Steering is two bindings, TurnLeft and TurnRight, each with its own label and later its
		// own dead-zone slider. One is not derived from the other.
		if( temp_Truck_TurnLeft.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_TurnLeft.keyCode; text_TruckTurnLeft_Value.text = languageData.keyCodes[temp_Key].desc; }
		// The joystick number is printed as stored, with nothing added, so joyIndex 0 shows as
		// "Joy 0" and joyIndex 1 as "Joy 1".
		if( temp_Truck_TurnLeft.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_TurnLeft.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_TurnLeft.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckTurnLeft_Value.text = "Joy " + temp_Truck_TurnLeft.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_TurnRight.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_TurnRight.keyCode; text_TruckTurnRight_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_TurnRight.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_TurnRight.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_TurnRight.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckTurnRight_Value.text = "Joy " + temp_Truck_TurnRight.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// A Button binding gets only the desc text of its keyCodes entry, with no joystick prefix
		// and no sign suffix. Those two parts appear only on Axis labels.
		if( temp_Truck_BlinkerLeft.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_BlinkerLeft.keyCode; text_TruckBlinkerLeft_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_BlinkerLeft.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_BlinkerLeft.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_BlinkerLeft.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckBlinkerLeft_Value.text = "Joy " + temp_Truck_BlinkerLeft.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_BlinkerRight.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_BlinkerRight.keyCode; text_TruckBlinkerRight_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_BlinkerRight.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_BlinkerRight.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_BlinkerRight.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckBlinkerRight_Value.text = "Joy " + temp_Truck_BlinkerRight.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// Warnblink is a single binding, so it has one label pair here and one slider pair below.
		if( temp_Truck_Warnblink.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_Warnblink.keyCode; text_TruckWarnblink_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_Warnblink.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_Warnblink.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_Warnblink.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckWarnblink_Value.text = "Joy " + temp_Truck_Warnblink.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// The Fahrbereich and FahrbereichRetarder bindings each write only their own label. Their
		// order matters only in deciding which labels are already refreshed if a later line
		// throws.
		if( temp_Truck_FahrbereichUp.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_FahrbereichUp.keyCode; text_TruckFahrbereichUp_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_FahrbereichUp.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_FahrbereichUp.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_FahrbereichUp.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckFahrbereichUp_Value.text = "Joy " + temp_Truck_FahrbereichUp.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// Only the desc field of a keyCodes entry reaches the label. Nothing else in the entry
		// affects the text.
		if( temp_Truck_FahrbereichDown.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_FahrbereichDown.keyCode; text_TruckFahrbereichDown_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_FahrbereichDown.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_FahrbereichDown.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_FahrbereichDown.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckFahrbereichDown_Value.text = "Joy " + temp_Truck_FahrbereichDown.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_FahrbereichRetarder.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_FahrbereichRetarder.keyCode; text_TruckFahrbereichRetarder_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_FahrbereichRetarder.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_FahrbereichRetarder.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_FahrbereichRetarder.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckFahrbereichRetarder_Value.text = "Joy " + temp_Truck_FahrbereichRetarder.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// RetarderDown is written before RetarderUp, the reverse of the Up-then-Down order of the
		// Fahrbereich pair above. As with every pair here, this order has no effect when no line
		// throws.
		if( temp_Truck_FahrbereichRetarderDown.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_FahrbereichRetarderDown.keyCode; text_TruckFahrbereichRetarderDown_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_FahrbereichRetarderDown.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_FahrbereichRetarderDown.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_FahrbereichRetarderDown.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckFahrbereichRetarderDown_Value.text = "Joy " + temp_Truck_FahrbereichRetarderDown.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_FahrbereichRetarderUp.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_FahrbereichRetarderUp.keyCode; text_TruckFahrbereichRetarderUp_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_FahrbereichRetarderUp.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_FahrbereichRetarderUp.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_FahrbereichRetarderUp.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckFahrbereichRetarderUp_Value.text = "Joy " + temp_Truck_FahrbereichRetarderUp.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// Each label is written through its text property directly, so every text_..._Value field
		// must be assigned. An unassigned one throws at its line and stops the refresh there.
		if( temp_Truck_Handbremse.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_Handbremse.keyCode; text_TruckHandbremse_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_Handbremse.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_Handbremse.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_Handbremse.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckHandbremse_Value.text = "Joy " + temp_Truck_Handbremse.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// Hupe and HupeUmschalter are two separate bindings with their own labels. Changing one
		// never rewrites the other's text.
		if( temp_Truck_Hupe.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_Hupe.keyCode; text_TruckHupe_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_Hupe.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_Hupe.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_Hupe.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckHupe_Value.text = "Joy " + temp_Truck_Hupe.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// Each assignment replaces the whole label text, so nothing of a previous label survives
		// once a Button or Axis binding is shown.
		if( temp_Truck_HupeUmschalter.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_HupeUmschalter.keyCode; text_TruckHupeUmschalter_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_HupeUmschalter.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_HupeUmschalter.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_HupeUmschalter.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckHupeUmschalter_Value.text = "Joy " + temp_Truck_HupeUmschalter.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_Lichttest.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_Lichttest.keyCode; text_TruckLichttest_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_Lichttest.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_Lichttest.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_Lichttest.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckLichttest_Value.text = "Joy " + temp_Truck_Lichttest.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_NebelscheinwerferVor.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_NebelscheinwerferVor.keyCode; text_TruckNebelscheinwerferVor_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_NebelscheinwerferVor.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_NebelscheinwerferVor.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_NebelscheinwerferVor.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckNebelscheinwerferVor_Value.text = "Joy " + temp_Truck_NebelscheinwerferVor.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_NebelscheinwerferZurueck.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_NebelscheinwerferZurueck.keyCode; text_TruckNebelscheinwerferZurueck_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_NebelscheinwerferZurueck.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_NebelscheinwerferZurueck.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_NebelscheinwerferZurueck.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckNebelscheinwerferZurueck_Value.text = "Joy " + temp_Truck_NebelscheinwerferZurueck.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// An Axis label always begins with "Joy " and ends with " (+)" or " (-)". Those are the
		// only parts that set it apart from a key name in the same label.
		if( temp_Truck_ScheinwerferVor.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_ScheinwerferVor.keyCode; text_TruckScheinwerferVor_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_ScheinwerferVor.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_ScheinwerferVor.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_ScheinwerferVor.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckScheinwerferVor_Value.text = "Joy " + temp_Truck_ScheinwerferVor.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_ScheinwerferZurueck.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_ScheinwerferZurueck.keyCode; text_TruckScheinwerferZurueck_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_ScheinwerferZurueck.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_ScheinwerferZurueck.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_ScheinwerferZurueck.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckScheinwerferZurueck_Value.text = "Joy " + temp_Truck_ScheinwerferZurueck.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_ScheinwerferLichthupe.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_ScheinwerferLichthupe.keyCode; text_TruckScheinwerferLichthupe_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_ScheinwerferLichthupe.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_ScheinwerferLichthupe.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_ScheinwerferLichthupe.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckScheinwerferLichthupe_Value.text = "Joy " + temp_Truck_ScheinwerferLichthupe.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// The four Sitzhoehe bindings are independent of one another, so each is labelled from its
		// own keyType and codes.
		if( temp_Truck_SitzhoeheHoch.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_SitzhoeheHoch.keyCode; text_TruckSitzhoeheHoch_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_SitzhoeheHoch.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_SitzhoeheHoch.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_SitzhoeheHoch.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckSitzhoeheHoch_Value.text = "Joy " + temp_Truck_SitzhoeheHoch.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_SitzhoeheRunter.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_SitzhoeheRunter.keyCode; text_TruckSitzhoeheRunter_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_SitzhoeheRunter.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_SitzhoeheRunter.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_SitzhoeheRunter.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckSitzhoeheRunter_Value.text = "Joy " + temp_Truck_SitzhoeheRunter.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_SitzhoeheVor.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_SitzhoeheVor.keyCode; text_TruckSitzhoeheVor_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_SitzhoeheVor.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_SitzhoeheVor.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_SitzhoeheVor.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckSitzhoeheVor_Value.text = "Joy " + temp_Truck_SitzhoeheVor.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_SitzhoeheZurueck.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_SitzhoeheZurueck.keyCode; text_TruckSitzhoeheZurueck_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_SitzhoeheZurueck.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_SitzhoeheZurueck.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_SitzhoeheZurueck.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckSitzhoeheZurueck_Value.text = "Joy " + temp_Truck_SitzhoeheZurueck.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// The ZuendungVor and ZuendungZurueck pair follows the same two-branch pattern. Both read
		// keyCodes or axisCodes from the same language entry as every other binding.
		if( temp_Truck_ZuendungVor.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_ZuendungVor.keyCode; text_TruckZuendungVor_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_ZuendungVor.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_ZuendungVor.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_ZuendungVor.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckZuendungVor_Value.text = "Joy " + temp_Truck_ZuendungVor.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_Truck_ZuendungZurueck.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_ZuendungZurueck.keyCode; text_TruckZuendungZurueck_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_ZuendungZurueck.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_ZuendungZurueck.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_ZuendungZurueck.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckZuendungZurueck_Value.text = "Joy " + temp_Truck_ZuendungZurueck.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// The TruckDriver bindings use exactly the same Button and Axis formatting and the same
		// languageData lists as the truck bindings. A given key or axis therefore reads
		// identically in both groups.
		if( temp_TruckDriver_MoveForward.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_TruckDriver_MoveForward.keyCode; text_TruckDriverMoveForward_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_TruckDriver_MoveForward.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_TruckDriver_MoveForward.axisIndex; string temp_PosNeg = " (+)"; if( temp_TruckDriver_MoveForward.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckDriverMoveForward_Value.text = "Joy " + temp_TruckDriver_MoveForward.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_TruckDriver_MoveBackward.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_TruckDriver_MoveBackward.keyCode; text_TruckDriverMoveBackward_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_TruckDriver_MoveBackward.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_TruckDriver_MoveBackward.axisIndex; string temp_PosNeg = " (+)"; if( temp_TruckDriver_MoveBackward.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckDriverMoveBackward_Value.text = "Joy " + temp_TruckDriver_MoveBackward.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_TruckDriver_StepLeft.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_TruckDriver_StepLeft.keyCode; text_TruckDriverStepLeft_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_TruckDriver_StepLeft.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_TruckDriver_StepLeft.axisIndex; string temp_PosNeg = " (+)"; if( temp_TruckDriver_StepLeft.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckDriverStepLeft_Value.text = "Joy " + temp_TruckDriver_StepLeft.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_TruckDriver_StepRight.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_TruckDriver_StepRight.keyCode; text_TruckDriverStepRight_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_TruckDriver_StepRight.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_TruckDriver_StepRight.axisIndex; string temp_PosNeg = " (+)"; if( temp_TruckDriver_StepRight.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckDriverStepRight_Value.text = "Joy " + temp_TruckDriver_StepRight.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// TurnUp and TurnDown are separate bindings, like TurnLeft and TurnRight, and each is
		// labelled on its own.
		if( temp_TruckDriver_TurnUp.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_TruckDriver_TurnUp.keyCode; text_TruckDriverTurnUp_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_TruckDriver_TurnUp.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_TruckDriver_TurnUp.axisIndex; string temp_PosNeg = " (+)"; if( temp_TruckDriver_TurnUp.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckDriverTurnUp_Value.text = "Joy " + temp_TruckDriver_TurnUp.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_TruckDriver_TurnDown.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_TruckDriver_TurnDown.keyCode; text_TruckDriverTurnDown_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_TruckDriver_TurnDown.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_TruckDriver_TurnDown.axisIndex; string temp_PosNeg = " (+)"; if( temp_TruckDriver_TurnDown.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckDriverTurnDown_Value.text = "Joy " + temp_TruckDriver_TurnDown.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_TruckDriver_TurnLeft.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_TruckDriver_TurnLeft.keyCode; text_TruckDriverTurnLeft_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_TruckDriver_TurnLeft.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_TruckDriver_TurnLeft.axisIndex; string temp_PosNeg = " (+)"; if( temp_TruckDriver_TurnLeft.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckDriverTurnLeft_Value.text = "Joy " + temp_TruckDriver_TurnLeft.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		if( temp_TruckDriver_TurnRight.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_TruckDriver_TurnRight.keyCode; text_TruckDriverTurnRight_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_TruckDriver_TurnRight.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_TruckDriver_TurnRight.axisIndex; string temp_PosNeg = " (+)"; if( temp_TruckDriver_TurnRight.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckDriverTurnRight_Value.text = "Joy " + temp_TruckDriver_TurnRight.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		// Reset's label comes after the TruckDriver labels, while its slider below comes before
		// the TruckDriver sliders. When no line throws, the result is the same either way.
		if( temp_Truck_Reset.keyType == GameHelper.KeyType.Button) { int temp_Key = (int)temp_Truck_Reset.keyCode; text_TruckReset_Value.text = languageData.keyCodes[temp_Key].desc; }
		if( temp_Truck_Reset.keyType == GameHelper.KeyType.Axis) { int temp_Axis = temp_Truck_Reset.axisIndex; string temp_PosNeg = " (+)"; if( temp_Truck_Reset.axisPositive == false) { temp_PosNeg = " (-)"; } text_TruckReset_Value.text = "Joy " + temp_Truck_Reset.joyIndex + " " + languageData.axisCodes[temp_Axis].desc + temp_PosNeg; }

		//Deadzone
		Slider_deadZone_TruckThrottle.GetComponent<Slider>().value = temp_Truck_Throttle.deadZone;
		// The format gives at least one digit before the separator and exactly two after it: 0.2
		// shows as "0.20", 0.05 as "0.05" and 1 as "1.00". No culture is passed, so the current
		// culture picks the separator, and under a comma culture 0.2 shows as "0,20".
		text_deadZone_TruckThrottle_Value.text = temp_Truck_Throttle.deadZone.ToString( "0.00");

		// Assigning Slider.value clamps it to the slider's minValue and maxValue. In Unity UI it
		// also invokes the slider's onValueChanged listeners, so any handler on these sliders runs
		// once per line during this refresh. The text is formatted from the binding's deadZone,
		// not from the clamped slider value.
		Slider_deadZone_TruckBrake.GetComponent<Slider>().value = temp_Truck_Brake.deadZone;
		text_deadZone_TruckBrake_Value.text = temp_Truck_Brake.deadZone.ToString( "0.00");

		// GetComponent<Slider>() is looked up on each call. The referenced object must carry a
		// Slider; otherwise the lookup yields null, and setting value on it throws and ends the
		// refresh early.
		Slider_deadZone_TruckTurnLeft.GetComponent<Slider>().value = temp_Truck_TurnLeft.deadZone;
		text_deadZone_TruckTurnLeft_Value.text = temp_Truck_TurnLeft.deadZone.ToString( "0.00");

		// Every binding gets its slider and text set regardless of keyType. A Button binding still
		// shows its stored dead zone even though its label came from keyCode.
		Slider_deadZone_TruckTurnRight.GetComponent<Slider>().value = temp_Truck_TurnRight.deadZone;
		text_deadZone_TruckTurnRight_Value.text = temp_Truck_TurnRight.deadZone.ToString( "0.00");

		// The text never reads from the slider, so within each pair the slider and text
		// assignments could be swapped without changing what is shown.
		Slider_deadZone_TruckBlinkerLeft.GetComponent<Slider>().value = temp_Truck_BlinkerLeft.deadZone;
		text_deadZone_TruckBlinkerLeft_Value.text = temp_Truck_BlinkerLeft.deadZone.ToString( "0.00");

		Slider_deadZone_TruckBlinkerRight.GetComponent<Slider>().value = temp_Truck_BlinkerRight.deadZone;
		text_deadZone_TruckBlinkerRight_Value.text = temp_Truck_BlinkerRight.deadZone.ToString( "0.00");

		Slider_deadZone_TruckWarnblink.GetComponent<Slider>().value = temp_Truck_Warnblink.deadZone;
		text_deadZone_TruckWarnblink_Value.text = temp_Truck_Warnblink.deadZone.ToString( "0.00");

		Slider_deadZone_TruckFahrbereichUp.GetComponent<Slider>().value = temp_Truck_FahrbereichUp.deadZone;
		text_deadZone_TruckFahrbereichUp_Value.text = temp_Truck_FahrbereichUp.deadZone.ToString( "0.00");

		Slider_deadZone_TruckFahrbereichDown.GetComponent<Slider>().value = temp_Truck_FahrbereichDown.deadZone;
		text_deadZone_TruckFahrbereichDown_Value.text = temp_Truck_FahrbereichDown.deadZone.ToString( "0.00");

		Slider_deadZone_TruckFahrbereichRetarder.GetComponent<Slider>().value = temp_Truck_FahrbereichRetarder.deadZone;
		text_deadZone_TruckFahrbereichRetarder_Value.text = temp_Truck_FahrbereichRetarder.deadZone.ToString( "0.00");

		Slider_deadZone_TruckFahrbereichRetarderDown.GetComponent<Slider>().value = temp_Truck_FahrbereichRetarderDown.deadZone;
		text_deadZone_TruckFahrbereichRetarderDown_Value.text = temp_Truck_FahrbereichRetarderDown.deadZone.ToString( "0.00");

		Slider_deadZone_TruckFahrbereichRetarderUp.GetComponent<Slider>().value = temp_Truck_FahrbereichRetarderUp.deadZone;
		text_deadZone_TruckFahrbereichRetarderUp_Value.text = temp_Truck_FahrbereichRetarderUp.deadZone.ToString( "0.00");

		// A deadZone of 0 shows as "0.00" and puts the slider at 0, or at minValue if that is
		// higher, because of the clamping on assignment.
		Slider_deadZone_TruckHandbremse.GetComponent<Slider>().value = temp_Truck_Handbremse.deadZone;
		text_deadZone_TruckHandbremse_Value.text = temp_Truck_Handbremse.deadZone.ToString( "0.00");

		Slider_deadZone_TruckHupe.GetComponent<Slider>().value = temp_Truck_Hupe.deadZone;
		text_deadZone_TruckHupe_Value.text = temp_Truck_Hupe.deadZone.ToString( "0.00");

		Slider_deadZone_TruckHupeUmschalter.GetComponent<Slider>().value = temp_Truck_HupeUmschalter.deadZone;
		text_deadZone_TruckHupeUmschalter_Value.text = temp_Truck_HupeUmschalter.deadZone.ToString( "0.00");

		Slider_deadZone_TruckLichttest.GetComponent<Slider>().value = temp_Truck_Lichttest.deadZone;
		text_deadZone_TruckLichttest_Value.text = temp_Truck_Lichttest.deadZone.ToString( "0.00");

		Slider_deadZone_TruckNebelscheinwerferVor.GetComponent<Slider>().value = temp_Truck_NebelscheinwerferVor.deadZone;
		text_deadZone_TruckNebelscheinwerferVor_Value.text = temp_Truck_NebelscheinwerferVor.deadZone.ToString( "0.00");

		Slider_deadZone_TruckNebelscheinwerferZurueck.GetComponent<Slider>().value = temp_Truck_NebelscheinwerferZurueck.deadZone;
		text_deadZone_TruckNebelscheinwerferZurueck_Value.text = temp_Truck_NebelscheinwerferZurueck.deadZone.ToString( "0.00");

		Slider_deadZone_TruckScheinwerferVor.GetComponent<Slider>().value = temp_Truck_ScheinwerferVor.deadZone;
		text_deadZone_TruckScheinwerferVor_Value.text = temp_Truck_ScheinwerferVor.deadZone.ToString( "0.00");

		Slider_deadZone_TruckScheinwerferZurueck.GetComponent<Slider>().value = temp_Truck_ScheinwerferZurueck.deadZone;
		text_deadZone_TruckScheinwerferZurueck_Value.text = temp_Truck_ScheinwerferZurueck.deadZone.ToString( "0.00");

		Slider_deadZone_TruckScheinwerferLichthupe.GetComponent<Slider>().value = temp_Truck_ScheinwerferLichthupe.deadZone;
		text_deadZone_TruckScheinwerferLichthupe_Value.text = temp_Truck_ScheinwerferLichthupe.deadZone.ToString( "0.00");

		// The four Sitzhoehe sliders are written in the same order as their labels above.
		Slider_deadZone_TruckSitzhoeheHoch.GetComponent<Slider>().value = temp_Truck_SitzhoeheHoch.deadZone;
		text_deadZone_TruckSitzhoeheHoch_Value.text = temp_Truck_SitzhoeheHoch.deadZone.ToString( "0.00");

		Slider_deadZone_TruckSitzhoeheRunter.GetComponent<Slider>().value = temp_Truck_SitzhoeheRunter.deadZone;
		text_deadZone_TruckSitzhoeheRunter_Value.text = temp_Truck_SitzhoeheRunter.deadZone.ToString( "0.00");

		Slider_deadZone_TruckSitzhoeheVor.GetComponent<Slider>().value = temp_Truck_SitzhoeheVor.deadZone;
		text_deadZone_TruckSitzhoeheVor_Value.text = temp_Truck_SitzhoeheVor.deadZone.ToString( "0.00");

		Slider_deadZone_TruckSitzhoeheZurueck.GetComponent<Slider>().value = temp_Truck_SitzhoeheZurueck.deadZone;
		text_deadZone_TruckSitzhoeheZurueck_Value.text = temp_Truck_SitzhoeheZurueck.deadZone.ToString( "0.00");

		Slider_deadZone_TruckZuendungVor.GetComponent<Slider>().value = temp_Truck_ZuendungVor.deadZone;
		text_deadZone_TruckZuendungVor_Value.text = temp_Truck_ZuendungVor.deadZone.ToString( "0.00");

		Slider_deadZone_TruckZuendungZurueck.GetComponent<Slider>().value = temp_Truck_ZuendungZurueck.deadZone;
		text_deadZone_TruckZuendungZurueck_Value.text = temp_Truck_ZuendungZurueck.deadZone.ToString( "0.00");

		// A binding added to the menu needs a pair here as well as its label pair above. The two
		// blocks are not built from one list, so omitting either refreshes only half of that
		// binding's display.
		Slider_deadZone_TruckReset.GetComponent<Slider>().value = temp_Truck_Reset.deadZone;
		text_deadZone_TruckReset_Value.text = temp_Truck_Reset.deadZone.ToString( "0.00");

		// The TruckDriver sliders close the sequence, in the same order as the TruckDriver labels
		// above.
		Slider_deadZone_TruckDriverMoveForward.GetComponent<Slider>().value = temp_TruckDriver_MoveForward.deadZone;
		text_deadZone_TruckDriverMoveForward_Value.text = temp_TruckDriver_MoveForward.deadZone.ToString( "0.00");

		Slider_deadZone_TruckDriverMoveBackward.GetComponent<Slider>().value = temp_TruckDriver_MoveBackward.deadZone;
		text_deadZone_TruckDriverMoveBackward_Value.text = temp_TruckDriver_MoveBackward.deadZone.ToString( "0.00");

		Slider_deadZone_TruckDriverStepLeft.GetComponent<Slider>().value = temp_TruckDriver_StepLeft.deadZone;
		text_deadZone_TruckDriverStepLeft_Value.text = temp_TruckDriver_StepLeft.deadZone.ToString( "0.00");

		Slider_deadZone_TruckDriverStepRight.GetComponent<Slider>().value = temp_TruckDriver_StepRight.deadZone;
		text_deadZone_TruckDriverStepRight_Value.text = temp_TruckDriver_StepRight.deadZone.ToString( "0.00");

		Slider_deadZone_TruckDriverTurnUp.GetComponent<Slider>().value = temp_TruckDriver_TurnUp.deadZone;
		text_deadZone_TruckDriverTurnUp_Value.text = temp_TruckDriver_TurnUp.deadZone.ToString( "0.00");

		Slider_deadZone_TruckDriverTurnDown.GetComponent<Slider>().value = temp_TruckDriver_TurnDown.deadZone;
		text_deadZone_TruckDriverTurnDown_Value.text = temp_TruckDriver_TurnDown.deadZone.ToString( "0.00");

		Slider_deadZone_TruckDriverTurnLeft.GetComponent<Slider>().value = temp_TruckDriver_TurnLeft.deadZone;
		text_deadZone_TruckDriverTurnLeft_Value.text = temp_TruckDriver_TurnLeft.deadZone.ToString( "0.00");

		// Once this line runs, every dead-zone slider and its text hold values taken from the
		// temp_ bindings.
		Slider_deadZone_TruckDriverTurnRight.GetComponent<Slider>().value = temp_TruckDriver_TurnRight.deadZone;
		text_deadZone_TruckDriverTurnRight_Value.text = temp_TruckDriver_TurnRight.deadZone.ToString( "0.00");

		// The visibility routine runs only after every label, slider and text has been written.
		// Whatever it reads from them is already current when it runs.
		setDeadzoneSliderVisibility();
	}
}
