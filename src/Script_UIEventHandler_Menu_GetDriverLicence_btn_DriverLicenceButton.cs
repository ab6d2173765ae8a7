/*
 * Forwards hover and left-click events from one licence choice button to the GetDriverLicence menu
 * script, passing buttonIndex so a single menu method can serve every such button.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Script_UIEventHandler_Menu_GetDriverLicence_btn_DriverLicenceButton : UnityEngine.MonoBehaviour, IPointerClickHandler, IPointerEnterHandler {
	//variables
	public int buttonIndex;
	//variables

	//mouse
	public void OnPointerEnter(PointerEventData data) { //mouse over
		GameHelper.Base.script_Menu_GetDriverLicence.btn_DriverLicenceButton_PointerEnter(buttonIndex);
	}

	public void OnPointerClick(PointerEventData data) { //mouse click
        if (data.button == PointerEventData.InputButton.Left) { LMB(); }
		if (data.button == PointerEventData.InputButton.Right) { RMB(); }
    }

    void LMB() { //Left click
        GameHelper.Base.script_Menu_GetDriverLicence.btn_DriverLicenceButton_PointerLeftClick(buttonIndex);
    }

    void RMB() { //Right click
    }

}
