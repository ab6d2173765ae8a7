/*
 * Forwards hover and left clicks on the controller options Accept button to the Options_Controller
 * menu script; unlike the audio Accept button, right clicks here reach an empty method and call
 * nothing.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_Options_Controller_btn_Accept : UnityEngine.MonoBehaviour, IPointerClickHandler, IPointerEnterHandler {
	//mouse
	public void OnPointerEnter(PointerEventData data) { //mouse over
		GameHelper.Base.script_Menu_Options_Controller.btn_Accept_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data) { //mouse click
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
		if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }

    void LMB() { //Left click
        GameHelper.Base.script_Menu_Options_Controller.btn_Accept_PointerLeftClick();
    }

    void RMB() { //Right click
    }

}
