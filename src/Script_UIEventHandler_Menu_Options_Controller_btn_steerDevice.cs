/*
 * Passes hover events, left clicks and right clicks on this element to the btn_steerDevice
 * handlers of the controller options menu script reached via GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_steerDevice : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_steerDevice_PointerEnter();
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
		GameHelper.Base.script_Menu_Options_Controller.btn_steerDevice_PointerLeftClick();
	}

	/// <summary>
	/// Right clicks are forwarded to their own handler rather than dropped.
	/// </summary>
	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_steerDevice_PointerRightClick();
	}
}
