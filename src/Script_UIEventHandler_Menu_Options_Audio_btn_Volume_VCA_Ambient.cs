/*
 * Routes hover, left click and right click on the VCA_Ambient volume control to matching methods
 * of the Options_Audio menu script through GameHelper.Base; the component stores nothing, and a
 * middle click matches neither check.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_Options_Audio_btn_Volume_VCA_Ambient : UnityEngine.MonoBehaviour, IPointerClickHandler, IPointerEnterHandler {
	//mouse
	public void OnPointerEnter(PointerEventData data) { //mouse over
		GameHelper.Base.script_Menu_Options_Audio.btn_Volume_VCA_Ambient_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data) { //mouse click
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
		if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }

    void LMB() { //Left click
        GameHelper.Base.script_Menu_Options_Audio.btn_Volume_VCA_Ambient_PointerLeftClick();
    }

    void RMB() { //Right click
		GameHelper.Base.script_Menu_Options_Audio.btn_Volume_VCA_Ambient_PointerRightClick();
    }

}
