/*
 * Hands hover and left-click events on the licence Previous button to the GetDriverLicence menu
 * script via GameHelper.Base, which must already hold that script; right and middle clicks lead to
 * no call.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_GetDriverLicence_btn_DriverLicencePrevious : UnityEngine.MonoBehaviour, IPointerClickHandler, IPointerEnterHandler {
	//mouse
	public void OnPointerEnter(PointerEventData data) { //mouse over
		GameHelper.Base.script_Menu_GetDriverLicence.btn_DriverLicence_Previous_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data) { //mouse click
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
		if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }

    void LMB() { //Left click
        GameHelper.Base.script_Menu_GetDriverLicence.btn_DriverLicence_Previous_PointerLeftClick();
    }

    void RMB() { //Right click
    }

}
