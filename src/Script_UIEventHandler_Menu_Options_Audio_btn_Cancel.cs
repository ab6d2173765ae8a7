/*
 * Routes hover, left click and right click on the audio options Cancel button to three matching
 * methods of the Options_Audio menu script; a middle click matches neither check in OnPointerClick
 * and calls nothing.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_Options_Audio_btn_Cancel : UnityEngine.MonoBehaviour, IPointerClickHandler, IPointerEnterHandler {
	//mouse
	public void OnPointerEnter(PointerEventData data) { //mouse over
		GameHelper.Base.script_Menu_Options_Audio.btn_Cancel_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data) { //mouse click
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
		if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }

    void LMB() { //Left click
        GameHelper.Base.script_Menu_Options_Audio.btn_Cancel_PointerLeftClick();
    }

    void RMB() { //Right click
		GameHelper.Base.script_Menu_Options_Audio.btn_Cancel_PointerRightClick();
    }

}
