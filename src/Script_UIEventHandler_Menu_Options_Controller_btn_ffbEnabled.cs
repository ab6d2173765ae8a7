/*
 * Sends hover events and both left and right clicks on this element to the btn_ffbEnabled handlers
 * of the controller options menu script held by GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_ffbEnabled : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_ffbEnabled_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// Each click raises at most one handler; middle clicks raise none.
		if (data.button == PointerEventData.InputButton.Left)
		{
			this.LMB();
		}
		if (data.button == PointerEventData.InputButton.Right)
		{
			this.RMB();
		}
	}

	private void LMB()
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_ffbEnabled_PointerLeftClick();
	}

	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_ffbEnabled_PointerRightClick();
	}
}
