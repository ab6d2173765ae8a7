/*
 * Forwards hover, left-click and right-click events on this element to the matching
 * btn_automaticSteerReleaseAtForward handlers of the controller options menu script, found through
 * GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_automaticSteerReleaseAtForward : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_automaticSteerReleaseAtForward_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// Left and right clicks go to separate handlers; middle clicks reach neither.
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
		GameHelper.Base.script_Menu_Options_Controller.btn_automaticSteerReleaseAtForward_PointerLeftClick();
	}

	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_automaticSteerReleaseAtForward_PointerRightClick();
	}
}
