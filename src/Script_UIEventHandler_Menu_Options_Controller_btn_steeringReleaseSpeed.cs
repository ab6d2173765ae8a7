/*
 * Routes hover events and left or right clicks from this element to the btn_steeringReleaseSpeed
 * handlers on the controller options menu script held by GameHelper.Base.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Script_UIEventHandler_Menu_Options_Controller_btn_steeringReleaseSpeed : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IEventSystemHandler
{
	public void OnPointerEnter(PointerEventData data)
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_steeringReleaseSpeed_PointerEnter();
	}

	public void OnPointerClick(PointerEventData data)
	{
		// One click carries one button, so at most one of these branches runs; middle clicks run
		// none.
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
		GameHelper.Base.script_Menu_Options_Controller.btn_steeringReleaseSpeed_PointerLeftClick();
	}

	private void RMB()
	{
		GameHelper.Base.script_Menu_Options_Controller.btn_steeringReleaseSpeed_PointerRightClick();
	}
}
