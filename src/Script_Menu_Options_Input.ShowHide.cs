/*
 * Shows and hides the input options menu, switches between its five pages, and keeps each
 * dead-zone slider and its value label visible only when the binding being edited is an axis. The
 * show method can reload the temp_ binding fields through setTempValues. It then refreshes the
 * displayed values, activates the menu, restyles it and opens the requested page. Last, it hands
 * this menu's activeTextElement to the input manager and switches to the menu's action map. The
 * visibility method and the page switcher both work on fields shared with the rest of the partial
 * class, so their results depend on what those fields hold when they are called.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Script_Menu_Options_Input : MonoBehaviour
  {

  // ----- LOW LEVEL FUNCTIONS -----

  private void setDeadzoneSliderVisibility ()
    {
    // A dead zone applies only to analog axis input, so each block shows the slider and its value
    // label when the temp_ binding's keyType is Axis and hides both for every other key type. Each
    // check reads the temp_ field at the moment of the call, so if a binding changes type later,
    // the slider keeps its old state until this method runs again. The blocks are independent, so
    // their order has no effect. There are 28 truck blocks followed by 8 driver blocks.
    if (temp_Truck_Throttle.keyType == GameHelper.KeyType.Axis)
      {
      // The slider field is a GameObject and can be toggled directly. The value label is a
      // component, so its gameObject is toggled instead, as on the next line.
      Slider_deadZone_TruckThrottle.SetActive (true);
      // The slider and the label are always switched in the same branch, so a value label never
      // appears without its slider or the other way round.
      text_deadZone_TruckThrottle_Value.gameObject.SetActive (true);
      }
    else
      {
      // This branch covers every key type other than Axis. A button or key binding therefore
      // leaves both the slider and the label hidden, along with any value they held.
      Slider_deadZone_TruckThrottle.SetActive (false);
      text_deadZone_TruckThrottle_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_Brake.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckBrake.SetActive (true);
      text_deadZone_TruckBrake_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckBrake.SetActive (false);
      text_deadZone_TruckBrake_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_TurnLeft.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckTurnLeft.SetActive (true);
      text_deadZone_TruckTurnLeft_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckTurnLeft.SetActive (false);
      text_deadZone_TruckTurnLeft_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_TurnRight.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckTurnRight.SetActive (true);
      text_deadZone_TruckTurnRight_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckTurnRight.SetActive (false);
      text_deadZone_TruckTurnRight_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_BlinkerLeft.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckBlinkerLeft.SetActive (true);
      text_deadZone_TruckBlinkerLeft_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckBlinkerLeft.SetActive (false);
      text_deadZone_TruckBlinkerLeft_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_BlinkerRight.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckBlinkerRight.SetActive (true);
      text_deadZone_TruckBlinkerRight_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckBlinkerRight.SetActive (false);
      text_deadZone_TruckBlinkerRight_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_Warnblink.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckWarnblink.SetActive (true);
      text_deadZone_TruckWarnblink_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckWarnblink.SetActive (false);
      text_deadZone_TruckWarnblink_Value.gameObject.SetActive (false);
      }

    // The Fahrbereich entries follow the same pattern. Each one keys off its own temp_ field, so
    // changing one binding to an axis reveals only that entry's slider.
    if (temp_Truck_FahrbereichUp.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckFahrbereichUp.SetActive (true);
      text_deadZone_TruckFahrbereichUp_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckFahrbereichUp.SetActive (false);
      text_deadZone_TruckFahrbereichUp_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_FahrbereichDown.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckFahrbereichDown.SetActive (true);
      text_deadZone_TruckFahrbereichDown_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckFahrbereichDown.SetActive (false);
      text_deadZone_TruckFahrbereichDown_Value.gameObject.SetActive (false);
      }

    // The retarder entries run in the order plain, Down, Up. This differs from the Up/Down order
    // above, but the order does not matter because no block depends on another.
    if (temp_Truck_FahrbereichRetarder.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckFahrbereichRetarder.SetActive (true);
      text_deadZone_TruckFahrbereichRetarder_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckFahrbereichRetarder.SetActive (false);
      text_deadZone_TruckFahrbereichRetarder_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_FahrbereichRetarderDown.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckFahrbereichRetarderDown.SetActive (true);
      text_deadZone_TruckFahrbereichRetarderDown_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckFahrbereichRetarderDown.SetActive (false);
      text_deadZone_TruckFahrbereichRetarderDown_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_FahrbereichRetarderUp.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckFahrbereichRetarderUp.SetActive (true);
      text_deadZone_TruckFahrbereichRetarderUp_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckFahrbereichRetarderUp.SetActive (false);
      text_deadZone_TruckFahrbereichRetarderUp_Value.gameObject.SetActive (false);
      }

    // Each added binding needs three matching members: a temp_Truck_ field, a
    // Slider_deadZone_Truck GameObject and a text_deadZone_Truck..._Value label. A missing
    // reference throws when this block runs.
    if (temp_Truck_Handbremse.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckHandbremse.SetActive (true);
      text_deadZone_TruckHandbremse_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckHandbremse.SetActive (false);
      text_deadZone_TruckHandbremse_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_Hupe.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckHupe.SetActive (true);
      text_deadZone_TruckHupe_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckHupe.SetActive (false);
      text_deadZone_TruckHupe_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_HupeUmschalter.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckHupeUmschalter.SetActive (true);
      text_deadZone_TruckHupeUmschalter_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckHupeUmschalter.SetActive (false);
      text_deadZone_TruckHupeUmschalter_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_Lichttest.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckLichttest.SetActive (true);
      text_deadZone_TruckLichttest_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckLichttest.SetActive (false);
      text_deadZone_TruckLichttest_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_NebelscheinwerferVor.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckNebelscheinwerferVor.SetActive (true);
      text_deadZone_TruckNebelscheinwerferVor_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckNebelscheinwerferVor.SetActive (false);
      text_deadZone_TruckNebelscheinwerferVor_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_NebelscheinwerferZurueck.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckNebelscheinwerferZurueck.SetActive (true);
      text_deadZone_TruckNebelscheinwerferZurueck_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckNebelscheinwerferZurueck.SetActive (false);
      text_deadZone_TruckNebelscheinwerferZurueck_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_ScheinwerferVor.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckScheinwerferVor.SetActive (true);
      text_deadZone_TruckScheinwerferVor_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckScheinwerferVor.SetActive (false);
      text_deadZone_TruckScheinwerferVor_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_ScheinwerferZurueck.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckScheinwerferZurueck.SetActive (true);
      text_deadZone_TruckScheinwerferZurueck_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckScheinwerferZurueck.SetActive (false);
      text_deadZone_TruckScheinwerferZurueck_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_ScheinwerferLichthupe.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckScheinwerferLichthupe.SetActive (true);
      text_deadZone_TruckScheinwerferLichthupe_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckScheinwerferLichthupe.SetActive (false);
      text_deadZone_TruckScheinwerferLichthupe_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_SitzhoeheHoch.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckSitzhoeheHoch.SetActive (true);
      text_deadZone_TruckSitzhoeheHoch_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckSitzhoeheHoch.SetActive (false);
      text_deadZone_TruckSitzhoeheHoch_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_SitzhoeheRunter.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckSitzhoeheRunter.SetActive (true);
      text_deadZone_TruckSitzhoeheRunter_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckSitzhoeheRunter.SetActive (false);
      text_deadZone_TruckSitzhoeheRunter_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_SitzhoeheVor.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckSitzhoeheVor.SetActive (true);
      text_deadZone_TruckSitzhoeheVor_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckSitzhoeheVor.SetActive (false);
      text_deadZone_TruckSitzhoeheVor_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_SitzhoeheZurueck.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckSitzhoeheZurueck.SetActive (true);
      text_deadZone_TruckSitzhoeheZurueck_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckSitzhoeheZurueck.SetActive (false);
      text_deadZone_TruckSitzhoeheZurueck_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_ZuendungVor.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckZuendungVor.SetActive (true);
      text_deadZone_TruckZuendungVor_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckZuendungVor.SetActive (false);
      text_deadZone_TruckZuendungVor_Value.gameObject.SetActive (false);
      }

    if (temp_Truck_ZuendungZurueck.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckZuendungZurueck.SetActive (true);
      text_deadZone_TruckZuendungZurueck_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckZuendungZurueck.SetActive (false);
      text_deadZone_TruckZuendungZurueck_Value.gameObject.SetActive (false);
      }

    // This is the last truck entry. The driver entries that follow use a different pattern:
    // temp_TruckDriver_X for the binding but Slider_deadZone_TruckDriverX, with no underscore, for
    // the slider and label.
    if (temp_Truck_Reset.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckReset.SetActive (true);
      text_deadZone_TruckReset_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckReset.SetActive (false);
      text_deadZone_TruckReset_Value.gameObject.SetActive (false);
      }

    // The driver movement and look bindings get the same axis-only rule. Their sliders are
    // separate objects from the truck sliders with similar names, such as TurnLeft and TurnRight.
    if (temp_TruckDriver_MoveForward.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckDriverMoveForward.SetActive (true);
      text_deadZone_TruckDriverMoveForward_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckDriverMoveForward.SetActive (false);
      text_deadZone_TruckDriverMoveForward_Value.gameObject.SetActive (false);
      }

    if (temp_TruckDriver_MoveBackward.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckDriverMoveBackward.SetActive (true);
      text_deadZone_TruckDriverMoveBackward_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckDriverMoveBackward.SetActive (false);
      text_deadZone_TruckDriverMoveBackward_Value.gameObject.SetActive (false);
      }

    if (temp_TruckDriver_StepLeft.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckDriverStepLeft.SetActive (true);
      text_deadZone_TruckDriverStepLeft_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckDriverStepLeft.SetActive (false);
      text_deadZone_TruckDriverStepLeft_Value.gameObject.SetActive (false);
      }

    if (temp_TruckDriver_StepRight.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckDriverStepRight.SetActive (true);
      text_deadZone_TruckDriverStepRight_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckDriverStepRight.SetActive (false);
      text_deadZone_TruckDriverStepRight_Value.gameObject.SetActive (false);
      }

    if (temp_TruckDriver_TurnUp.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckDriverTurnUp.SetActive (true);
      text_deadZone_TruckDriverTurnUp_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckDriverTurnUp.SetActive (false);
      text_deadZone_TruckDriverTurnUp_Value.gameObject.SetActive (false);
      }

    if (temp_TruckDriver_TurnDown.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckDriverTurnDown.SetActive (true);
      text_deadZone_TruckDriverTurnDown_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckDriverTurnDown.SetActive (false);
      text_deadZone_TruckDriverTurnDown_Value.gameObject.SetActive (false);
      }

    if (temp_TruckDriver_TurnLeft.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckDriverTurnLeft.SetActive (true);
      text_deadZone_TruckDriverTurnLeft_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckDriverTurnLeft.SetActive (false);
      text_deadZone_TruckDriverTurnLeft_Value.gameObject.SetActive (false);
      }

    // This is the final block. After it, all 36 slider and label pairs match their current temp_
    // binding types.
    if (temp_TruckDriver_TurnRight.keyType == GameHelper.KeyType.Axis)
      {
      Slider_deadZone_TruckDriverTurnRight.SetActive (true);
      text_deadZone_TruckDriverTurnRight_Value.gameObject.SetActive (true);
      }
    else
      {
      Slider_deadZone_TruckDriverTurnRight.SetActive (false);
      text_deadZone_TruckDriverTurnRight_Value.gameObject.SetActive (false);
      }

    }




  // ----- UI FUNCTIONS -----

  public void show (bool readPresentKeybinding, int inputPageIndex)
    {
    // When readPresentKeybinding is false, the temp_ fields keep whatever they already hold, so
    // the menu reopens showing those values rather than reloading them.
    if (readPresentKeybinding)
      setTempValues ();
    // The displayed values are refreshed before the menu object is activated. Unity runs OnEnable
    // on the object's enabled components during SetActive(true), so any such code sees values that
    // are already updated.
    updateValues();
    gameObject.SetActive (true);
    // changeLook runs after activation, once the menu object is active again.
    changeLook ();
    // showPage clamps the index. An out-of-range inputPageIndex opens the first or last page
    // instead of failing.
    showPage (inputPageIndex);

    // The input manager's activeTextElement is set from this menu each time it opens. The manager
    // therefore does not keep a value left by whatever set it before.
    GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
    // The menu's action map is switched on last, after the values, the look and the page are all
    // in place.
    GameHelper.Keybinding.activateActionMap (GameHelper.ActionMap.Menu_Options_Input);
    }


  /// <summary>
  /// Clamps the index to 0 to 4, then activates exactly one of the five page objects and records it
  /// in currentPageIndex. A sixth page would need the upper clamp raised, a new branch added, and
  /// every branch changed to turn the new page off.
  /// </summary>
  public void showPage (int pageIndex)
    {
    // Negative indexes become 0 and anything above 4 becomes 4. For example, -3 opens page0 and 7
    // opens page4.
    if (pageIndex < 0)
      pageIndex = 0;
    if (pageIndex > 4)
      pageIndex = 4;

    // After clamping, exactly one of these five branches matches. currentPageIndex is therefore
    // always updated even though each branch assigns it separately.
    if (pageIndex == 0)
      {
      // Each branch sets all five pages explicitly. Whatever page was open before is turned off
      // without the method needing to know which one it was.
      page0.SetActive (true);
      page1.SetActive (false);
      page2.SetActive (false);
      page3.SetActive (false);
      page4.SetActive (false);
      currentPageIndex = pageIndex;
      }

    if (pageIndex == 1)
      {
      page0.SetActive (false);
      page1.SetActive (true);
      page2.SetActive (false);
      page3.SetActive (false);
      page4.SetActive (false);
      currentPageIndex = pageIndex;
      }

    if (pageIndex == 2)
      {
      page0.SetActive (false);
      page1.SetActive (false);
      page2.SetActive (true);
      page3.SetActive (false);
      page4.SetActive (false);
      currentPageIndex = pageIndex;
      }

    if (pageIndex == 3)
      {
      page0.SetActive (false);
      page1.SetActive (false);
      page2.SetActive (false);
      page3.SetActive (true);
      page4.SetActive (false);
      currentPageIndex = pageIndex;
      }

    // Page 4 is the upper bound enforced by the clamp above, so indexes greater than 4 all land in
    // this branch.
    if (pageIndex == 4)
      {
      page0.SetActive (false);
      page1.SetActive (false);
      page2.SetActive (false);
      page3.SetActive (false);
      page4.SetActive (true);
      currentPageIndex = pageIndex;
      }
    }


  /// <summary>
  /// Only deactivates the menu object. The action map, the input manager's activeTextElement and
  /// currentPageIndex stay as show and showPage left them. A caller that needs a different action
  /// map must activate it itself.
  /// </summary>
  public void hide ()
    {
    // A later call to show reactivates this same object, so the temp_ values and page state still
    // present here can be shown again when show is called with readPresentKeybinding false.
    gameObject.SetActive (false);
    }

  }
