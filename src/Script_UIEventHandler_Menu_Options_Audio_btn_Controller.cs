/*
 * Passes hover and left clicks on the Controller button in the audio options menu to the
 * Options_Audio menu script; the component stores nothing, and right or middle clicks lead to no
 * call.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_Options_Audio_btn_Controller : UnityEngine.MonoBehaviour, IPointerClickHandler, IPointerEnterHandler {
	//mouse
	public void OnPointerEnter(PointerEventData data) { //mouse over
		GameHelper.Base.script_Menu_Options_Audio.btn_Controller_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data) { //mouse click
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
		if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }

    void LMB() { //Left click
        GameHelper.Base.script_Menu_Options_Audio.btn_Controller_PointerLeftClick();
    }

    void RMB() { //Right click
    }

}
