/*
 * Routes Unity UI pointer events from the input options screen to one shared script, reached
 * through GameHelper.Base.script_Menu_Options_Input. There is one class per button: the screen
 * controls Accept, Cancel, Next, Previous and Reset, plus one button per Truck* entry. Each
 * handler forwards a hover to btn_X_PointerEnter and a left click to btn_X_PointerLeftClick. Every
 * RMB is empty, so right clicks are received and dropped, and middle clicks match neither branch.
 * No handler holds state, so what a hover or click does is decided entirely by the menu script.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GameHelper;
using Rewired;

#region Event-Trigger Input Accept
/// <summary>
/// Attached to the Accept button of the input options screen. It forwards a hover and a left click
/// to the btn_Accept_* pair on the shared input menu script.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_Accept : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    /// <summary>
    /// The EventSystem raises this each time the pointer moves onto the button's raycast area, so
    /// repeated hovers call the menu again every time.
    /// </summary>
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_Accept_PointerEnter();
    }
    /// <summary>
    /// A left click goes to LMB and a right click goes to the empty RMB. Any other mouse button is
    /// ignored.
    /// </summary>
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    /// <summary>
    /// The menu script is resolved through GameHelper.Base on every call, so it must be assigned
    /// before this button can be clicked.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_Accept_PointerLeftClick();
    }
    /// <summary>
    /// Empty, so a right click on Accept has no effect.
    /// </summary>
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Cancel
/// <summary>
/// Handles the Cancel button with the same dispatch as Accept, bound to btn_Cancel_PointerEnter and
/// btn_Cancel_PointerLeftClick.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_Cancel : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_Cancel_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_Cancel_PointerLeftClick();
    }
    /// <summary>
    /// Cancel has no right-click action.
    /// </summary>
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Next
/// <summary>
/// Handles the Next button and keeps no index of its own. Each left click is passed on unchanged,
/// and any tracking of position is up to the menu script.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_Next : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_Next_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    /// <summary>
    /// Passes the left click to btn_Next_PointerLeftClick.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_Next_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Previous
/// <summary>
/// Handles the Previous button. It mirrors the Next handler, and any limit on stepping back is not
/// checked in this class.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_Previous : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_Previous_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    /// <summary>
    /// Passes the left click to btn_Previous_PointerLeftClick.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_Previous_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Reset
/// <summary>
/// Handles the Reset button. A single left click goes straight to btn_Reset_PointerLeftClick with
/// no confirmation step in this class.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_Reset : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_Reset_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_Reset_PointerLeftClick();
    }
    /// <summary>
    /// A right click on Reset is ignored, so only a left click can trigger it from here.
    /// </summary>
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck BlinkerLeft
/// <summary>
/// Handles the TruckBlinkerLeft entry of the input options screen. This class only reports a hover
/// and a left click, and the btn_TruckBlinkerLeft_* methods decide what follows.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckBlinkerLeft : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckBlinkerLeft_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    /// <summary>
    /// Passes the left click to btn_TruckBlinkerLeft_PointerLeftClick.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckBlinkerLeft_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck BlinkerRight
/// <summary>
/// Handles the TruckBlinkerRight entry. It is wired like TruckBlinkerLeft but calls the
/// btn_TruckBlinkerRight_* methods, so the two buttons must carry different components to reach
/// different menu methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckBlinkerRight : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckBlinkerRight_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckBlinkerRight_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck Brake
/// <summary>
/// Handles the TruckBrake entry and forwards to the btn_TruckBrake_* pair.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckBrake : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckBrake_PointerEnter();
    }
    /// <summary>
    /// Because the component implements IPointerClickHandler, the EventSystem sends a click on this
    /// button here and not to a click handler further up the hierarchy.
    /// </summary>
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckBrake_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck DriverMoveBackward
/// <summary>
/// Handles the TruckDriverMoveBackward entry, one of the four TruckDriverMove/Step handlers that
/// differ only in the menu methods they call.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckDriverMoveBackward : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverMoveBackward_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    /// <summary>
    /// Passes the left click to btn_TruckDriverMoveBackward_PointerLeftClick.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverMoveBackward_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck DriverMoveForward
/// <summary>
/// Handles the TruckDriverMoveForward entry and is bound to the btn_TruckDriverMoveForward_*
/// methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckDriverMoveForward : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverMoveForward_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverMoveForward_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck DriverStepLeft
/// <summary>
/// Handles the TruckDriverStepLeft entry and is bound to the btn_TruckDriverStepLeft_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckDriverStepLeft : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverStepLeft_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverStepLeft_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck DriverStepRight
/// <summary>
/// Handles the TruckDriverStepRight entry and is bound to the btn_TruckDriverStepRight_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckDriverStepRight : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverStepRight_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverStepRight_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck DriverTurnDown
/// <summary>
/// Handles the TruckDriverTurnDown entry, one of the four TruckDriverTurn handlers, each calling
/// its own btn_TruckDriverTurn*_ methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckDriverTurnDown : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverTurnDown_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    /// <summary>
    /// Passes the left click to btn_TruckDriverTurnDown_PointerLeftClick.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverTurnDown_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck DriverTurnLeft
/// <summary>
/// Handles the TruckDriverTurnLeft entry and is bound to the btn_TruckDriverTurnLeft_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckDriverTurnLeft : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverTurnLeft_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverTurnLeft_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck DriverTurnRight
/// <summary>
/// Handles the TruckDriverTurnRight entry and is bound to the btn_TruckDriverTurnRight_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckDriverTurnRight : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverTurnRight_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverTurnRight_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck DriverTurnUp
/// <summary>
/// Handles the TruckDriverTurnUp entry and is bound to the btn_TruckDriverTurnUp_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckDriverTurnUp : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverTurnUp_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckDriverTurnUp_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck FahrbereichDown
/// <summary>
/// Handles the TruckFahrbereichDown entry. It is one of five TruckFahrbereich* handlers, and the
/// Up, Down, Retarder, RetarderUp and RetarderDown variants each call a separate pair of menu
/// methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckFahrbereichDown : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckFahrbereichDown_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    /// <summary>
    /// Passes the left click to btn_TruckFahrbereichDown_PointerLeftClick.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckFahrbereichDown_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck FahrbereichRetarder
/// <summary>
/// Handles the TruckFahrbereichRetarder entry and is bound to the btn_TruckFahrbereichRetarder_*
/// methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckFahrbereichRetarder : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckFahrbereichRetarder_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckFahrbereichRetarder_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck FahrbereichRetarderDown
/// <summary>
/// Handles the TruckFahrbereichRetarderDown entry and is bound to the
/// btn_TruckFahrbereichRetarderDown_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckFahrbereichRetarderDown : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckFahrbereichRetarderDown_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckFahrbereichRetarderDown_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck FahrbereichRetarderUp
/// <summary>
/// Handles the TruckFahrbereichRetarderUp entry and is bound to the
/// btn_TruckFahrbereichRetarderUp_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckFahrbereichRetarderUp : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckFahrbereichRetarderUp_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckFahrbereichRetarderUp_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck FahrbereichUp
/// <summary>
/// Handles the TruckFahrbereichUp entry and is bound to the btn_TruckFahrbereichUp_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckFahrbereichUp : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckFahrbereichUp_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckFahrbereichUp_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck Handbremse
/// <summary>
/// Handles the TruckHandbremse entry and forwards to the btn_TruckHandbremse_* pair.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckHandbremse : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckHandbremse_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckHandbremse_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck Hupe
/// <summary>
/// Handles the TruckHupe entry. It is separate from the TruckHupeUmschalter handler below, and each
/// calls its own menu methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckHupe : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckHupe_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    /// <summary>
    /// Passes the left click to btn_TruckHupe_PointerLeftClick.
    /// </summary>
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckHupe_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck HupeUmschalter
/// <summary>
/// Handles the TruckHupeUmschalter entry and is bound to the btn_TruckHupeUmschalter_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckHupeUmschalter : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckHupeUmschalter_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckHupeUmschalter_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck Lichttest
/// <summary>
/// Handles the TruckLichttest entry and is bound to the btn_TruckLichttest_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckLichttest : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckLichttest_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckLichttest_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck NebelscheinwerferVor
/// <summary>
/// Handles the TruckNebelscheinwerferVor entry and is bound to the btn_TruckNebelscheinwerferVor_*
/// methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckNebelscheinwerferVor : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckNebelscheinwerferVor_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckNebelscheinwerferVor_PointerLeftClick();
    }
    void RMB()
    {
    }
}
#endregion

#region Event-Trigger Input Truck NebelscheinwerferZurueck
/// <summary>
/// Handles the TruckNebelscheinwerferZurueck entry, the paired handler to
/// TruckNebelscheinwerferVor, and is bound to the btn_TruckNebelscheinwerferZurueck_* methods.
/// </summary>
public class Script_UIEventHandler_Menu_Options_Input_btn_TruckNebelscheinwerferZurueck : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler
{
    public void OnPointerEnter(PointerEventData data)
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckNebelscheinwerferZurueck_PointerEnter();
    }
    public void OnPointerClick(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            LMB();
        }
        else if (data.button == PointerEventData.InputButton.Right)
        {
            RMB();
        }
    }
    void LMB()
    {
        GameHelper.Base.script_Menu_Options_Input.btn_TruckNebelscheinwerferZurueck_PointerLeftClick();
    }
    /// <summary>
    /// Like every RMB in this file, this is empty, so a right click on this button has no effect.
    /// </summary>
    void RMB()
    {
    }
}
#endregion
