/*
 * Forwards pointer input on this UI element to the controller options menu script found through
 * GameHelper.Base; hovering and left-clicking each trigger the matching btn_Audio handler.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_Audio : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_Audio_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// Middle clicks match neither check and are ignored.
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
		GameHelper.Base.script_Menu_Options_Controller.btn_Audio_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
