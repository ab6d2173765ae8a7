/*
 * Routes hover and left-click input on this element to the btn_Input handlers of the controller
 * options menu script from GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_Input : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_Input_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// Middle clicks fall through both checks and do nothing.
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
		GameHelper.Base.script_Menu_Options_Controller.btn_Input_PointerLeftClick();
	}

	private void RMB()
	{
	}
}
