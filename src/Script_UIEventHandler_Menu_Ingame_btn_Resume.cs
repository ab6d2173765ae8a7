/*
 * Forwards hover and left clicks on the in-game Resume button to the Ingame menu script; Unity's
 * EventSystem calls both handlers, and right or middle clicks produce no call.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_Ingame_btn_Resume : UnityEngine.MonoBehaviour, IPointerClickHandler, IPointerEnterHandler {
	//mouse
	public void OnPointerEnter(PointerEventData data) { //mouse over
		GameHelper.Base.script_Menu_Ingame.btn_Resume_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data) { //mouse click
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
		if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }

    void LMB() { //Left click
        GameHelper.Base.script_Menu_Ingame.btn_Resume_PointerLeftClick();
    }

    void RMB() { //Right click
    }

}
