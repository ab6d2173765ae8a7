/*
 * Sends hover and left clicks on the main menu NewGame button to the Main menu script through
 * GameHelper.Base, which must hold that script before any pointer event arrives; other clicks do
 * nothing.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_Main_btn_NewGame : UnityEngine.MonoBehaviour, IPointerClickHandler, IPointerEnterHandler {
	//mouse
	public void OnPointerEnter(PointerEventData data) { //mouse over
		GameHelper.Base.script_Menu_Main.btn_NewGame_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data) { //mouse click
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
		if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }

    void LMB() { //Left click
        GameHelper.Base.script_Menu_Main.btn_NewGame_PointerLeftClick();
    }

    void RMB() { //Right click
    }

}
