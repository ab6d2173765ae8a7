/*
 * Relays hover events and left or right clicks on this element to the btn_steerRange handlers of
 * the controller options menu script from GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_steerRange : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_steerRange_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// The menu script is looked up on each click, not cached in this component.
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
		GameHelper.Base.script_Menu_Options_Controller.btn_steerRange_PointerLeftClick();
	}

	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_steerRange_PointerRightClick();
	}
}
