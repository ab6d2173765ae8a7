/*
 * Passes hover events, left clicks and right clicks on this element to the
 * btn_automaticSteerReleaseAtReverse handlers of the controller options menu script held by
 * GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_automaticSteerReleaseAtReverse : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_automaticSteerReleaseAtReverse_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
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
		GameHelper.Base.script_Menu_Options_Controller.btn_automaticSteerReleaseAtReverse_PointerLeftClick();
	}

	/// <summary>
	/// A right click has its own handler here, so both mouse buttons reach the menu script.
	/// </summary>
	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_automaticSteerReleaseAtReverse_PointerRightClick();
	}
}
