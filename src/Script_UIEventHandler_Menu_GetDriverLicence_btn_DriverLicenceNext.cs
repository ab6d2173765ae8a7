/*
 * Forwards hover and left-click events on the licence Next button to the GetDriverLicence menu
 * script through GameHelper.Base; the component holds no state, and right or middle clicks produce
 * no call.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_GetDriverLicence_btn_DriverLicenceNext : UnityEngine.MonoBehaviour, IPointerClickHandler, IPointerEnterHandler {
	//mouse
	public void OnPointerEnter(PointerEventData data) { //mouse over
		GameHelper.Base.script_Menu_GetDriverLicence.btn_DriverLicence_Next_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data) { //mouse click
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
		if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }

    void LMB() { //Left click
        GameHelper.Base.script_Menu_GetDriverLicence.btn_DriverLicence_Next_PointerLeftClick();
    }

    void RMB() { //Right click
    }

}
