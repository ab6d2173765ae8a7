/*
 * Relays pointer hover and left clicks on the hire-driver Cancel button to the HireDriver menu
 * script, which does all the work; right clicks land in an empty method and middle clicks match
 * neither check.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_HireDriver_btn_Cancel : UnityEngine.MonoBehaviour, IPointerClickHandler, IPointerEnterHandler {
	//mouse
	public void OnPointerEnter(PointerEventData data) { //mouse over
		GameHelper.Base.script_Menu_HireDriver.btn_Cancel_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data) { //mouse click
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
		if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }

    void LMB() { //Left click
        GameHelper.Base.script_Menu_HireDriver.btn_Cancel_PointerLeftClick();
    }

    void RMB() { //Right click
    }

}
